/*
 * Copies the reclassified schema of one company to another. The constructor fills both combos from
 * the Aziende table; each item shows DescrizioneAZ and carries CodiceAz as its value. The Duplica
 * button checks that both companies are chosen and differ. DuplicaSchema then replaces the
 * destination's SchemaRiclassificato rows with copies of the origin's. It relies on
 * ConnessioneBase.nomeConnessioneDB already being set.
 */
namespace RiclassificazioneBilancio.Form
{
    using System;
    using System.Data.OleDb;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using RiclassificazioneBilancio.Moduli;

    public partial class frmSchemaExcelDDuplica : DevExpress.XtraEditors.XtraForm
    {
        public frmSchemaExcelDDuplica()
        {
            InitializeComponent();
            // Runs during construction with no try block, so a connection or query error here
            // propagates to whoever creates the form.
            CaricaAzienda();
        }


        private void CaricaAzienda()
        {
            cmbAziendaOrigine.Properties.Items.Clear();
            cmbAziendaDestinazione.Properties.Items.Clear();
            var connStr = ConnessioneBase.nomeConnessioneDB;

            using (var conn = new OleDbConnection(connStr))
            {
                conn.Open();
                string sql = "SELECT * FROM Aziende ORDER BY DescrizioneAZ";

                using (var cmd = new OleDbCommand(sql, conn))
                using (var rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read()) // Leggi i dati dal Reader
                    {
                        string id = rdr["CodiceAz"].ToString();
                        string nome = rdr["DescrizioneAZ"].ToString();
                        // Both combos get the same list, so the same company can be picked on both
                        // sides; cmdDuplica_Click rejects that case.
                        cmbAziendaOrigine.Properties.Items.Add(nome, id, -1);
                        cmbAziendaDestinazione.Properties.Items.Add(nome, id, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every destination row first, then inserts one row per origin row with CodiceAZ
        /// replaced by the destination code. For example, origin A1 with 3 rows and destination B2
        /// with 5 rows leaves B2 with exactly those 3 rows. If the origin has no rows, the
        /// destination ends up empty and the success message still appears.
        /// </summary>
        private void DuplicaSchema(string codiceOrigine, string codiceDestinazione)
        {
            // Repeats the checks made on click and also rejects codes that are only whitespace.
            if (string.IsNullOrWhiteSpace(codiceOrigine))
            {
                MessageBox.Show("Indicare l'azienda d'origine.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (string.IsNullOrWhiteSpace(codiceDestinazione))
            {
                MessageBox.Show("Indicare l'azienda di destinazione.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string deleteQuery = "DELETE FROM SchemaRiclassificato WHERE CodiceAZ = ?";

            string copyQuery = @"
            INSERT INTO SchemaRiclassificato (CodiceAZ, CodiceSC, DescrizioneSC)
            SELECT ?, CodiceSC, DescrizioneSC FROM SchemaRiclassificato WHERE CodiceAZ = ?";

            try
            {
                var connStr = ConnessioneBase.nomeConnessioneDB;
                using (var conn = new OleDbConnection(connStr))
                {
                    conn.Open();

                    // Elimina eventuali precedenti
                    using (var deleteCmd = new OleDbCommand(deleteQuery, conn))
                    {
                        // OLE DB binds ? parameters by position, so the parameter name is ignored
                        // and the order of AddWithValue calls must match the placeholders.
                        deleteCmd.Parameters.AddWithValue("?", codiceDestinazione);
                        deleteCmd.ExecuteNonQuery();
                    }

                    // Duplica le voci dello schema
                    using (var copyCmd = new OleDbCommand(copyQuery, conn))
                    {
                        // The first ? is the new CodiceAZ in the SELECT list and the second is the
                        // origin code in the WHERE clause.
                        copyCmd.Parameters.AddWithValue("?", codiceDestinazione); // CodiceAz nuovo
                        copyCmd.Parameters.AddWithValue("?", codiceOrigine);       // CodiceAz origine
                        copyCmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Duplicazione eseguita.", "Duplica schema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A failure in either the delete or the copy is shown as a message and the form
                // stays open.
                MessageBox.Show("Errore durante la duplica dei raccordi: " + ex.Message, "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdDuplica_Click(object sender, System.EventArgs e)
        {
            // A null or empty EditValue counts as no selection. The codes are then compared as
            // strings, case-sensitively, to block copying a company onto itself.
            if (cmbAziendaOrigine.EditValue?.ToString() != "" && cmbAziendaOrigine.EditValue?.ToString() != null)
            {
                if (cmbAziendaDestinazione.EditValue?.ToString() != "" && cmbAziendaDestinazione.EditValue?.ToString() != null)
                {
                    if (cmbAziendaOrigine.EditValue?.ToString() != cmbAziendaDestinazione.EditValue?.ToString())
                    {
                        DuplicaSchema(cmbAziendaOrigine.EditValue?.ToString(), cmbAziendaDestinazione.EditValue?.ToString());
                    }
                    else
                    {
                        MessageBox.Show("L'azienda di origine e quella di destinazione non può essere la stessa.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Indicare l'azienda di destinazione.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Indicare l'azienda di origine.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

    }
}
