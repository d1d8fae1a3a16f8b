/*
 * Lets the user pick a company and a month/year period, loads that period's BilancioImport rows
 * into the designer's in-memory DataTable bound to the grid, and edits, adds or deletes one
 * account at a time. The constructor fills the company combo. Choosing a company clears the grid
 * and the edit fields and reloads the list of periods found for that company. Choosing a period
 * refills the grid, and focusing a grid row copies its values into the edit fields. Save and
 * delete change the in-memory table first and then push its pending changes to the database. The
 * period travels as an "MM/yyyy" string that the loading, save and delete code all split by fixed
 * position.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraEditors.Controls;



namespace RiclassificazioneBilancio.Form
{
    public partial class frmBilancioEsterno : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region New/Dispose

        /// <summary>
        /// InitializeComponent has to run first, because CaricaAzienda fills cmbAzienda, which it
        /// creates.
        /// </summary>
        public frmBilancioEsterno()
        {
            InitializeComponent();
            CaricaAzienda();   
        }

        /// <summary>
        /// Fills the company combo from the Aziende table in description order, showing the
        /// description and keeping the company code as the item value. The list is cleared first,
        /// so calling it again does not duplicate entries.
        /// </summary>
        private void CaricaAzienda()
        {
            // Svuotamento della combobox

            cmbAzienda.Properties.Items.Clear();

            // caricamento aziende in combobox

            string strSQLconnessioneDB = Moduli.ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection connAzienda = new OleDbConnection(strSQLconnessioneDB))
            {
                connAzienda.Open();
                string querySQLGetAzienda = "SELECT * FROM Aziende ORDER BY DescrizioneAZ";
                using (OleDbCommand cmdGetAzienda = new OleDbCommand(querySQLGetAzienda, connAzienda))
                {
                    using (OleDbDataReader rstSQLGetAzienda = cmdGetAzienda.ExecuteReader())
                    {
                        while (rstSQLGetAzienda.Read())
                        {
                            string CodiceAZ = rstSQLGetAzienda["CodiceAz"].ToString();
                            string DescrizioneAZ = rstSQLGetAzienda["DescrizioneAZ"].ToString();
                            // The code stored as the item value becomes cmbAzienda.EditValue,
                            // which later goes into queries and into the CodiceAZ column of saved
                            // rows; -1 means the item has no image.
                            cmbAzienda.Properties.Items.Add(DescrizioneAZ, CodiceAZ, -1);
                        }
                        rstSQLGetAzienda.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Changing company resets the caption, empties the in-memory table, the period list and
        /// the edit fields, and then rebuilds the period list. The grid stays empty until a period
        /// is chosen.
        /// </summary>
        private void cmbAzienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridViewBilancioImport.ViewCaption = "Bilancio esterno";
            if (dataSetBilancioImport.Tables.Contains("BilancioImport"))
            {
                dataSetBilancioImport.Tables["BilancioImport"].Clear();
            }
            cmbAnnoMese.Properties.Items.Clear();
            SvuotaCampi();


            // caricamento anno/mese

            string strSQLconnessioneDB = Moduli.ConnessioneBase.nomeConnessioneDB;

            using (OleDbConnection connAzienda = new OleDbConnection(strSQLconnessioneDB))
            {
                connAzienda.Open();

                // GROUP BY Anno, Mese gives one row per distinct period that already has saved
                // accounts. No ORDER BY is given, so the combo follows whatever order the database
                // returns.
                string querySQLGetBilancio = "SELECT Mese, Anno FROM BilancioImport" +
                    " WHERE CodiceAZ=?" +
                    " GROUP BY Anno, Mese";

                using (OleDbCommand cmdGetAzienda = new OleDbCommand(querySQLGetBilancio, connAzienda))
                {
                    // OleDb binds "?" placeholders by position, so the parameter name is only a
                    // label and the order of AddWithValue calls must match the placeholders.
                    cmdGetAzienda.Parameters.AddWithValue("CodiceAZ", Convert.ToString(cmbAzienda.EditValue));

                    using (OleDbDataReader rstSQLGetAzienda = cmdGetAzienda.ExecuteReader())
                    {
                        while (rstSQLGetAzienda.Read())
                        {
                            // Ottieni il numero del mese e dell'anno dai risultati della query
                            int meseNumerico = Convert.ToInt32(rstSQLGetAzienda["Mese"]);
                            int anno = Convert.ToInt32(rstSQLGetAzienda["Anno"]);

                            // Utilizza DateTimeFormat.GetMonthName per ottenere il nome del mese
                            string nomeMese = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(meseNumerico);
                            string DescrizioneMA = $"{nomeMese} {anno}";
                            // The ":00" format pads the month, so month 3 gives "03/" followed by
                            // the year. RiempiGriglia, SalvaConto and EliminaConto read the month
                            // with Substring(0, 2) and the year with Substring(3, 4), so they
                            // depend on this layout and on a four-digit year.
                            string valoreMA = $"{meseNumerico:00}/{anno}";

                            // Aggiungi il nome del mese e dell'anno all'elemento della combobox
                            cmbAnnoMese.Properties.Items.Add(DescrizioneMA, valoreMA, -1);
                        }
                        rstSQLGetAzienda.Close();
                    }

                }

            }
        }

        /// <summary>
        /// Reloads the grid for the selected company and period. Month and year are round-tripped
        /// through Convert.ToInt32 before they are concatenated into the SQL, so only digits reach
        /// the query, while the company code goes in as a parameter.
        /// </summary>
        private void RiempiGriglia()
        {
            string strSQLconnessioneDB = Moduli.ConnessioneBase.nomeConnessioneDB;

            try
            {
                // pulisco la tabella di memoria

                if (dataSetBilancioImport.Tables.Contains("BilancioImport"))
                {
                    dataSetBilancioImport.Tables["BilancioImport"].Clear();
                }

                using (OleDbConnection connBilanciEsterni = new OleDbConnection(strSQLconnessioneDB))
                {
                    connBilanciEsterni.Open();

                    // Estrai mese e anno da cmbAnnoMese
                    string meseAnno = Convert.ToString(cmbAnnoMese.EditValue);
                    // Parsing drops the leading zero, so "03" becomes "3" and matches the numeric
                    // Mese column.
                    string mese = Convert.ToInt32(meseAnno.Substring(0, 2)).ToString();
                    string anno = Convert.ToInt32(meseAnno.Substring(3, 4)).ToString();

                    // Imposta il comando e il datareader per caricare i dati di bilancio esterno dal database
                    string querySQLGetBilanciEsterni = "SELECT * FROM BilancioImport" +
                                                        " WHERE CodiceAZ=?" +
                                                        " AND Mese=" + mese +
                                                        " AND Anno=" + anno;

                    using (OleDbDataAdapter dataAdapterGetBilanciEsterni = new OleDbDataAdapter(querySQLGetBilanciEsterni, connBilanciEsterni))
                    {
                        dataAdapterGetBilanciEsterni.SelectCommand.Parameters.AddWithValue("CodiceAZ", Convert.ToString(cmbAzienda.EditValue));

                        // Riempire la griglia
                        dataAdapterGetBilanciEsterni.Fill(dataSetBilancioImport, "BilancioImport");
                        // The caption shows the company description and the raw "MM/yyyy" value.
                        gridViewBilancioImport.ViewCaption = "Bilancio esterno: " + cmbAzienda.Text + " - " + cmbAnnoMese.EditValue;
                    }
                    connBilanciEsterni.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante il caricamento dei dati: " + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cmbAnnoMese_SelectedIndexChanged(object sender, EventArgs e)
        {
            RiempiGriglia();
        }

        /// <summary>
        /// Only clears the edit fields. Rows already saved are not touched.
        /// </summary>
        private void barButtonItemAnnulla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SvuotaCampi();
        }
        #endregion

        #region Metodi

        /// <summary>
        /// Clears the account editors so the next save starts from empty fields.
        /// </summary>
        private void SvuotaCampi()
        {
            txtContoPDC.Text = string.Empty;
            txtDescrizionePDC.Text = string.Empty;
            txtDare.Text = string.Empty;
            txtAvere.Text = string.Empty;
        }

        /// <summary>
        /// Validates company and period, reads the editors, then inserts or updates one row keyed
        /// by company, month, year and account in the in-memory table. After that it sends every
        /// pending change of that table to the database.
        /// </summary>
        private void SalvaConto()
        {
            try
            {
                // Controlla se i campi necessari sono stati selezionati
                if (string.IsNullOrEmpty(cmbAzienda.EditValue?.ToString()))
                {
                    MessageBox.Show("Selezionare un'azienda.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbAzienda.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(cmbAnnoMese.EditValue?.ToString()))
                {
                    MessageBox.Show("Selezionare un mese/anno.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbAnnoMese.Focus();
                    return;
                }

                // Ottieni la connessione al database e i dati necessari
                string strSQLconnessioneDB = Moduli.ConnessioneBase.nomeConnessioneDB;
                string CodiceAZ = cmbAzienda.EditValue.ToString();
                string meseAnno = Convert.ToString(cmbAnnoMese.EditValue);
                int mese = Convert.ToInt32(meseAnno.Substring(0, 2));
                int anno = Convert.ToInt32(meseAnno.Substring(3, 4));
                string contoPDC = txtContoPDC.Text;
                string descrizionePDC = txtDescrizionePDC.Text;
                double importoD = Convert.ToDouble(txtDare.Text);
                double importoA = Convert.ToDouble(txtAvere.Text);



                // Verifica che il conto e la descrizione siano stati inseriti
                if (string.IsNullOrWhiteSpace(contoPDC) || string.IsNullOrWhiteSpace(descrizionePDC))
                {
                    MessageBox.Show("Entrambi i campi Conto e descrizione devono essere compilati.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Cerca una riga esistente nel dataset
                DataRow rigaBilancio;
                // The account code is matched through a DataTable filter. The table's comparisons
                // are case-insensitive by default, and the editors force upper case, so "ab1" and
                // "AB1" find the same row. A quote character inside a value ends the filter
                // literal early and makes Select throw into the catch.
                DataRow[] righeQuery = dataSetBilancioImport.Tables["BilancioImport"].Select($"CodiceAZ='{CodiceAZ}' AND Mese={mese} AND Anno={anno} AND ContoPDC='{contoPDC}'");

                // An existing key is updated in place. The key columns themselves are never
                // rewritten, so typing a different account code adds a new row instead of renaming
                // the focused one.
                if (righeQuery.Length > 0)
                {
                    // Riga esistente, aggiorna i valori
                    rigaBilancio = righeQuery[0];
                    rigaBilancio.BeginEdit();
                    rigaBilancio["DescrizionePDC"] = descrizionePDC;
                    rigaBilancio["ImportoD"] = importoD;
                    rigaBilancio["ImportoA"] = importoA;
                    rigaBilancio.EndEdit();
                }
                else
                {
                    // Nuova riga, aggiungi al dataset
                    rigaBilancio = dataSetBilancioImport.Tables["BilancioImport"].NewRow();
                    rigaBilancio.BeginEdit();
                    rigaBilancio["CodiceAZ"] = CodiceAZ;
                    rigaBilancio["Mese"] = mese;
                    rigaBilancio["Anno"] = anno;
                    rigaBilancio["ContoPDC"] = contoPDC;
                    rigaBilancio["DescrizionePDC"] = descrizionePDC;
                    rigaBilancio["ImportoD"] = importoD;
                    rigaBilancio["ImportoA"] = importoA;
                    rigaBilancio.EndEdit();
                    dataSetBilancioImport.Tables["BilancioImport"].Rows.Add(rigaBilancio);
                }

                // Aggiorna il database
                DataTable dataTableupdate = dataSetBilancioImport.Tables["BilancioImport"];
                string querySQLupdate = "SELECT * FROM BilancioImport";
                // The adapter opens and closes its own connection from the connection string. The
                // command builder derives INSERT, UPDATE and DELETE commands from this SELECT,
                // which needs a primary key or unique column in the database table. Update sends
                // every Added, Modified or Deleted row and accepts the rows it has sent.
                OleDbDataAdapter dataAdapterupdate = new OleDbDataAdapter(querySQLupdate, strSQLconnessioneDB);
                OleDbCommandBuilder commandBuilderupdate = new OleDbCommandBuilder(dataAdapterupdate);
                dataAdapterupdate.Update(dataTableupdate);
            }

            catch (Exception ex)
            {
                // Rolls the in-memory table back to its last accepted state, so the grid again
                // shows what was last loaded or saved.
                dataSetBilancioImport.Tables["BilancioImport"].RejectChanges();
                MessageBox.Show("Errore durante il salvataggio: " + ex.Message, "SalvaConto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Toolbar/Pulsanti

        private void barButtonItemSalva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalvaConto();
        }

        private void cmdSalva_Click(object sender, EventArgs e)
        {
            SalvaConto();
        }

        /// <summary>
        /// Copies the focused row into the editors. For handles that have no data row, GetDataRow
        /// returns null and the editors keep their current contents. A null amount is shown as 0.
        /// </summary>
        private void gridViewBilancioImport_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Ottieni la riga focalizzata nella griglia
            DataRow rigaFocusata = gridViewBilancioImport.GetDataRow(e.FocusedRowHandle);

            // Verifica se la riga esiste
            if (rigaFocusata != null)
            {

                // Imposta i valori nei controlli
                txtContoPDC.Text = rigaFocusata["ContoPDC"].ToString();
                txtDescrizionePDC.Text = rigaFocusata["DescrizionePDC"].ToString();
                txtDare.EditValue = rigaFocusata["ImportoD"] != DBNull.Value ? Convert.ToDouble(rigaFocusata["ImportoD"]) : 0;
                txtAvere.EditValue = rigaFocusata["ImportoA"] != DBNull.Value ? Convert.ToDouble(rigaFocusata["ImportoA"]) : 0;
            }
        }

        /// <summary>
        /// Uses the same validation and period parsing as SalvaConto. It marks the matching
        /// in-memory row as deleted and then pushes the table's pending changes with the same
        /// adapter and command builder setup.
        /// </summary>
        private void EliminaConto()
        {
            try
            {
                // Controlla se i campi necessari sono stati selezionati
                if (string.IsNullOrEmpty(cmbAzienda.EditValue?.ToString()))
                {
                    MessageBox.Show("Selezionare un'azienda.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbAzienda.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(cmbAnnoMese.EditValue?.ToString()))
                {
                    MessageBox.Show("Selezionare un mese/anno.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbAnnoMese.Focus();
                    return;
                }

                // Ottieni la connessione al database e i dati necessari
                string strSQLconnessioneDB = Moduli.ConnessioneBase.nomeConnessioneDB;
                string CodiceAZ = cmbAzienda.EditValue.ToString();
                string meseAnno = Convert.ToString(cmbAnnoMese.EditValue);
                int mese = Convert.ToInt32(meseAnno.Substring(0, 2));
                int anno = Convert.ToInt32(meseAnno.Substring(3, 4));
                string contoPDC = txtContoPDC.Text;

                // Verifica che il conto sia stato inserito
                if (string.IsNullOrWhiteSpace(contoPDC))
                {
                    // The account has to be recalled first, usually by focusing its row in the
                    // grid, which fills txtContoPDC.
                    MessageBox.Show("Richiama il conto da eliminare.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                using (OleDbConnection connDelete = new OleDbConnection(strSQLconnessioneDB))
                {
                    try
                    {
                        connDelete.Open();

                        // Cerca i dati del conto da eliminare
                        DataRow rigaBilancio;
                        DataRow[] righeQuery = dataSetBilancioImport.Tables["BilancioImport"].Select($"CodiceAZ='{CodiceAZ}' AND Mese={mese} AND Anno={anno} AND ContoPDC='{contoPDC}'");

                        if (righeQuery.Length > 0)
                        {
                            // Elimina la riga nel dataset
                            rigaBilancio = righeQuery[0];
                            // Delete only marks a loaded row as Deleted, which hides it from the
                            // grid. The database row is removed by the Update call below.
                            rigaBilancio.Delete();
                        }
                        else
                        {
                            MessageBox.Show("Conto non presente nel bilancio.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning here skips Update, so no change is sent.
                            return;
                        }

                        // Aggiorna il database
                        DataTable dataTableupdate = dataSetBilancioImport.Tables["BilancioImport"];
                        string querySQLupdate = "SELECT * FROM BilancioImport";
                        OleDbDataAdapter dataAdapterupdate = new OleDbDataAdapter(querySQLupdate, strSQLconnessioneDB);
                        OleDbCommandBuilder commandBuilderupdate = new OleDbCommandBuilder(dataAdapterupdate);
                        dataAdapterupdate.Update(dataTableupdate);

                        MessageBox.Show("Conto eliminato.", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                    catch (Exception ex)
                    {
                        // The inner catch rolls back the pending delete when opening the
                        // connection or updating fails. The outer catch only sees failures that
                        // happen before this block, such as parsing the period.
                        dataSetBilancioImport.Tables["BilancioImport"].RejectChanges();
                        MessageBox.Show("Errore durante l'eliminazione: " + ex.Message, "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante l'eliminazione: " + ex.Message, "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void barButtonItemElimina_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EliminaConto();
        }

        private void barButtonItemStampa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a ribbon print preview of the grid as currently shown, including its sort
            // order and footer sums.
            gridControlBilancioImport.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Asks for an .xlsx path and returns if the user cancels, because filenameX then stays
        /// empty. An existing file is deleted only after the user confirms.
        /// </summary>
        private void barButtonItemExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Creazione della finestra di dialogo SaveFileDialog
            SaveFileDialog saveFileDialog1 = new SaveFileDialog
            {
                Title = "Seleziona la cartella dove salvare il file"
            };
            string filenameX = "";

            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.Filter = "File (*.xlsx)|*.xlsx";

            // Aprire la finestra di dialogo e verificare se l'utente ha selezionato un percorso
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filenameX = saveFileDialog1.FileName;
            }

            // Verifica che filenameX non sia vuoto
            if (filenameX.Trim() == "")
                return;

            // Verifica l'esistenza del file e avvisa l'utente in caso di sovrascrittura
            if (System.IO.File.Exists(filenameX))
            {
                DialogResult dialogResult = MessageBox.Show("File già esistente, sovrascrivere?", "File di destinazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    System.IO.File.Delete(filenameX);
                }
                else
                {
                    // Se l'utente non vuole sovrascrivere, esce dalla funzione
                    return;
                }
            }

            // Esportazione del file Excel

            // Esporta il file excel
            gridViewBilancioImport.ExportToXlsx(filenameX);

            MessageBox.Show("Esportazione completata con successo!", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Adds a period that has no rows yet. The dialog is created before the company check, and
        /// the using declaration disposes it on every exit path.
        /// </summary>
        private void cmdNewAnnoMese_Click(object sender, EventArgs e)
        {
            using frmBilancioEsternoNewAnnoMese form = new frmBilancioEsternoNewAnnoMese();
            // Controlla se i campi necessari sono stati selezionati
            if (string.IsNullOrEmpty(cmbAzienda.EditValue?.ToString()))
            {
                MessageBox.Show("Selezionare un'azienda.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAzienda.Focus();
                return;
            }

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Aggiorna la combobox con il nuovo mese/anno
                string mese = form.udMese.Value.ToString("00");
                string anno = form.udAnno.Value.ToString();

                string DescrizioneMA = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(mese)) + " " + anno;
                string valoreMA = mese + "/" + anno;
                // Verifica se esiste già un elemento con lo stesso valore
                bool exists = cmbAnnoMese.Properties.Items.OfType<DevExpress.XtraEditors.Controls.ImageComboBoxItem>()
                              .Any(item => item.Value != null && item.Value.ToString() == valoreMA);

                // Items are compared by value string, so a period already loaded for this company
                // is refused with a warning.
                if (!exists)
                {
                    // Aggiungi e seleziona solo se l'elemento non esiste già
                    cmbAnnoMese.Properties.Items.Add(DescrizioneMA, valoreMA, -1);
                    // Selecting the new value reloads the grid through
                    // cmbAnnoMese_SelectedIndexChanged, which finds no rows for it. The period
                    // exists only in the combo until an account is saved. Reselecting the company
                    // rebuilds the list from the database, so an unused period disappears again.
                    cmbAnnoMese.EditValue = valoreMA;
                }
                else
                {
                    // Notifica all'utente che l'elemento esiste già
                    MessageBox.Show("Anno/Mese già esistente.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }


        #endregion

    }
}
