/*
 * Shows a reclassified balance sheet for one company and one month, built from an OLE DB database
 * and displayed in a two-level master/detail grid. The constructor fills the company combo.
 * Choosing a company fills the period combo with the months that have imported balance rows.
 * Choosing a period rebuilds both tables of the form's DataSet: for each reclassification item
 * (CodiceSC), the debit and credit of every account mapped to it are summed into the item's master
 * row and into one detail row per account, linked through the "Relation1" relation. The print,
 * Excel and CSV buttons work on whatever the grid holds at that moment.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using RiclassificazioneBilancio.Moduli;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    public partial class frmBilancioRiclassificato : RibbonForm
    {
        /// <summary>
        /// Builds the designer layout before loading companies, because CaricaAzienda fills a combo
        /// that only exists after InitializeComponent.
        /// </summary>
        public frmBilancioRiclassificato()
        {
            InitializeComponent();

            // Runs inside the constructor with no try/catch here, so a failure opening the
            // database or reading Aziende reaches the code that creates the form.
            CaricaAzienda();
        }

        /// <summary>
        /// Reloads the company list from the Aziende table, sorted by description, on a connection
        /// that is opened and closed within this call.
        /// </summary>
        private void CaricaAzienda()
        {

            // Svuoto la combo
            cmbAzienda.Properties.Items.Clear();

            // Shared connection string; each method opens its own connection, and the using blocks
            // close it even when a query throws.
            string connectionString = RiclassificazioneBilancio.Moduli.ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();

                // Carico i codici azienda
                string query = "SELECT * FROM Aziende ORDER BY DescrizioneAZ";
                using (OleDbCommand queryCommand_AZ = new OleDbCommand(query, connection))
                {
                    using (OleDbDataReader reader_AZ = queryCommand_AZ.ExecuteReader())
                    {
                        // Carico i valori nella combo
                        while (reader_AZ.Read())
                        {
                            string codiceAZ = reader_AZ["CodiceAz"].ToString();
                            string descrizioneAZ = reader_AZ["DescrizioneAZ"].ToString();
                            // Each item shows DescrizioneAZ and carries CodiceAz as its value,
                            // which is what cmbAzienda.EditValue returns to both selection
                            // handlers; -1 means the item has no image.
                            cmbAzienda.Properties.Items.Add(descrizioneAZ, codiceAZ, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the grid and refills the period combo for the chosen company. The whole form is
        /// disabled with a wait cursor while the query runs, so no other handler can start halfway
        /// through.
        /// </summary>
        private void cmbAzienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // Only a placeholder caption here; the full caption with company and period is set
                // once a period is chosen.
                gridViewBilancioRiclassificato.ViewCaption = "Bilancio riclassificato:";

                // The detail table is emptied before the master table, so no detail row is left
                // referring to a CodiceSC that the foreign-key constraint between the two tables
                // expects in the master table.
                if (dataSetBilancioRiclassificato.Tables.Contains("BilancioRiclassificatoDettaglio"))
                {
                    dataSetBilancioRiclassificato.Tables["BilancioRiclassificatoDettaglio"].Clear();
                }
                if (dataSetBilancioRiclassificato.Tables.Contains("BilancioRiclassificato"))
                {
                    dataSetBilancioRiclassificato.Tables["BilancioRiclassificato"].Clear();
                }

                // Svuoto la combo
                cmbAnnoMese.Properties.Items.Clear();

                // Stringa di connessione al database
                string connectionString = RiclassificazioneBilancio.Moduli.ConnessioneBase.nomeConnessioneDB;

                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();

                    // Query per ottenere mesi e anni distinti
                    string query = "SELECT Mese, Anno FROM BilancioImport WHERE CodiceAZ=? GROUP BY Anno, Mese";

                    // GROUP BY Anno, Mese returns one row per distinct month/year pair, so each
                    // period appears once in the combo even when many accounts were imported for
                    // it.
                    using (OleDbCommand queryCommand_DATA = new OleDbCommand(query, connection))
                    {
                        // With no company selected, an empty string is bound instead of null, so
                        // the query still runs and simply returns no periods.
                        queryCommand_DATA.Parameters.AddWithValue("@CodiceAZ", cmbAzienda.EditValue?.ToString() ?? "");

                        using (OleDbDataReader reader = queryCommand_DATA.ExecuteReader())
                        {
                            // Aggiungo i mesi e gli anni alla combo
                            while (reader.Read())
                            {
                                int mese = Convert.ToInt32(reader["Mese"]);
                                int anno = Convert.ToInt32(reader["Anno"]);

                                // The month name follows the current culture's calendar; a Mese
                                // value outside the range that culture accepts throws here and
                                // ends the loop through the catch below.
                                string nomeMese = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(mese);
                                string dataFormattata = $"{nomeMese} {anno}";
                                // The item value is always a two-digit month, a slash and the
                                // year; for example, mese 3 gives "03/" followed by the year.
                                // cmbAnnoMese_SelectedIndexChanged reads the month and year back
                                // by fixed character positions, so this format must not change.
                                string codiceMeseAnno = $"{mese:00}/{anno}";

                                cmbAnnoMese.Properties.Items.Add(dataFormattata, codiceMeseAnno, -1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Restored before the message box, so the form is usable while the error is shown;
                // the lines after the catch restore it again on both paths.
                this.Enabled = true;
                this.Cursor = Cursors.Default;

                MessageBox.Show("Errore durante il caricamento dei dati: " + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached both after a successful load and after a handled error.
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the reclassified balance for the selected company and period. Three nested
        /// queries run on one open connection: the schema items of the company, then the accounts
        /// mapped to each item, then the imported rows of each account for the period.
        /// </summary>
        private void cmbAnnoMese_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                gridViewBilancioRiclassificato.ViewCaption = "Bilancio riclassificato:";

                if (dataSetBilancioRiclassificato.Tables.Contains("BilancioRiclassificatoDettaglio"))
                {
                    dataSetBilancioRiclassificato.Tables["BilancioRiclassificatoDettaglio"].Clear();
                }
                if (dataSetBilancioRiclassificato.Tables.Contains("BilancioRiclassificato"))
                {
                    dataSetBilancioRiclassificato.Tables["BilancioRiclassificato"].Clear();
                }

                // Uses the displayed texts (company description and month name with year) rather
                // than the codes behind them.
                gridViewBilancioRiclassificato.ViewCaption = "Bilancio riclassificato: " + cmbAzienda.Text + " periodo " + cmbAnnoMese.Text;

                // Stringa di connessione al database
                string connectionString = RiclassificazioneBilancio.Moduli.ConnessioneBase.nomeConnessioneDB;

                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();

                    // Carico lo schema riclassificato
                    string query = "SELECT CodiceAZ, CodiceSC, DescrizioneSC FROM SchemaRiclassificato WHERE CodiceAZ=? ORDER BY CodiceSC";

                    // Items come ordered by CodiceSC; the grid also sorts the master view by
                    // CodiceSC.
                    using (OleDbCommand queryCommand_SR = new OleDbCommand(query, connection))
                    {
                        queryCommand_SR.Parameters.AddWithValue("@CodiceAZ", cmbAzienda.EditValue?.ToString() ?? "");

                        using (OleDbDataReader reader = queryCommand_SR.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string codiceSC = reader["CodiceSC"].ToString();
                                string descrizioneSC = reader["DescrizioneSC"].ToString();

                                // Parses the value built by cmbAzienda_SelectedIndexChanged:
                                // characters 0–1 are the month and characters 3–6 the year. If no
                                // period is selected, Convert.ToString gives an empty string,
                                // Substring throws and the catch ends the load; this only happens
                                // when the schema query returned at least one item.
                                string dataRiferimentoMeseAnno = Convert.ToString(cmbAnnoMese.EditValue);
                                int mese = Convert.ToInt32(dataRiferimentoMeseAnno.Substring(0, 2));
                                int anno = Convert.ToInt32(dataRiferimentoMeseAnno.Substring(3, 4));
                                string codiceAZ = cmbAzienda.EditValue.ToString();

                                // Carico il raccordo della riclassifica fiscale
                                string query_RRicFisc = "SELECT CodiceAZ, CodiceSC, ContoPDC FROM RaccordoConti WHERE CodiceAZ=? AND CodiceSC=? ORDER BY ContoPDC";

                                // Loads the accounts linked to this reclassification item in
                                // RaccordoConti.
                                using (OleDbCommand queryCommand_RRicFisc = new OleDbCommand(query_RRicFisc, connection))
                                {
                                    // OleDb ignores parameter names and binds by position, so the
                                    // AddWithValue calls must follow the order of the ?
                                    // placeholders: CodiceAZ first, then CodiceSC.
                                    queryCommand_RRicFisc.Parameters.AddWithValue("@CodiceAZ", codiceAZ);
                                    // CodiceSC is bound as an integer, parsed from the text read
                                    // from the schema row.
                                    queryCommand_RRicFisc.Parameters.AddWithValue("@CodiceSC", Convert.ToInt32(codiceSC));

                                    using (OleDbDataReader reader_RRicFisc = queryCommand_RRicFisc.ExecuteReader())
                                    {
                                        while (reader_RRicFisc.Read())
                                        {
                                            string contoPDC = reader_RRicFisc["ContoPDC"].ToString();

                                            // Carico i dati original per conto
                                            string query_ContiPDC = "SELECT CodiceAZ, Mese, Anno, ContoPDC, DescrizionePDC, ImportoD, ImportoA FROM BilancioImport WHERE CodiceAZ=? AND Mese=" + mese + " AND Anno=" + anno + " AND ContoPDC=? ORDER BY ContoPDC";

                                            // Month and year are written straight into the SQL
                                            // text; both are ints from Convert.ToInt32, so only
                                            // digits reach the query. CodiceAZ and ContoPDC are
                                            // still bound by position, in that order.
                                            using (OleDbCommand queryCommand_ContoPDC = new OleDbCommand(query_ContiPDC, connection))
                                            {
                                                queryCommand_ContoPDC.Parameters.AddWithValue("@CodiceAZ", codiceAZ);
                                                queryCommand_ContoPDC.Parameters.AddWithValue("@ContoPDC", contoPDC);

                                                using (OleDbDataReader reader_ContoPDC = queryCommand_ContoPDC.ExecuteReader())
                                                {
                                                    while (reader_ContoPDC.Read())
                                                    {
                                                        string DescrizionePDC = reader_ContoPDC["DescrizionePDC"].ToString();
                                                        // A null amount counts as 0, so an account with only
                                                        // a debit or only a credit still contributes.
                                                        double ImportoD = reader_ContoPDC["ImportoD"] == DBNull.Value ? 0 : Convert.ToDouble(reader_ContoPDC["ImportoD"]);
                                                        double ImportoA = reader_ContoPDC["ImportoA"] == DBNull.Value ? 0 : Convert.ToDouble(reader_ContoPDC["ImportoA"]);
                                                        // Balance is debit minus credit: debit 100 and
                                                        // credit 40 give 60, and the result is negative when
                                                        // the credit is larger.
                                                        double Saldo = ImportoD - ImportoA;

                                                        // 1 Livello: Carico la riclassifica per personalizzata
                                                        DataRow dataRowRiclassificato;
                                                        // Finds the master row for this item. It exists only
                                                        // after the first imported row of any account mapped
                                                        // to the item, so an item with no imported rows in
                                                        // the period never gets a master row and does not
                                                        // appear in the grid.
                                                        DataRow[] FoundRows_Riclassificato = dataSetBilancioRiclassificato.Tables["BilancioRiclassificato"].Select("CodiceSC='" + codiceSC + "'");

                                                        if (FoundRows_Riclassificato.Length > 0)
                                                        {
                                                            dataRowRiclassificato = FoundRows_Riclassificato[0];
                                                            dataRowRiclassificato.BeginEdit();

                                                            // ImportoD and ImportoA become running totals for
                                                            // the item: if the existing row holds debit 100 and
                                                            // credit 40 and this account adds 50 and 0, the row
                                                            // becomes debit 150, credit 40, balance 110.
                                                            ImportoD = ImportoD + Convert.ToDouble(dataRowRiclassificato["Dare"]);
                                                            ImportoA = ImportoA + Convert.ToDouble(dataRowRiclassificato["Avere"]);
                                                            Saldo = ImportoD - ImportoA;

                                                            dataRowRiclassificato["Dare"] = ImportoD;
                                                            dataRowRiclassificato["Avere"] = ImportoA;
                                                            dataRowRiclassificato["Saldo"] = Saldo;
                                                            dataRowRiclassificato.EndEdit();
                                                        }
                                                        else
                                                        {
                                                            // The master row is added before its first detail
                                                            // row, which the foreign-key constraint on the
                                                            // detail table needs to find the parent CodiceSC.
                                                            dataRowRiclassificato = dataSetBilancioRiclassificato.Tables["BilancioRiclassificato"].NewRow();
                                                            dataRowRiclassificato.BeginEdit();
                                                            dataRowRiclassificato["CodiceSC"] = codiceSC;
                                                            dataRowRiclassificato["DescrizioneSC"] = descrizioneSC;
                                                            dataRowRiclassificato["Dare"] = ImportoD;
                                                            dataRowRiclassificato["Avere"] = ImportoA;
                                                            dataRowRiclassificato["Saldo"] = Saldo;
                                                            dataRowRiclassificato.EndEdit();
                                                            dataSetBilancioRiclassificato.Tables["BilancioRiclassificato"].Rows.Add(dataRowRiclassificato);
                                                        }


                                                        // 2 Livello: Carico la riclassifica per conto
                                                        double ImportoD1 = reader_ContoPDC["ImportoD"] == DBNull.Value ? 0 : Convert.ToDouble(reader_ContoPDC["ImportoD"]);
                                                        // Like ImportoD1 above, the amount is read again
                                                        // from the reader, because ImportoD and ImportoA
                                                        // were overwritten with the item totals in the first
                                                        // level.
                                                        double ImportoA1 = reader_ContoPDC["ImportoA"] == DBNull.Value ? 0 : Convert.ToDouble(reader_ContoPDC["ImportoA"]);
                                                        double Saldo1 = ImportoD1 - ImportoA1;

                                                        DataRow dataRowRiclassificatoDettaglio;
                                                        // The lookup key, CodiceSC plus ContoPDC, matches
                                                        // the detail table's primary key, so several
                                                        // imported rows for the same account and period are
                                                        // summed into one detail row.
                                                        DataRow[] FoundRows_RiclassificatoDett = dataSetBilancioRiclassificato.Tables["BilancioRiclassificatoDettaglio"].Select("CodiceSC='" + codiceSC + "' AND ContoPDC='" + contoPDC + "'");

                                                        if (FoundRows_RiclassificatoDett.Length > 0)
                                                        {
                                                            dataRowRiclassificatoDettaglio = FoundRows_RiclassificatoDett[0];
                                                            dataRowRiclassificatoDettaglio.BeginEdit();

                                                            // Accumulates the same way as the master row, but
                                                            // only over this account's rows.
                                                            ImportoD1 = ImportoD1 + Convert.ToDouble(dataRowRiclassificatoDettaglio["Dare"]);
                                                            ImportoA1 = ImportoA1 + Convert.ToDouble(dataRowRiclassificatoDettaglio["Avere"]);
                                                            Saldo1 = ImportoD1 - ImportoA1;

                                                            dataRowRiclassificatoDettaglio["Dare"] = ImportoD1;
                                                            dataRowRiclassificatoDettaglio["Avere"] = ImportoA1;
                                                            dataRowRiclassificatoDettaglio["Saldo"] = Saldo1;
                                                            dataRowRiclassificatoDettaglio.EndEdit();
                                                        }
                                                        else
                                                        {
                                                            // An account mapped under two items gets a detail
                                                            // row under each and counts in both item totals.
                                                            dataRowRiclassificatoDettaglio = dataSetBilancioRiclassificato.Tables["BilancioRiclassificatoDettaglio"].NewRow();
                                                            dataRowRiclassificatoDettaglio.BeginEdit();
                                                            dataRowRiclassificatoDettaglio["CodiceSC"] = codiceSC;
                                                            dataRowRiclassificatoDettaglio["ContoPDC"] = contoPDC;
                                                            dataRowRiclassificatoDettaglio["DescrizionePDC"] = DescrizionePDC;
                                                            dataRowRiclassificatoDettaglio["Dare"] = ImportoD1;
                                                            dataRowRiclassificatoDettaglio["Avere"] = ImportoA1;
                                                            dataRowRiclassificatoDettaglio["Saldo"] = Saldo1;
                                                            dataRowRiclassificatoDettaglio.EndEdit();
                                                            dataSetBilancioRiclassificato.Tables["BilancioRiclassificatoDettaglio"].Rows.Add(dataRowRiclassificatoDettaglio);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Same restore-then-report sequence as in cmbAzienda_SelectedIndexChanged.
                this.Enabled = true;
                this.Cursor = Cursors.Default;

                MessageBox.Show("Errore durante il caricamento dei dati: " + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void barButtonItemStampa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the DevExpress ribbon print preview for the grid control with the data
            // currently loaded.
            gridControlBilancioRiclassificato.ShowRibbonPrintPreview();
        }

        private void barButtonItemExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new dialog is created on each click, starting in the user's Documents folder and
            // filtered to .xlsx.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Seleziona la cartella dove salvare il file";
            string selectedPath = "";

            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            saveFileDialog.Filter = "File (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                selectedPath = saveFileDialog.FileName;
            }

            // When the dialog is cancelled, selectedPath stays empty and nothing is exported.
            if (selectedPath.Trim() == "")
                return;

            // An existing file is deleted only after the user answers Yes; No returns without
            // writing anything.
            if (File.Exists(selectedPath))
            {
                //se esiste già il foglio, chiedo se si vuole continuare e sovrascrivere
                DialogResult dialogResult = MessageBox.Show("File già esistente, sovrascrivere?", "File di destinazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The old file is removed before ExportToXlsx, so the export writes a new file
                    // at the same path.
                    File.Delete(selectedPath);
                }
                else
                {
                    return;
                }
            }

            // Esporta il contenuto del GridView in un file Excel
            gridViewBilancioRiclassificato.ExportToXlsx(selectedPath);

            // Mostra un messaggio di conferma
            MessageBox.Show("Esportazione completata con successo!", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same flow as the Excel button, but with a .csv filter and ExportToCsv on the main grid
        /// view.
        /// </summary>
        private void barButtonItemCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Seleziona la cartella dove salvare il file";
            string selectedPath = "";

            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            saveFileDialog.Filter = "File (*.csv)|*.csv";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                selectedPath = saveFileDialog.FileName;
            }

            // Cancelling the dialog leaves selectedPath empty and ends the handler.
            if (selectedPath.Trim() == "")
                return;

            if (File.Exists(selectedPath))
            {
                //se esiste già il foglio, chiedo se si vuole continuare e sovrascrivere
                DialogResult dialogResult = MessageBox.Show("File già esistente, sovrascrivere?", "File di destinazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only a Yes answer deletes the existing file and lets the export continue.
                if (dialogResult == DialogResult.Yes)
                {
                    File.Delete(selectedPath);
                }
                else
                {
                    return;
                }
            }

            // Esporta il contenuto del GridView in un file csv
            gridViewBilancioRiclassificato.ExportToCsv(selectedPath);

            // Mostra un messaggio di conferma
            MessageBox.Show("Esportazione completata con successo!", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
