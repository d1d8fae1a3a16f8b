/*
 * Runs a form for keeping the numbered items of a balance-sheet schema, one set per company. The
 * constructor fills the company combo, and choosing a company loads that company's rows into the
 * in-memory SchemaRiclassificato table shown by the read-only grid. Picking a grid row copies its
 * number and text into the editors. Save and delete read those editors, change the matching row in
 * the table, then write pending table changes to the database through a command-built adapter.
 * Deleting an item also removes its RaccordoConti rows for the same company and number.
 */
using DevExpress.XtraEditors;
using RiclassificazioneBilancio.Moduli;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    public partial class frmSchemaExcel : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frmSchemaExcel()
        {
            InitializeComponent();
            // The combo must be filled after InitializeComponent, because the editor it fills is
            // created there.
            CaricaAzienda();
        }

        /// <summary>
        /// Each combo item shows the company description and carries the company code as its value,
        /// so cmbAzienda.EditValue yields the code used by every query below.
        /// </summary>
        private void CaricaAzienda()
        {
            cmbAzienda.Properties.Items.Clear();

            string nomeConnessioneDB = ConnessioneBase.nomeConnessioneDB;
            using (OleDbConnection conn = new OleDbConnection(nomeConnessioneDB))
            {
                conn.Open();
                string sqlAziende = "SELECT * FROM Aziende ORDER BY DescrizioneAZ";

                using (OleDbCommand cmdAziende = new OleDbCommand(sqlAziende, conn))
                {
                    using (OleDbDataReader readerAziende = cmdAziende.ExecuteReader())
                    {
                        while (readerAziende.Read())
                        {
                            string codiceAz = readerAziende["CodiceAz"].ToString();
                            string descrizioneAZ = readerAziende["DescrizioneAZ"].ToString();
                            cmbAzienda.Properties.Items.Add(descrizioneAZ, codiceAz, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the table first stops rows from a previously selected company staying in the
        /// grid after a new company is chosen.
        /// </summary>
        private void RiempiGriglia()
        {
            string nomeConnessioneDB = ConnessioneBase.nomeConnessioneDB;

            try
            {
                if (dataSetSchemaRiclassificato.Tables.Contains("SchemaRiclassificato"))
                {
                    this.dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"].Clear();
                }

                using (OleDbConnection cnn = new OleDbConnection(nomeConnessioneDB))
                {
                    cnn.Open();

                    string query = "SELECT * FROM SchemaRiclassificato WHERE CodiceAZ=?";
                    using (OleDbDataAdapter da = new OleDbDataAdapter(query, cnn))
                    {
                        // OLE DB binds "?" placeholders by position, so the parameter name is
                        // ignored. With no company selected an empty string is sent.
                        da.SelectCommand.Parameters.AddWithValue("?", cmbAzienda.EditValue?.ToString() ?? string.Empty);
                        da.Fill(this.dataSetSchemaRiclassificato, "SchemaRiclassificato");
                    }

                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante il caricamento dei dati: " + ex.Message,
                                "Errore",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The editors are cleared before reloading, so an item recalled for the old company is not
        /// left ready to be saved or deleted under the new one.
        /// </summary>
        private void cmbAzienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            SvuotaCampi();
            RiempiGriglia();
        }

        /// <summary>
        /// Saving is an upsert keyed on company code plus item number, which is also the table's
        /// primary key.
        /// </summary>
        private void SalvaVoce()
        {
            if (string.IsNullOrEmpty(cmbAzienda.EditValue?.ToString()))
            {
                MessageBox.Show("Selezionare un'azienda prima di salvare.",
                                "Controllo",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                cmbAzienda.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDescrizioneSC.Text))
            {
                MessageBox.Show("Indicare una voce schema.",
                                "Controllo",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                txtDescrizioneSC.Focus();
                return;
            }

            string nomeConnessioneDB = ConnessioneBase.nomeConnessioneDB;
            string codiceAZ = cmbAzienda.EditValue.ToString();
            // The number comes from the editor text, which the numeric mask limits to digits; any
            // text that does not parse as an int stops the save here.
            if (!int.TryParse(txtCodiceSC.Text, out int codiceSC))
            {
                MessageBox.Show("Indicare un numero voce valido.",
                                "Controllo",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                txtCodiceSC.Focus();
                return;
            }
            string descSC = txtDescrizioneSC.Text;

            DataRow row;
            // For company code A1 and number 12 the filter reads CodiceAZ='A1' AND CodiceSC=12. A
            // match has only its description replaced; otherwise a new row is added, which keeps
            // the primary key unique.
            DataRow[] foundRows = dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"].Select($"CodiceAZ='{codiceAZ}' AND CodiceSC={codiceSC}");
            if (foundRows.Length > 0)
            {
                row = foundRows[0];
                row.BeginEdit();
                row["DescrizioneSC"] = descSC;
                row.EndEdit();
            }
            else
            {
                row = dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"].NewRow();
                row.BeginEdit();
                row["CodiceAZ"] = codiceAZ;
                row["CodiceSC"] = codiceSC;
                row["DescrizioneSC"] = descSC;
                row.EndEdit();
                dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"].Rows.Add(row);
            }

            DataTable dt = dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"];
            string sql = "SELECT * FROM SchemaRiclassificato";
            // The command builder derives INSERT, UPDATE and DELETE statements from this SELECT,
            // so Update writes every pending change in the table, not only the row just edited.
            OleDbDataAdapter ad = new OleDbDataAdapter(sql, nomeConnessioneDB);
            OleDbCommandBuilder cb = new OleDbCommandBuilder(ad);
            try
            {
                ad.Update(dt);
            }
            catch (Exception ex)
            {
                // RejectChanges undoes all pending changes in the table, so the grid again shows
                // the state last written to the database.
                dt.RejectChanges();
                MessageBox.Show("Errore durante il salvataggio: " + ex.Message,
                                "Salva",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void barButtonItemSalva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalvaVoce();
        }

        /// <summary>
        /// A deletion needs an item recalled from the grid, meaning a valid number and a non-empty
        /// description. Without a selected company the method returns without a message.
        /// </summary>
        private void EliminaVoce()
        {
            if (string.IsNullOrEmpty(cmbAzienda.EditValue?.ToString()))
            {
                return;
            }

            string nomeConnessioneDB = ConnessioneBase.nomeConnessioneDB;
            string codiceAZ = cmbAzienda.EditValue.ToString();
            bool codiceValido = int.TryParse(Convert.ToString(txtCodiceSC.EditValue), out int codiceSC);
            string descSC = txtDescrizioneSC.Text;

            if (string.IsNullOrWhiteSpace(descSC) || !codiceValido)
            {
                MessageBox.Show("Richiama la voce da eliminare.",
                                "Controllo",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }

            // Button2 makes No the default answer, so pressing Enter cancels the deletion.
            if (MessageBox.Show("Attenzione! Eliminando la voce verranno eliminati anche gli abbinamenti in archivio. Continuare?",
                                "Controllo eliminazione voce",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            using (OleDbConnection cnn = new OleDbConnection(nomeConnessioneDB))
            {
                try
                {
                    cnn.Open();
                    DataRow row;
                    DataRow[] foundRows = dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"].Select($"CodiceAZ='{codiceAZ}' AND CodiceSC={codiceSC}");
                    // If no loaded row matches, nothing is marked deleted, but the update, the
                    // confirmation message and the RaccordoConti deletion still run.
                    if (foundRows.Length > 0)
                    {
                        row = foundRows[0];
                        row.Delete();
                    }
                    DataTable dt = dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"];
                    string sql = "SELECT * FROM SchemaRiclassificato";
                    OleDbDataAdapter ad = new OleDbDataAdapter(sql, nomeConnessioneDB);
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(ad);
                    ad.Update(dt);
                    MessageBox.Show("Voce eliminata.",
                                    "Elimina",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    // The RaccordoConti rows are deleted only after the schema row has been
                    // written. CancellaRaccordi handles its own errors, so a failure there leaves
                    // the schema deletion in place.
                    CancellaRaccordi(codiceAZ, codiceSC);
                    SvuotaCampi();
                }
                catch (Exception ex)
                {
                    dataSetSchemaRiclassificato.Tables["SchemaRiclassificato"].RejectChanges();
                    MessageBox.Show("Errore durante l'eliminazione: " + ex.Message,
                                    "Elimina",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
            }
        }

        private void barButtonItemElimina_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EliminaVoce();
        }

        private void barButtonItemStampa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The preview prints the grid's current contents, so it reflects the selected company
            // and the ascending sort on item number.
            gridControlSchemaRiclassificato.ShowRibbonPrintPreview();
        }

        private void SvuotaCampi()
        {
            txtCodiceSC.Text = String.Empty;
            txtDescrizioneSC.Text = String.Empty;
        }

        private void barButtonItemAnnulla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SvuotaCampi();
        }

        /// <summary>
        /// Because the grid cannot be edited, focusing a row is how an item is recalled for
        /// changing or deleting. GetDataRow gives null for handles that have no data row, and those
        /// are skipped.
        /// </summary>
        private void gridViewSchemaRiclassificato_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gridViewSchemaRiclassificato.GetDataRow(e.FocusedRowHandle);
            if (row != null)
            {
                // A null item number is shown as 0 rather than leaving the editor's previous value
                // in place.
                txtCodiceSC.EditValue = row["CodiceSC"] != DBNull.Value ? Convert.ToInt32(row["CodiceSC"]) : 0d;
                txtDescrizioneSC.Text = row["DescrizioneSC"].ToString();
            }
        }

        /// <summary>
        /// Removes the RaccordoConti rows linked to one schema item. Parameters must be added in
        /// the order of the placeholders, company code first and then item number.
        /// </summary>
        private void CancellaRaccordi(string codiceAZ, int codiceSC)
        {
            string nomeConnessioneDB = ConnessioneBase.nomeConnessioneDB;

            string query = "DELETE FROM RaccordoConti WHERE CodiceAZ = ? AND CodiceSC = ?";

            try
            {
                using (var conn = new OleDbConnection(nomeConnessioneDB))
                using (var cmd = new OleDbCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("?", codiceAZ);
                    cmd.Parameters.AddWithValue("?", codiceSC);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Errore durante l'eliminazione dei raccordi: {ex.Message}",
                    "Elimina",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void barButtonItemDuplica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The copy form is modal. This grid is not reloaded after it closes, so new rows for
            // the selected company appear only when the company selection changes again.
            frmSchemaExcelDDuplica frm = new frmSchemaExcelDDuplica();
            frm.ShowDialog();
        }
    }
}
