/*
 * Drives the import, external-balance, account-matching and reclassified-balance forms through
 * simulated user actions and checks the results in the archive and in the exported files. Each
 * test opens a fresh Archivio, seeds it with SQL, opens a form through Maschera and acts on named
 * controls through Utente. Dialoghi scopes stand in for the dialogs a click opens: they receive
 * the file paths or callbacks to use and collect the messages shown. Archive contents are compared
 * as text, with columns joined by ';' and rows by '|'.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using RiclassificazioneBilancio.Form;
using Xunit;

namespace RiclassificazioneBilancioTests
{
    /// <summary>Import CSV, bilancio esterno, abbinamenti e bilancio riclassificato.</summary>
    public class BilanciTest
    {
        /// <summary>
        /// Seeds two companies, a two-item schema for A1 only, and mappings for A1 plus one A2
        /// mapping (999) that no A1 check should see. The balance holds four A1 accounts for March
        /// 2024, the period the tests use. It also holds one April row for account 100 (99 debit),
        /// which must never appear in March totals or grids.
        /// </summary>
        private static void Dati(Archivio archivio)
        {
            archivio.Esegui(@"INSERT INTO Aziende VALUES ('A1', 'ROSSI'), ('A2', 'BIANCHI');
                INSERT INTO SchemaRiclassificato VALUES ('A1', 1, 'ATTIVO'), ('A1', 2, 'PASSIVO');
                INSERT INTO RaccordoConti VALUES ('A1', 1, '100'), ('A1', 1, '110'), ('A1', 2, '200'), ('A2', 5, '999');
                INSERT INTO BilancioImport VALUES ('A1', 3, 2024, '100', 'CASSA', 10, 0), ('A1', 3, 2024, '110', 'BANCA', 5.5, 1),
                    ('A1', 3, 2024, '200', 'DEBITI', 0, 20), ('A1', 3, 2024, '300', 'RICAVI', 0, 7), ('A1', 4, 2024, '100', 'CASSA', 99, 0);");
        }

        /// <summary>
        /// Selects company A1 and March 2024, the period Dati seeds, so imports into it collide
        /// with existing data.
        /// </summary>
        private static void ScegliPeriodo(Form form)
        {
            Utente.Scegli(form, "cmbAzienda", "A1");
            Maschera.Campo<NumericUpDown>(form, "udMese").Value = 3;
            Maschera.Campo<NumericUpDown>(form, "udAnno").Value = 2024;
        }

        /// <summary>
        /// Fetches a DataSet field of the form by name and returns one of its tables, so tests can
        /// read what the grids are bound to.
        /// </summary>
        private static DataTable Tabella(Form form, string dataSet, string tabella) => Maschera.Campo<DataSet>(form, dataSet).Tables[tabella];

        [Fact]
        public void ImportScriveIlTracciatoEImportaIlCsvSommandoIContiRipetuti()
        {
            using (var archivio = new Archivio())
            {
                // Only the company is seeded, so March 2024 is still free and the import is not
                // rejected as a duplicate period.
                archivio.Esegui("INSERT INTO Aziende VALUES ('A1', 'ROSSI')");
                string tracciato = Path.Combine(archivio.Cartella, "tracciato.csv");
                string csv = Path.Combine(archivio.Cartella, "bilancio.csv");
                // Semicolon-separated, with an Italian number format ("1.234,50" means 1234.5),
                // and account 100 repeated so the import has to merge it.
                File.WriteAllText(csv, "Conto;Descrizione Conto;Importo Dare;Importo Avere\n100;CASSA;1.234,50;0,00\n200;DEBITI;0;50,25\n100;CASSA;10,00;2,00\n");

                var form = Maschera.Apri<frmImportBilancio>();
                using (new Dialoghi(tracciato))
                    Utente.Clic(form, "cmdGeneraFileEsempio");
                // The generated template is exactly the four-column header, with no data rows and
                // no trailing newline.
                Assert.Equal("Conto;Descrizione Conto;Importo Dare;Importo Avere", File.ReadAllText(tracciato));

                ScegliPeriodo(form);
                using (var dialoghi = new Dialoghi(csv, DialogResult.Yes))
                {
                    Utente.Clic(form, "cmdImporta");
                    Assert.Contains("Importazione terminata.", dialoghi.Messaggi);
                }
                // The two 100 rows merge: debit 1234.50 + 10.00 = 1244.5, credit 0.00 + 2.00 = 2.
                // Replace turns any decimal comma in the archive text into a point, so the check
                // does not depend on culture.
                Assert.Equal("A1;3;2024;100;CASSA;1244.5;2|A1;3;2024;200;DEBITI;0;50.25",
                    archivio.Testo("SELECT * FROM BilancioImport ORDER BY ContoPDC").Replace(',', '.'));
            }
        }

        [Fact]
        public void ImportRifiutaUnPeriodoGiaPresenteEUnFileSenzaQuattroColonne()
        {
            using (var archivio = new Archivio())
            {
                Dati(archivio);
                string csv = Path.Combine(archivio.Cartella, "bilancio.csv");
                string tre = Path.Combine(archivio.Cartella, "tre.csv");
                File.WriteAllText(csv, "Conto;Descrizione;Dare;Avere\n500;ALTRO;1;0\n");
                File.WriteAllText(tre, "Conto;Descrizione;Dare\n500;ALTRO;1\n");

                var form = Maschera.Apri<frmImportBilancio>();
                ScegliPeriodo(form);
                // The first click gets the valid file but the March 2024 period that Dati already
                // filled; the second click gets the three-column file. Each must be refused with
                // its own message.
                using (var dialoghi = new Dialoghi(csv, tre))
                {
                    Utente.Clic(form, "cmdImporta");
                    Utente.Clic(form, "cmdImporta");
                    Assert.StartsWith("Attenzione! Azienda/mese/anno già presente in archivio.", dialoghi.Messaggi[0]);
                    Assert.Equal("Nel file sono presenti 3 colonne invece che le 4 richieste. File non conforme.", dialoghi.Messaggi[1]);
                }
                // Neither refused file may leave its account 500 in the archive.
                Assert.Empty(archivio.Righe("SELECT * FROM BilancioImport WHERE ContoPDC = '500'"));

                // L'archivio rifiuta la terza riga: non resta nessuna riga del periodo, e l'import si può ripetere
                string righe = Path.Combine(archivio.Cartella, "righe.csv");
                File.WriteAllText(righe, "Conto;Descrizione;Dare;Avere\n600;CASSA;1;0\n601;BANCA;2;0\n602;CLIENTI;3;0\n");
                // The trigger makes the third row of the file fail, to check that the earlier two
                // rows are not kept on their own.
                archivio.Esegui("CREATE TRIGGER guasto BEFORE INSERT ON BilancioImport WHEN NEW.ContoPDC = '602' BEGIN SELECT RAISE(ABORT, 'disco pieno'); END");
                // Month 5 is a free period, so only the failing row can stop this import.
                Maschera.Campo<NumericUpDown>(form, "udMese").Value = 5;
                using (var dialoghi = new Dialoghi(righe, DialogResult.Yes))
                {
                    Utente.Clic(form, "cmdImporta");
                    Assert.StartsWith("Errore durante l'importazione", dialoghi.Messaggi.Last());
                }
                // No month-5 row survives, 600 and 601 included, so the import is all or nothing
                // and the period stays free for a retry.
                Assert.Empty(archivio.Righe("SELECT * FROM BilancioImport WHERE Mese = 5"));
                archivio.Esegui("DROP TRIGGER guasto");
                using (var dialoghi = new Dialoghi(righe, DialogResult.Yes))
                {
                    Utente.Clic(form, "cmdImporta");
                    Assert.Equal("Importazione terminata.", dialoghi.Messaggi.Last());
                }
                // After the trigger is dropped, the same file imports in full: each account with
                // its own debit.
                Assert.Equal("600;1|601;2|602;3", archivio.Testo("SELECT ContoPDC, ImportoD FROM BilancioImport WHERE Mese = 5 ORDER BY 1"));
            }
        }

        [Fact]
        public void BilancioEsternoSalvaEliminaCreaUnPeriodoEdEsporta()
        {
            using (var archivio = new Archivio())
            using (var dialoghi = new Dialoghi())
            {
                Dati(archivio);
                var form = Maschera.Apri<frmBilancioEsterno>();
                Utente.Scegli(form, "cmbAzienda", "A1");
                Utente.Scegli(form, "cmbAnnoMese", "03/2024");
                DataTable conti = Tabella(form, "dataSetBilancioImport", "BilancioImport");
                // Four March accounts (100, 110, 200, 300); the April row is filtered out by the
                // period.
                Assert.Equal(4, conti.Rows.Count);

                // Il conto focalizzato (il primo per conto) va nei campi; si cambia l'avere e si salva
                Assert.Equal("100", Utente.Leggi(form, "txtContoPDC"));
                // The decimal comma is typed as a user would enter it.
                Utente.Scrivi(form, "txtAvere", "3,25");
                Utente.Clic(form, "barButtonItemSalva");
                Utente.Scrivi(form, "txtContoPDC", "400");
                Utente.Scrivi(form, "txtDescrizionePDC", "CREDITI");
                Utente.Scrivi(form, "txtDare", "8");
                Utente.Scrivi(form, "txtAvere", "");
                Utente.Clic(form, "cmdSalva");
                // Account 100 keeps its debit and gets the new 3.25 credit; the new account 400 is
                // stored with credit 0, since its credit field was left empty.
                Assert.Equal("100;CASSA;10;3.25|400;CREDITI;8;0", archivio.Testo(
                    "SELECT ContoPDC, DescrizionePDC, ImportoD, ImportoA FROM BilancioImport WHERE Mese=3 AND ContoPDC IN ('100','400') ORDER BY 1").Replace(',', '.'));

                Utente.Clic(form, "barButtonItemElimina");
                Assert.Empty(archivio.Righe("SELECT * FROM BilancioImport WHERE ContoPDC = '400'"));
                // Un conto che il bilancio non ha non viene dato per eliminato
                Utente.Scrivi(form, "txtContoPDC", "999");
                // 999 exists only as an A2 mapping, not in this balance, so deleting it must
                // report that and change nothing.
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Equal("Conto non presente nel bilancio.", dialoghi.Messaggi.Last());

                // Se l'archivio rifiuta le scritture, il salvataggio e l'eliminazione falliti non restano in sospeso
                archivio.Funzionante(false);
                Utente.Scrivi(form, "txtContoPDC", "500");
                Utente.Scrivi(form, "txtDescrizionePDC", "FONDI");
                Utente.Clic(form, "barButtonItemSalva");
                // A failed save must not leave pending changes in the bound table, and the same
                // holds for the failed delete below.
                Assert.Null(conti.GetChanges());
                Utente.Scrivi(form, "txtContoPDC", "100");
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Null(conti.GetChanges());
                archivio.Funzionante(true);
                Utente.Clic(form, "barButtonItemAnnulla");
                Assert.Equal("", Utente.Leggi(form, "txtContoPDC"));
                Utente.Clic(form, "barButtonItemStampa");
                // Printing is checked only by the preview form it opens.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "GridPrintPreview");

                string xlsx = Path.Combine(archivio.Cartella, "bilancio.xlsx");
                using (new Dialoghi(xlsx))
                    Utente.Clic(form, "barButtonItemExcel");
                using (var cartella = new XLWorkbook(xlsx))
                {
                    var foglio = cartella.Worksheets.First();
                    Assert.Equal("Conto", foglio.Cell(1, 1).GetString());
                    Assert.Equal(10d, foglio.Cell(2, 3).GetDouble());
                    // Header plus the four March accounts: 400 was deleted and the save of 500
                    // failed. Cell (2,3) is account 100's debit.
                    Assert.Equal(5, foglio.LastRowUsed().RowNumber());
                }

                Form nuovoPeriodo = null;
                // The callback fills the new-period dialog with May 2025 and confirms it, and
                // keeps the form so the test can check it was disposed afterwards.
                using (new Dialoghi((System.Action<Form>)(f =>
                {
                    nuovoPeriodo = f;
                    Maschera.Campo<NumericUpDown>(f, "udMese").Value = 5;
                    Maschera.Campo<NumericUpDown>(f, "udAnno").Value = 2025;
                    Utente.Clic(f, "cmdOK");
                })))
                    Utente.Clic(form, "cmdNewAnnoMese");
                Assert.True(nuovoPeriodo.IsDisposed);
                Assert.Equal("05/2025", Maschera.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(form, "cmbAnnoMese").EditValue);
                // The new period has no accounts yet, so the grid table is empty.
                Assert.Empty(conti.Rows);
            }
        }

        [Fact]
        public void AbbinamentiAbbinaRimuoveEDuplica()
        {
            using (var archivio = new Archivio())
            using (var dialoghi = new Dialoghi())
            {
                Dati(archivio);
                // A2 gets account 100 in its balance. Its only mapping is 999, so 100 stays
                // unmatched there even though A1 has matched it.
                archivio.Esegui("INSERT INTO BilancioImport VALUES ('A2', 3, 2024, '100', 'CASSA', 1, 0)");
                var form = Maschera.Apri<frmAbbinamenti>();
                string Conti(string tabella) => string.Join(",", Tabella(form, "dataSetAbbinamenti", tabella).Rows.Cast<DataRow>().Select(r => r["ContoPDC"]));
                // Il conto 100 abbinato in A1 resta da abbinare in A2
                Utente.Scegli(form, "cmbAzienda", "A2");
                Assert.Equal("100", Conti("ContiNonAbbinati"));
                // A2 non ha voci nello schema: senza una voce focalizzata non si abbina né si rimuove nulla
                Utente.Clic(form, "cmdAbbina");
                Assert.Equal("100", Conti("ContiNonAbbinati"));
                Utente.Scegli(form, "cmbAzienda", "A1");
                // In A1, 100, 110 and 200 are mapped, leaving 300; the matched list shows the
                // accounts of the first item (ATTIVO).
                Assert.Equal("300", Conti("ContiNonAbbinati"));
                Assert.Equal("100,110", Conti("ContiAbbinati"));
                Utente.Scegli(form, "cmbAzienda", "A2");
                Utente.Clic(form, "cmdDisabbina");
                // Unmatching with A2 focused leaves every mapping row, A1's included, as it was.
                Assert.Equal("A1;1;100|A1;1;110|A1;2;200|A2;5;999", archivio.Testo("SELECT * FROM RaccordoConti ORDER BY 1, 2, 3"));
                Utente.Scegli(form, "cmbAzienda", "A1");

                // Row 1 is PASSIVO (item 2), so the matched 300 joins 200 under item 2 and nothing
                // is left unmatched.
                Utente.Riga(form, "gridControlSchemaRiclassificato", 1);
                Utente.Clic(form, "cmdAbbina");
                Assert.Equal("A1;2;200|A1;2;300", archivio.Testo("SELECT * FROM RaccordoConti WHERE CodiceAZ='A1' AND CodiceSC=2 ORDER BY ContoPDC"));
                Assert.Empty(Tabella(form, "dataSetAbbinamenti", "ContiNonAbbinati").Rows);

                Utente.Clic(form, "cmdDisabbina");
                // Unmatching removes 200, the first matched account of item 2, and leaves 300.
                Assert.Equal("A1;2;300", archivio.Testo("SELECT * FROM RaccordoConti WHERE CodiceAZ='A1' AND CodiceSC=2"));

                // The callback copies A1's mappings to A2 in the duplicate dialog and closes it.
                using (var duplica = new Dialoghi((System.Action<Form>)(f =>
                {
                    Utente.Scegli(f, "cmbAziendaOrigine", "A1");
                    Utente.Scegli(f, "cmbAziendaDestinazione", "A2");
                    Utente.Clic(f, "cmdDuplica");
                    f.Close();
                })))
                    Utente.Clic(form, "cmdDuplica");
                // A2 now holds exactly A1's mappings, and its old 999 row is gone, so duplicating
                // replaces the target company's mappings.
                Assert.Equal("A2;1;100|A2;1;110|A2;2;300", archivio.Testo("SELECT * FROM RaccordoConti WHERE CodiceAZ='A2' ORDER BY CodiceSC, ContoPDC"));
            }
        }

        [Fact]
        public void RiclassificatoTotaliPerVoceEPerContoEdEsportazioni()
        {
            using (var archivio = new Archivio())
            using (var dialoghi = new Dialoghi())
            {
                Dati(archivio);
                var form = Maschera.Apri<frmBilancioRiclassificato>();
                Utente.Scegli(form, "cmbAzienda", "A1");
                Utente.Scegli(form, "cmbAnnoMese", "03/2024");

                // The expected strings use a decimal comma because row values are turned into text
                // with the current culture.
                string Righe(string tabella, string colonne) => string.Join("|", Tabella(form, "dataSetBilancioRiclassificato", tabella)
                    .Rows.Cast<DataRow>().Select(r => string.Join(";", colonne.Split(',').Select(c => r[c]))));
                // ATTIVO sums 100 and 110: debit 10 + 5.5 = 15.5, credit 0 + 1 = 1, balance 14.5.
                // PASSIVO is 200 alone: 0 - 20 = -20. Unmapped 300 and the April row do not count.
                Assert.Equal("1;ATTIVO;15,5;1;14,5|2;PASSIVO;0;20;-20", Righe("BilancioRiclassificato", "CodiceSC,DescrizioneSC,Dare,Avere,Saldo"));
                Assert.Equal("1;100;CASSA;10;0;10|1;110;BANCA;5,5;1;4,5|2;200;DEBITI;0;20;-20",
                    Righe("BilancioRiclassificatoDettaglio", "CodiceSC,ContoPDC,DescrizionePDC,Dare,Avere,Saldo"));

                string xlsx = Path.Combine(archivio.Cartella, "riclassificato.xlsx");
                string csv = Path.Combine(archivio.Cartella, "riclassificato.csv");
                using (new Dialoghi(xlsx, csv))
                {
                    Utente.Clic(form, "barButtonItemExcel");
                    Utente.Clic(form, "barButtonItemCSV");
                }
                using (var cartella = new XLWorkbook(xlsx))
                    Assert.Equal(-20d, cartella.Worksheets.First().Cell(3, 5).GetDouble());
                string[] righe = File.ReadAllLines(csv);
                // A header plus one line per schema item; amounts are written with two decimals
                // and a decimal comma.
                Assert.Equal(3, righe.Length);
                Assert.StartsWith("1;ATTIVO;15,50;1,00;14,50", righe[1]);
            }
        }
    }
}
