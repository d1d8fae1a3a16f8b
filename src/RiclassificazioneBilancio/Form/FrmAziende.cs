/*
 * Maintains the company list (Aziende table) through a ribbon form whose grid and two text boxes
 * share one in-memory DataTable. The constructor loads the table from the database. Clicking a
 * grid row copies that row into the text boxes. Save and Delete edit the DataTable by its CodiceAZ
 * key and then push the pending change to the database through AggiornaArchivio. A failed push
 * undoes the in-memory edit so the grid matches the database again.
 */
using RiclassificazioneBilancio.Moduli;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    public partial class FrmAziende : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public FrmAziende()
        {
            // InitializeComponent must run before the load, because it creates dataSetAziende and
            // the keyed Aziende table that the fill writes into.
            InitializeComponent();
            RiempiGriglia();
        }

        private void RiempiGriglia()
        {
            string nomeConnessioneDB = ConnessioneBase.nomeConnessioneDB;

            try
            {
                // Clearing first makes each reload replace the rows instead of merging with them;
                // if the query then fails, the grid is left empty.
                dataSetAziende.Tables["Aziende"].Clear();

                using (OleDbConnection cnn = new OleDbConnection(nomeConnessioneDB))
                {
                    cnn.Open();
                    using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM Aziende ORDER BY DescrizioneAZ", cnn))
                    {
                        // Rows arrive sorted by description and carry the CodiceAZ primary key set
                        // in the designer, which Rows.Find relies on in the save and delete paths.
                        da.Fill(dataSetAziende, "Aziende");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante il caricamento dei dati: " + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AggiornaArchivio()
        {
            OleDbDataAdapter ad = new OleDbDataAdapter("SELECT * FROM Aziende", ConnessioneBase.nomeConnessioneDB);
            // The command builder derives INSERT, UPDATE and DELETE commands from the SELECT;
            // Update then sends one command for each Added, Modified or Deleted row in the table.
            OleDbCommandBuilder cb = new OleDbCommandBuilder(ad);
            ad.Update(dataSetAziende.Tables["Aziende"]);
        }

        private void SalvaAzienda()
        {
            string codiceAZ = txtCodiceAZ.Text.Trim();
            string descrizioneAZ = txtDescrizioneAZ.Text.Trim();

            if (string.IsNullOrWhiteSpace(codiceAZ))
            {
                MessageBox.Show("Indicare il codice azienda.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodiceAZ.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(descrizioneAZ))
            {
                MessageBox.Show("Indicare la descrizione dell'azienda.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescrizioneAZ.Focus();
                return;
            }

            try
            {
                DataTable dt = dataSetAziende.Tables["Aziende"];
                // Looks up by primary key. An existing code such as "AZ01" only gets a new
                // description; an unknown code adds a row in the Added state, which becomes an
                // INSERT.
                DataRow row = dt.Rows.Find(codiceAZ);
                if (row != null)
                {
                    row["DescrizioneAZ"] = descrizioneAZ;
                }
                else
                {
                    row = dt.NewRow();
                    row["CodiceAZ"] = codiceAZ;
                    row["DescrizioneAZ"] = descrizioneAZ;
                    dt.Rows.Add(row);
                }
                AggiornaArchivio();
            }
            catch (Exception ex)
            {
                // RejectChanges reverts every pending edit in the table, so a rejected insert or
                // update disappears from the grid as well.
                dataSetAziende.Tables["Aziende"].RejectChanges();
                MessageBox.Show("Errore durante il salvataggio: " + ex.Message, "Salva", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminaAzienda()
        {
            // The code in the text box must match a loaded row, which is normally filled in by
            // clicking that row in the grid.
            DataRow row = dataSetAziende.Tables["Aziende"].Rows.Find(txtCodiceAZ.Text.Trim());
            if (row == null)
            {
                MessageBox.Show("Richiama l'azienda da eliminare.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Button2 makes "No" the default, so pressing Enter does not delete.
            if (MessageBox.Show("Eliminare l'azienda " + row["DescrizioneAZ"] + "?", "Controllo eliminazione azienda",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            try
            {
                // Delete only marks the row; the Update call sends the DELETE and then removes the
                // row from the table.
                row.Delete();
                AggiornaArchivio();
                MessageBox.Show("Azienda eliminata.", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SvuotaCampi();
            }
            catch (Exception ex)
            {
                // Restores the row marked as deleted, so it is still listed.
                dataSetAziende.Tables["Aziende"].RejectChanges();
                MessageBox.Show("Errore durante l'eliminazione: " + ex.Message, "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SvuotaCampi()
        {
            txtCodiceAZ.Text = String.Empty;
            txtDescrizioneAZ.Text = String.Empty;
        }

        private void barButtonItemSalva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SalvaAzienda();
        }

        private void barButtonItemAnnulla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SvuotaCampi();
        }

        private void barButtonItemElimina_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EliminaAzienda();
        }

        private void gridViewAziende_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow gives null for a handle with no data row, such as an empty grid, so the
            // fields are left untouched then.
            DataRow row = gridViewAziende.GetDataRow(e.FocusedRowHandle);
            if (row != null)
            {
                txtCodiceAZ.Text = row["CodiceAZ"].ToString();
                txtDescrizioneAZ.Text = row["DescrizioneAZ"].ToString();
            }
        }
    }
}
