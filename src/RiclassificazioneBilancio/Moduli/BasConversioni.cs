/*
 * Reads the release recorded in the _RELEASE table and then overwrites it with the running
 * assembly's version, so the stored release follows the executable. Each version is packed into
 * one string of three zero-padded parts, e.g. 2.5.13 becomes "002005013". The read and the write
 * use two separate connections, one after the other, both built from the string in
 * ConnessioneBase, which must be assigned before the call. Any exception in either phase shows an
 * error box and returns false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Moduli
{
    public static class BasConversioni
    {
        /// <summary>
        /// Parts above 999 give more than three digits, so the string only has a fixed width for
        /// parts from 0 to 999.
        /// </summary>
        private static string VersioneCheConverte;
        private static string VersioneDatabase;

        public static bool Conversioni()
        {
            try
            {
                // Ottiene la versione dell'assembly corrente
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // The assembly's Build number fills the third slot, matching the Revision column
                // written below.
                VersioneCheConverte = version.Major.ToString("000")
                                    + version.Minor.ToString("000")
                                    + version.Build.ToString("000");

                string connessione = ConnessioneBase.nomeConnessioneDB;
                // This value is kept when the table is empty, when any of the three fields is
                // null, or when any field is not an integer.
                VersioneDatabase = "001000000"; // Versione iniziale predefinita

                // --- Legge il valore corrente dal DB ---
                using (OleDbConnection conn = new OleDbConnection(connessione))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM _RELEASE", conn);
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first row is read, and any further rows are ignored.
                        if (dr.Read())
                        {
                            // Converte ogni campo in int, se possibile
                            object objectMajor = dr["Major"];
                            object objectMinor = dr["Minor"];
                            object objectRevision = dr["Revision"];

                            if (objectMajor != DBNull.Value && objectMinor != DBNull.Value && objectRevision != DBNull.Value)
                            {
                                // The fields are converted through ToString, so numeric columns
                                // and numeric text are both accepted.
                                if (int.TryParse(objectMajor.ToString(), out int maj) &&
                                    int.TryParse(objectMinor.ToString(), out int min) &&
                                    int.TryParse(objectRevision.ToString(), out int rev))
                                {
                                    VersioneDatabase = maj.ToString("000")
                                                     + min.ToString("000")
                                                     + rev.ToString("000");
                                }
                            }
                        }
                    }
                }

                // --- Aggiorna il DB con la versione corrente ---
                using (OleDbConnection conn = new OleDbConnection(connessione))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM _RELEASE", conn);
                    OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                    // The builder derives insert and update commands from the SELECT so that
                    // adapter.Update can write the changed row.
                    OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    DataRow row;
                    // With an empty table a new row is added and Update inserts it; otherwise the
                    // first row is changed in place and updated.
                    if (dt.Rows.Count == 0)
                    {
                        row = dt.NewRow();
                        dt.Rows.Add(row);
                    }
                    else
                    {
                        row = dt.Rows[0];
                    }
                    // The values are stored as padded text, which the read phase parses back with
                    // int.TryParse.
                    row["Major"] = version.Major.ToString("000");
                    row["Minor"] = version.Minor.ToString("000");
                    row["Revision"] = version.Build.ToString("000");

                    adapter.Update(dt);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante la conversione del database: " + ex.Message,
                                "Errore di Conversione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
