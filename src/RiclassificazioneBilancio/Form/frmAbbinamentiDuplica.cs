/*
 * Copies the account mappings (RaccordoConti rows) of one company onto another. Both combo boxes
 * are filled with the same company list, showing the description and carrying the code as the
 * value. The button handler validates the two choices before DuplicaAbbinamenti runs a delete and
 * then an insert-select on one connection.
 */
namespace RiclassificazioneBilancio.Form
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using RiclassificazioneBilancio.Moduli;

    public partial class frmAbbinamentiDuplica : DevExpress.XtraEditors.XtraForm
    {
        public frmAbbinamentiDuplica()
        {
            InitializeComponent();
            CaricaAzienda();
        }

        private void CaricaAzienda()
        {
            cmbAziendaOrigine.Properties.Items.Clear();
            cmbAziendaDestinazione.Properties.Items.Clear();

            using (var conn = new OleDbConnection(ConnessioneBase.nomeConnessioneDB))
            {
                conn.Open();
                using (var cmd = new OleDbCommand("SELECT * FROM Aziende ORDER BY DescrizioneAZ", conn))
                using (var rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        string id = rdr["CodiceAz"].ToString();
                        string nome = rdr["DescrizioneAZ"].ToString();
                        // The item shows the name but stores the code as its value, so EditValue
                        // later returns the code; -1 means no image.
                        cmbAziendaOrigine.Properties.Items.Add(nome, id, -1);
                        cmbAziendaDestinazione.Properties.Items.Add(nome, id, -1);
                    }
                }
            }
        }

        private void DuplicaAbbinamenti(string codiceOrigine, string codiceDestinazione)
        {
            string deleteQuery = "DELETE FROM RaccordoConti WHERE CodiceAZ = ?";

            // Each copied row keeps its CodiceSC and ContoPDC but takes the constant supplied by
            // the first parameter as its company code.
            string copyQuery = @"
            INSERT INTO RaccordoConti (CodiceAZ, CodiceSC, ContoPDC)
            SELECT ?, CodiceSC, ContoPDC FROM RaccordoConti WHERE CodiceAZ = ?";

            try
            {
                using (var conn = new OleDbConnection(ConnessioneBase.nomeConnessioneDB))
                {
                    conn.Open();

                    // Elimina gli abbinamenti dell'azienda di destinazione
                    using (var deleteCmd = new OleDbCommand(deleteQuery, conn))
                    {
                        // Deleting first leaves the destination with exactly the origin's
                        // mappings; if the origin has none, the destination ends up with none.
                        deleteCmd.Parameters.AddWithValue("?", codiceDestinazione);
                        deleteCmd.ExecuteNonQuery();
                    }

                    // Copia gli abbinamenti dell'azienda d'origine
                    using (var copyCmd = new OleDbCommand(copyQuery, conn))
                    {
                        // OleDb binds "?" parameters by position, not by name, so the order
                        // matters. The first value fills the SELECT constant (the destination) and
                        // the second fills the WHERE (the origin). For example, origin "A1" and
                        // destination "B2" copy the A1 rows as B2 rows.
                        copyCmd.Parameters.AddWithValue("?", codiceDestinazione);
                        copyCmd.Parameters.AddWithValue("?", codiceOrigine);
                        copyCmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Duplicazione eseguita.", "Duplica abbinamenti", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante la duplica degli abbinamenti: " + ex.Message, "Duplica abbinamenti", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdDuplica_Click(object sender, EventArgs e)
        {
            // EditValue is null when nothing is selected, and ?. turns that into a null string for
            // the checks below.
            string origine = cmbAziendaOrigine.EditValue?.ToString();
            string destinazione = cmbAziendaDestinazione.EditValue?.ToString();

            // Identical companies are refused because the delete would empty the origin before the
            // copy ran, leaving nothing to copy.
            if (string.IsNullOrEmpty(origine))
                MessageBox.Show("Indicare l'azienda di origine.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (string.IsNullOrEmpty(destinazione))
                MessageBox.Show("Indicare l'azienda di destinazione.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (origine == destinazione)
                MessageBox.Show("L'azienda di origine e quella di destinazione non può essere la stessa.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                DuplicaAbbinamenti(origine, destinazione);
        }
    }
}
