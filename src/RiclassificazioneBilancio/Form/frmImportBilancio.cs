using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RiclassificazioneBilancio.Moduli;

namespace RiclassificazioneBilancio.Form
{
    public partial class frmImportBilancio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public frmImportBilancio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caricamento eventi del form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmImportBilancio_Load(object sender, EventArgs e)
        {
            // The period defaults to the current month and year; the duplicate check and every
            // imported row take their month and year from these two controls.
            udAnno.Value = DateTime.Now.Year;
            udMese.Value = DateTime.Now.Month;
            CaricaAzienda();
        }

        /// <summary>
        /// Caricamento elenco aziende
        /// </summary>
        private void CaricaAzienda()
        {
            // Svuoto tutte le voci della combo
            cmbAzienda.Properties.Items.Clear();

            // Carico la lista delle aziende
            string nomeDBConnectionString = ConnessioneBase.nomeConnessioneDB;

            // Each item stores CodiceAz as its value and DescrizioneAZ as its text, with -1
            // meaning no image, so EditValue returns the company code used as CodiceAZ when
            // importing.
            using (OleDbConnection conn = new OleDbConnection(nomeDBConnectionString))
            {
                conn.Open();
                string sql = "SELECT * FROM Aziende ORDER BY DescrizioneAZ";
                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string codice = reader["CodiceAz"].ToString();        // Chiave
                            string nome = reader["DescrizioneAZ"].ToString();     // Testo
                            cmbAzienda.Properties.Items.Add(nome, codice, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Genera un file vuoto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdGeneraFileEsempio_Click(object sender, EventArgs e)
        {
            // Specifico il titolo della maschera che verrà aperta
            SaveFileDialogCSV.Title = "Seleziona file CSV";
            // Specifico percorso della finestra che verrà aperta
            SaveFileDialogCSV.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Apro la maschera per la selezione del file
            if (SaveFileDialogCSV.ShowDialog() == DialogResult.Cancel)
                return;

            // Recupero nome del file
            String nomeFile = SaveFileDialogCSV.FileName;

            // Controllo il nome del file
            if (!String.IsNullOrEmpty(nomeFile))
            {
                // Verifica se esiste il file
                if (File.Exists(nomeFile))
                {
                    // Cancello il file
                    File.Delete(nomeFile);
                }

                // Writes only the header row, with no line terminator. The four columns must stay
                // in this order because the import reads cell 0 as the account, 1 as the
                // description, 2 as debit and 3 as credit.
                using (var outputFile = new StreamWriter(nomeFile, false, System.Text.Encoding.UTF8))
                {
                    outputFile.Write("Conto;");
                    outputFile.Write("Descrizione Conto;");
                    outputFile.Write("Importo Dare;");
                    outputFile.Write("Importo Avere");
                }

                MessageBox.Show("Creazione file ultimata.", "Crea file", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        

        /// <summary>
        /// Mappatura dei campi con i campi di destinazione in DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdImporta_Click(object sender, EventArgs e)
        {
            // Controllo valorizzazione codice azienda
            if (string.IsNullOrEmpty(cmbAzienda.EditValue?.ToString()))
            {
                MessageBox.Show("Indicare l'azienda.", "Crea file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAzienda.Focus();
                return;
            }

            // True only while the first CSV row is being processed, so the header preview is shown
            // once.
            bool primariga = true;
            // Index 0 is never used: fields live at 1..4 so each index matches the "Campo n"
            // number shown in the preview.
            String[] dest = new string[5];
            String nomeFile;

            Chilkat.Csv csv = new Chilkat.Csv();
            // Imposta il delimitatore (usa punto e virgola)
            csv.Delimiter = ";";
            // imposto l'intestazione sulla prima riga
            csv.HasColumnNames = chkIntestazioneSuPrimaRigaCSV.Checked;

            try
            {

                // Specificiamo il titolo della maschera che verrà aperta
                OpenFileDialogCSV.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                OpenFileDialogCSV.Title = "Seleziona file CSV";

                // Apro la maschera per la selezione del file
                if (OpenFileDialogCSV.ShowDialog() == DialogResult.Cancel)
                    return;

                // Preleviamo nome del file
                nomeFile = OpenFileDialogCSV.FileName;

                bool success = csv.LoadFile(nomeFile);

                if (!success)
                {
                    // Nothing has touched the database yet, so stopping here leaves the archive
                    // unchanged.
                    MessageBox.Show(csv.LastErrorText, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                long intNumRowsCsv = csv.NumRows;   //  Prelevo il numero righe presenti nel CSV
                long intNumColumnsCsv = csv.NumColumns;   //  Prelevo il numero colonne presenti nel CSV

                // Used both as the required column count and as the last index of dest, so exactly
                // 4 columns map to dest[1]..dest[4].
                int LAST_FIELD_ID = 4;
                if (intNumColumnsCsv != LAST_FIELD_ID)
                {
                    MessageBox.Show(string.Format("Nel file sono presenti {0} colonne invece che le {1} richieste. File non conforme.", intNumColumnsCsv, LAST_FIELD_ID), "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                string nomeDBConnectionString = ConnessioneBase.nomeConnessioneDB;

                using (OleDbConnection conn = new OleDbConnection(nomeDBConnectionString))
                {
                    conn.Open();

                    //controllo che non ci siano già movimenti in archivio per l'azienda/mese/anno in elaborazione
                    string qry = "SELECT * FROM BilancioImport WHERE CodiceAZ=@CodiceAZ AND Mese=@Mese AND Anno=@Anno";
                    // Any existing row for the same company, month and year blocks the whole
                    // import, so one import never mixes with rows already stored for that period.
                    // OleDb binds parameters by position, not by name, so they must be added in
                    // the order the markers appear in the query.
                    using (OleDbCommand cmdCheck = new OleDbCommand(qry, conn))
                    {
                        cmdCheck.Parameters.AddWithValue("@CodiceAZ", cmbAzienda.EditValue);
                        // A non-numeric month or year text throws here, and the outer catch
                        // reports it.
                        cmdCheck.Parameters.AddWithValue("@Mese", Convert.ToInt32(udMese.Text));
                        cmdCheck.Parameters.AddWithValue("@Anno", Convert.ToInt32(udAnno.Text));

                        using (OleDbDataReader reader = cmdCheck.ExecuteReader())
                        {
                            // Ci sono già delle registrazioni
                            if (reader.HasRows)
                            {
                                MessageBox.Show("Attenzione! Azienda/mese/anno già presente in archivio. Cancellare i movimenti del mese prima di procedere con un nuovo import.", "Controllo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }

                    // Tutte le righe in una transazione: se una riga fallisce, in archivio non resta un import parziale
                    using OleDbTransaction transazione = conn.BeginTransaction();

                    // For each row the account is cut to 50 characters and the description to 255,
                    // so a 60-character account keeps only its first 50.
                    for (Int32 i = 0; i < intNumRowsCsv; i++)
                    {
                        // Svuoto i campi di destinazione
                        for (Int32 ii = 1; ii <= LAST_FIELD_ID; ii++)
                            dest[ii] = "";

                        // Prelevo testo a conto
                        dest[1] = (csv.GetCell(i, 0).Length > 50) ? csv.GetCell(i, 0).Substring(0, 50) : csv.GetCell(i, 0);
                        // Prelevo descrizione conto
                        dest[2] = (csv.GetCell(i, 1).Length > 255) ? csv.GetCell(i, 1).Substring(0, 255) : csv.GetCell(i, 1);
                        // Prelevo dare
                        dest[3] = csv.GetCell(i, 2);
                        // Prelevo avere
                        dest[4] = csv.GetCell(i, 3);
  
                        // controllo se campo 1=intestazione
                        if ((primariga == true) && (chkIntestazioneSuPrimaRigaCSV.Checked == true))
                        {
                            // Builds a preview such as "Campo 1(x); Campo 2(y); ...". The default
                            // button is No, so pressing Enter stops the import. This happens
                            // before the first row is added or saved, so stopping leaves nothing
                            // behind.
                            string ControlloIntestazione = "";
                            for (Int32 ii = 1; ii <= LAST_FIELD_ID; ii++)
                                ControlloIntestazione += String.Format("Campo {0}({1}); ", ii, dest[ii]);

                            if (MessageBox.Show("Esempio:\n" + ControlloIntestazione + "\nContinuo l'importazione?", "Controllo importazione",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show("Importazione interrotta", "Importazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        // These values are the same for every row; only the account and the
                        // amounts come from the file.
                        string codAZ = Convert.ToString(cmbAzienda.EditValue);
                        int mese = Convert.ToInt32(udMese.Text);
                        int anno = Convert.ToInt32(udAnno.Text);
                        string contoPDC = dest[1];
                        string descrPDC = dest[2];

                        // Conversione con fallback a 0
                        double importoD = Double.TryParse(dest[3], out double d) ? d : 0;
                        // Parsing uses the current culture, and empty or non-numeric amounts
                        // become 0. For example, with an Italian culture "1.234,50" gives 1234.5.
                        double importoA = Double.TryParse(dest[4], out double a) ? a : 0;

                        // Cerco eventuali righe duplicate e le sommo...
                        var rows = dataSetBilancioImport.Tables["BilancioImport"]
                            .Select($"CodiceAZ='{codAZ.Replace("'", "''")}' AND Mese={mese} AND Anno={anno} AND ContoPDC='{contoPDC.Replace("'", "''")}'");

                        // Quotes are doubled so that a code containing ' stays a literal in the
                        // filter. If a row with the same company, period and account is already in
                        // memory, its amounts are added instead of creating a second row. For
                        // example, two CSV lines for one account with debits 100 and 50 give a
                        // single row with 150.
                        if (rows.Length > 0)
                        {
                            for (int r = 0; r < rows.Length; r++)
                            {
                                var existing = rows[r];
                                existing.BeginEdit();

                                // Somma importi già presenti
                                importoD += Convert.ToDouble(existing["ImportoD"]);
                                importoA += Convert.ToDouble(existing["ImportoA"]);

                                existing["ImportoD"] = importoD;
                                existing["ImportoA"] = importoA;
                                existing.EndEdit();
                            }
                        }
                        else
                        {
                            // Nuova riga
                            var newRow = dataSetBilancioImport.Tables["BilancioImport"].NewRow();
                            newRow.BeginEdit();

                            newRow["CodiceAZ"] = codAZ;
                            newRow["Mese"] = mese;
                            newRow["Anno"] = anno;
                            newRow["ContoPDC"] = contoPDC;
                            newRow["DescrizionePDC"] = descrPDC;
                            newRow["ImportoD"] = importoD;
                            newRow["ImportoA"] = importoA;

                            newRow.EndEdit();
                            // The row is added in the Added state and is inserted on the next
                            // Update.
                            dataSetBilancioImport.Tables["BilancioImport"].Rows.Add(newRow);
                        }

                        // Salvo su bilancio import
                        DataTable ImportTable = dataSetBilancioImport.Tables["BilancioImport"];

                        // The command builder generates the insert and update commands from this
                        // SELECT. Generating update commands requires a primary key or unique
                        // column in BilancioImport.
                        string sqlBilancioImport = "SELECT * FROM BilancioImport";
                        OleDbDataAdapter ImportDataAdapter = new OleDbDataAdapter(sqlBilancioImport, conn);
                        // Every command run on a connection with a pending transaction must be
                        // enlisted in that transaction.
                        ImportDataAdapter.SelectCommand.Transaction = transazione;

                        // Permette le operazioni automatiche di adeguamento del DB
                        OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder(ImportDataAdapter);

                        // Update sends only rows with pending changes and then accepts them, so
                        // each pass writes only the row added or changed in this iteration.
                        ImportDataAdapter.Update(ImportTable);

                        // Disabilito l'intestazione su prima riga
                        primariga = false;
                    }

                    // The commit happens only after every row has been written. An exception
                    // before this point leaves the transaction uncommitted, and disposing it rolls
                    // back the rows already sent.
                    transazione.Commit();
                    conn.Close();
                    MessageBox.Show("Importazione terminata.", "Importazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception exc)
            {
                // Le righe della transazione annullata non sono in archivio: non restano nemmeno in memoria
                dataSetBilancioImport.Tables["BilancioImport"].Clear();
                MessageBox.Show($"Errore durante l'importazione:\n{exc.Message}", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
