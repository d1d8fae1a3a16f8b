/*
 * Sets up each UI test. Archivio builds a fresh SQLite database from schema.sql in its own
 * temporary folder and points the static ConnessioneBase.nomeConnessioneDB at it. Dialoghi answers
 * the program's modal windows from a timer while a test is blocked inside them. Maschera and
 * Utente reach the forms' private designer fields by reflection to act as the user would, and
 * Utente's gestures call Application.DoEvents so the forms' handlers run before the test checks
 * the result. Tests run one at a time because they share that static connection string and
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RiclassificazioneBilancio.Moduli;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RiclassificazioneBilancioTests
{
    /// <summary>Un archivio nuovo, creato da schema.sql, a cui punta ConnessioneBase.</summary>
    public class Archivio : IDisposable
    {
        /// <summary>
        /// A new GUID in the N format (32 hex digits, no dashes) gives every instance its own
        /// folder, which Dispose removes.
        /// </summary>
        public readonly string Cartella = Path.Combine(Path.GetTempPath(), "rb-test-" + Guid.NewGuid().ToString("N"));
        public readonly string File;

        public Archivio()
        {
            Directory.CreateDirectory(Cartella);
            // The .mdb name is only a file name: the OleDb connection the program uses checks that
            // the file exists and opens it with SQLite.
            File = Path.Combine(Cartella, "ArchRiclBil.mdb");
            // schema.sql is read from the test output folder and run as one batch, and opening the
            // SqliteConnection creates the file.
            Esegui(System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            Funzionante(true);
        }

        /// <summary>Con false ConnessioneBase punta a un archivio vuoto, senza tabelle: si apre, ma letture e scritture falliscono.</summary>
        public void Funzionante(bool si)
        {
            string file = si ? File : File + ".vuoto";
            if (!si) System.IO.File.WriteAllText(file, "");
            // The OleDb connection reads only Data Source; Provider and the password are ignored.
            ConnessioneBase.nomeConnessioneDB = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file + ";Jet OLEDB:Database Password=x;";
        }

        /// <summary>
        /// Esegui and Righe open their own connection on File, never on the .vuoto file, so setup
        /// and checks reach the real database whatever Funzionante was last given.
        /// </summary>
        public void Esegui(string sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + File))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                // One ExecuteNonQuery runs the whole text; the tests pass several INSERT
                // statements separated by semicolons.
                cmd.ExecuteNonQuery();
            }
        }

        public List<object[]> Righe(string sql)
        {
            var righe = new List<object[]>();
            using (var conn = new SqliteConnection("Data Source=" + File))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        // Each row becomes an array of its field values in the query's column
                        // order.
                        var valori = new object[r.FieldCount];
                        r.GetValues(valori);
                        righe.Add(valori);
                    }
            }
            return righe;
        }

        /// <summary>
        /// Rows are joined by | and fields by ;. For example, rows (AZ1, ROSSI SPA) and (AZ2,
        /// BIANCHI SRL) give "AZ1;ROSSI SPA|AZ2;BIANCHI SRL", and no rows give an empty string.
        /// </summary>
        public string Testo(string sql) => string.Join("|", Righe(sql).Select(r => string.Join(";", r)));

        public void Dispose()
        {
            // Forms are disposed from a copy of OpenForms, since disposing removes them from it,
            // so the next test starts with none open.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            // A folder that cannot be deleted is left behind rather than failing the test.
            try { Directory.Delete(Cartella, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Risponde dalle finestre del programma con un timer, come farebbe l'utente: ai messaggi con il
    /// DialogResult in coda (OK se la coda non ne ha), alle finestre dei file con il percorso in coda,
    /// alle altre finestre modali con l'azione in coda.
    /// </summary>
    public sealed class Dialoghi : IDisposable
    {
        /// <summary>
        /// Answers are taken in order, and each is used up only by a window it fits.
        /// </summary>
        private readonly Queue<object> risposte;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it fires only while a modal window runs
        /// its message loop or a test calls Application.DoEvents.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Holds the text of each message box answered, so tests can assert on what the program
        /// showed.
        /// </summary>
        public readonly List<string> Messaggi = new List<string>();

        public Dialoghi(params object[] risposte)
        {
            this.risposte = new Queue<object>(risposte);
            timer.Tick += (s, e) => Rispondi();
            timer.Start();
        }

        private void Rispondi()
        {
            // Only visible modal windows are answered, and the list is copied because answering
            // closes windows.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                // Peek, not Dequeue: the head of the queue stays there unless the branch below
                // that fits it removes it.
                object risposta = risposte.Count > 0 ? risposte.Peek() : null;
                string tipo = f.GetType().Name;
                // MessageBoxForm is the type name of Mono's message box window, and its text sits
                // in the private field msgbox_text.
                if (tipo == "MessageBoxForm")
                {
                    Messaggi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    if (risposta is DialogResult) risposte.Dequeue();
                    // Setting DialogResult closes the modal box. A queued DialogResult is used up;
                    // anything else leaves the queue untouched and the box gets OK.
                    f.DialogResult = risposta is DialogResult esito ? esito : DialogResult.OK;
                }
                else if (tipo == "DialogForm" && risposta is string percorso)
                {
                    // A file dialog is answered only when the next answer is a path. The path goes
                    // into the box whose type is exactly ComboBox with DropDown style, and then
                    // the Save or Open button is clicked.
                    risposte.Dequeue();
                    var controlli = Maschera.Controlli(f).ToList();
                    controlli.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = percorso;
                    ((Button)controlli.First(c => c is Button && (c.Text == "Save" || c.Text == "Open"))).PerformClick();
                }
                else if (risposta is Action<Form> azione)
                {
                    // Any other modal window is handed to a queued Action<Form>; with none queued
                    // it stays open and is tried again at the next tick.
                    risposte.Dequeue();
                    azione(f);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>Accesso ai campi privati delle maschere, come li usa il designer, e ai loro controlli.</summary>
    public static class Maschera
    {
        /// <summary>
        /// NonPublic is needed because designer fields are private.
        /// </summary>
        private const BindingFlags Tutti = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// If the name matches no field, GetField returns null and this call throws.
        /// </summary>
        public static T Campo<T>(object form, string nome) => (T)form.GetType().GetField(nome, Tutti).GetValue(form);

        /// <summary>
        /// Walks the whole control tree depth first, each control before its children.
        /// </summary>
        public static IEnumerable<Control> Controlli(Control c)
        {
            foreach (Control figlio in c.Controls)
            {
                yield return figlio;
                foreach (Control x in Controlli(figlio)) yield return x;
            }
        }

        public static T Apri<T>() where T : Form, new()
        {
            T form = new T();
            // Show, not ShowDialog, so the test keeps control; DoEvents lets the messages queued
            // by opening the form run.
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}

namespace RiclassificazioneBilancioTests
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;

    /// <summary>I gesti dell'utente sulle maschere: voci del ribbon, pulsanti, combo, righe delle griglie, campi.</summary>
    public static class Utente
    {
        public static void Clic(Form form, string nome)
        {
            // The field is either a ribbon BarItem or a plain Button; anything else fails the
            // cast.
            object comando = Maschera.Campo<object>(form, nome);
            if (comando is BarItem voce) voce.PerformClick();
            else ((Button)comando).PerformClick();
            Application.DoEvents();
        }

        public static void Scegli(Form form, string combo, object valore)
        {
            // EditValue is set as if the user had chosen it; DoEvents then lets the change
            // handlers run.
            Maschera.Campo<ImageComboBoxEdit>(form, combo).EditValue = valore;
            Application.DoEvents();
        }

        public static void Scrivi(Form form, string campo, string testo)
        {
            // No DoEvents here: typing only changes the text, and the next Clic lets pending
            // events run.
            Maschera.Campo<Control>(form, campo).Text = testo;
        }

        public static string Leggi(Form form, string campo) => Maschera.Campo<Control>(form, campo).Text;

        /// <summary>Clic sulla riga (handle) della griglia principale del GridControl.</summary>
        public static void Riga(Form form, string griglia, int riga)
        {
            // The rows are those of the first DataGridView found inside the GridControl; riga is
            // that DataGridView's row index, in display order.
            var tabella = Tabella(Maschera.Campo<GridControl>(form, griglia));
            // Making the row's first visible cell current selects the row the same way a click
            // does.
            tabella.CurrentCell = tabella.Rows[riga].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        public static DataGridView Tabella(Control griglia) => (DataGridView)Maschera.Controlli(griglia).First(c => c is DataGridView);
    }
}
