/*
 * Acts as the startup splash screen. On load it shows the version and the company, then a timer
 * tick runs the startup sequence. That sequence locates the Access database, stores its path in
 * the user settings and builds the shared connection string in ConnessioneBase. It then waits for
 * the licence check and runs the conversion check; when that succeeds it hides itself, shows
 * FrmMenu modally and exits the application once the menu closes. A missing file, a cancelled or
 * wrong choice, or an exception ends the application.
 */
namespace RiclassificazioneBilancio.Form
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Microsoft.VisualBasic;
    using RiclassificazioneBilancio.Moduli;
    using RegistrazioneRiclassificazioneBilancio.Moduli;

    public partial class FrmStart : DevExpress.XtraEditors.XtraForm
    {
        public FrmStart()
        {
            InitializeComponent();
        }


        private void frmStart_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // avvia il programma selezionando il database
            EseguiProgramma();

        }


        /// <summary>
        /// ConnessioneBase.nomeConnessioneDB is set before the licence check and the conversion
        /// check, which run after it in that order.
        /// </summary>
        private void EseguiProgramma()
        {
            try
            {

                Interaction.SaveSetting("RiclassificazioneBilancio", "Costanti", "Rel", Application.ProductVersion);
                Interaction.SaveSetting("RiclassificazioneBilancio", "Costanti", "Versione", Application.ProductVersion.Replace(".", ""));

                // The timer and the form are disabled first so that ticks raised while ShowDialog
                // or DoEvents pump messages cannot start the sequence again.
                Timer1.Enabled = false;
                this.Enabled = false;

                Cursor.Current = Cursors.WaitCursor;

                // Legge la prima volta la cartella del database master
                string SalvaDatabaseArchivi = Interaction.GetSetting("RiclassificazioneBilancio", "Costanti", "Connessione", "");
                // An empty or missing Connessione setting falls back to the default database under
                // the common application data folder.
                if (String.IsNullOrWhiteSpace(SalvaDatabaseArchivi))
                {
                    SalvaDatabaseArchivi = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                    SalvaDatabaseArchivi = Path.Combine(SalvaDatabaseArchivi, "ZallaFen\\RiclassificazioneBilancio\\ArchRiclBil.mdb");
                }

                // When the file exists, its path is saved back so the next start reads it
                // directly.
                if (File.Exists(SalvaDatabaseArchivi))
                {
                    // Inserisce il percorso del database master nel Registro di sistema
                    Interaction.SaveSetting("RiclassificazioneBilancio", "Costanti", "Connessione", SalvaDatabaseArchivi);

                    // Imposta la connessione al database master
                    ConnessioneBase.nomeConnessioneDB = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + SalvaDatabaseArchivi + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
                }
                else
                {
                    var nuovo = new OpenFileDialog();
                    nuovo.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                    nuovo.FileName = "";

                    var rc = nuovo.ShowDialog();

                    // Only a file named exactly ArchRiclBil.mdb is accepted, and the name
                    // comparison is case-sensitive. Any other name, or a cancelled dialog, leads
                    // to exit.
                    if (rc == DialogResult.OK && Path.GetFileName(nuovo.FileName) == "ArchRiclBil.mdb")
                    {
                        SalvaDatabaseArchivi = nuovo.FileName;

                        if (File.Exists(SalvaDatabaseArchivi))
                        {
                            // Inserisce il percorso del database master nel Registro di sistema
                            Interaction.SaveSetting("RiclassificazioneBilancio", "Costanti", "Connessione", SalvaDatabaseArchivi);

                            // Imposta la connessione al database master
                            ConnessioneBase.nomeConnessioneDB = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + SalvaDatabaseArchivi + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
                        }
                        else
                        {
                            // Application.Exit does not stop this method, so return is needed to
                            // skip the licence and conversion steps.
                            Application.Exit();
                            return;
                        }
                    }
                    else
                    {
                        Application.Exit();
                        return;
                    }
                }

                PrimoControlloLicenza();

                // Verifica le conversioni
                lblConversioni.Visible = true;
                // The menu opens only when Conversioni returns true.
                if (BasConversioni.Conversioni())
                {
                    lblConversioni.Visible = false;
                    Cursor.Current = Cursors.Default;
                    this.Enabled = true;

                    this.Hide();

                    FrmMenu newMdiChild = new FrmMenu();
                    newMdiChild.ShowDialog();

                    // Ends the application after the modal menu has been closed.
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the sequence, including one from the licence or conversion
                // checks, is reported and the application is closed.
                MessageBox.Show("Errore durante l'esecuzione del programma: " + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Creates the registration object, starts the activation check and waits for it on the UI
        /// thread.
        /// </summary>
        private void PrimoControlloLicenza()
        {
            // Controllo la licenza
            ClassRegistrazione registrazione = new ClassRegistrazione();
            registrazione.ControlloAttivazione();

            // When the remote AsynchronousActivation runs, the application will not enter the "unresponsive" state
            Cursor.Current = Cursors.Default;
            // DoEvents keeps the window responsive while the loop polls FinitoAttivazione until it
            // reports completion.
            while (!registrazione.FinitoAttivazione())
            {
                Application.DoEvents();
            }
            // Environment.Exit ends the process at once, without the normal form shutdown that
            // Application.Exit goes through.
            if (!registrazione.PresenzaLicenza()) Environment.Exit(0);
            registrazione = null;
        }

        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            EseguiProgramma();
        }

        private void Timer1_Tick_1(object sender, System.EventArgs e)
        {
            EseguiProgramma();
        }

        /// <summary>
        /// Only fills the labels and enables the timer; the startup sequence itself runs on the
        /// first tick.
        /// </summary>
        private void FrmStart_Load(object sender, EventArgs e)
        {
            Version.Text = "Versione: " + Application.ProductVersion;
            Copyright.Text = Application.CompanyName;

            // Eseguo un doppio controllo, nel caso fosse indicato
            // un database nel form e il database non ci fosse più
            Timer1.Enabled = true;
        }

    }
}
