/*
 * Drives the menu, company, balance-schema, schema-duplication and about forms as a user would,
 * each test on a fresh Archivio, and checks the outcome in the database through Archivio.Testo
 * rather than in the form. Database failures are simulated with Funzionante(false). After each one
 * the tests require the form's DataTable to hold no pending changes, so a refused write is not
 * left waiting to be sent again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RiclassificazioneBilancio.Form;
using Xunit;

namespace RiclassificazioneBilancioTests
{
    /// <summary>Menu, aziende, schema di bilancio (con la duplica) e info.</summary>
    public class AnagraficheTest
    {
        [Fact]
        public void OgniVoceEOgniPulsanteDelMenuApreLaSuaMaschera()
        {
            using (var archivio = new Archivio())
            {
                var menu = Maschera.Apri<FrmMenu>();
                // Each pair is a menu field (ribbon item or button) and the form type it should
                // open.
                var attese = new (string comando, Type maschera)[]
                {
                    ("barButtonItemAziende", typeof(FrmAziende)), ("barButtonItemBilanciEsterni", typeof(frmBilancioEsterno)),
                    ("barButtonItemSchemaBilancio", typeof(frmSchemaExcel)), ("barButtonItemImportBilanci", typeof(frmImportBilancio)),
                    ("barButtonItemAbbinamentoConti", typeof(frmAbbinamenti)), ("barButtonItemBilancioRiclassificato", typeof(frmBilancioRiclassificato)),
                    ("barButtonItemInfo", typeof(frmAbout)), ("cmdAziende", typeof(FrmAziende)), ("cmdBilanciEsterni", typeof(frmImportBilancio)),
                    ("cmdAbbinamentoConti", typeof(frmAbbinamenti)), ("cmdBilancioRiclassificato", typeof(frmBilancioRiclassificato)),
                };
                foreach (var (comando, maschera) in attese)
                {
                    Utente.Clic(menu, comando);
                    // The form just opened is the last one in OpenForms; disposing it keeps it
                    // from being taken for the next one.
                    Form aperta = Application.OpenForms.Cast<Form>().Last();
                    Assert.IsType(maschera, aperta);
                    aperta.Dispose();
                }
            }
        }

        [Fact]
        public void AziendeSalvaModificaEliminaESvuota()
        {
            // The single queued Yes answers the first message box, and any later box gets OK.
            using (var archivio = new Archivio())
            using (var dialoghi = new Dialoghi(DialogResult.Yes))
            {
                var form = Maschera.Apri<FrmAziende>();
                Utente.Scrivi(form, "txtCodiceAZ", "AZ1");
                Utente.Scrivi(form, "txtDescrizioneAZ", "ROSSI SPA");
                Utente.Clic(form, "barButtonItemSalva");
                Utente.Scrivi(form, "txtCodiceAZ", "AZ2");
                Utente.Scrivi(form, "txtDescrizioneAZ", "BIANCHI SRL");
                Utente.Clic(form, "barButtonItemSalva");
                // ORDER BY fixes the row order the text is compared in.
                Assert.Equal("AZ1;ROSSI SPA|AZ2;BIANCHI SRL", archivio.Testo("SELECT * FROM Aziende ORDER BY CodiceAZ"));

                // Il clic su una riga la richiama nei campi; Salva la modifica
                Utente.Riga(form, "gridControlAziende", 0);
                // Grid row 0 holds AZ2, so the click loads AZ2 into the fields.
                Assert.Equal("AZ2", Utente.Leggi(form, "txtCodiceAZ"));
                Utente.Scrivi(form, "txtDescrizioneAZ", "BIANCHI SPA");
                Utente.Clic(form, "barButtonItemSalva");
                Assert.Equal("AZ1;ROSSI SPA|AZ2;BIANCHI SPA", archivio.Testo("SELECT * FROM Aziende ORDER BY CodiceAZ"));

                // Elimina deletes the company shown in the fields, AZ2, and clears them.
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Equal("AZ1;ROSSI SPA", archivio.Testo("SELECT * FROM Aziende"));
                Assert.Equal("", Utente.Leggi(form, "txtCodiceAZ"));

                Utente.Scrivi(form, "txtCodiceAZ", "AZ3");
                // AZ3 has no description, so saving is refused with a message and nothing is
                // written.
                Utente.Clic(form, "barButtonItemSalva");
                Assert.Contains("Indicare la descrizione dell'azienda.", dialoghi.Messaggi);
                Utente.Scrivi(form, "txtDescrizioneAZ", "VERDI");
                // Annulla clears both fields, and VERDI is never stored.
                Utente.Clic(form, "barButtonItemAnnulla");
                Assert.Equal("", Utente.Leggi(form, "txtCodiceAZ") + Utente.Leggi(form, "txtDescrizioneAZ"));
                Assert.Equal("AZ1;ROSSI SPA", archivio.Testo("SELECT * FROM Aziende"));

                // Se l'archivio rifiuta le scritture, la modifica, l'aggiunta e l'eliminazione fallite non restano in sospeso
                var aziende = Maschera.Campo<DataSet>(form, "dataSetAziende").Tables["Aziende"];
                // From here the program's connection opens the empty file, so every write fails.
                archivio.Funzionante(false);
                Utente.Scrivi(form, "txtCodiceAZ", "AZ1");
                Utente.Scrivi(form, "txtDescrizioneAZ", "ROSSI SRL");
                // Changing AZ1 to ROSSI SRL fails. The next save, with code AZ4 and the same
                // description, tries an insert that fails too.
                Utente.Clic(form, "barButtonItemSalva");
                Utente.Scrivi(form, "txtCodiceAZ", "AZ4");
                Utente.Clic(form, "barButtonItemSalva");
                // GetChanges returns null only when no row is added, modified or deleted.
                Assert.Null(aziende.GetChanges());
                Utente.Scrivi(form, "txtCodiceAZ", "AZ1");
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Null(aziende.GetChanges());
                // The failed change is undone in memory too: AZ1 still has the description stored
                // in the database.
                Assert.Equal("ROSSI SPA", aziende.Rows.Find("AZ1")["DescrizioneAZ"]);
            }
        }

        /// <summary>
        /// Two companies are set up: A1 has voices 1 and 2, and A2 has only voice 9. Accounts 100
        /// and 110 are tied to voice 1 of A1, and account 200 to voice 2. The INSERTs list no
        /// columns, so they follow schema.sql's column order.
        /// </summary>
        private static void Schema(Archivio archivio)
        {
            archivio.Esegui(@"INSERT INTO Aziende VALUES ('A1', 'ROSSI'), ('A2', 'BIANCHI');
                INSERT INTO SchemaRiclassificato VALUES ('A1', 1, 'ATTIVO'), ('A1', 2, 'PASSIVO'), ('A2', 9, 'VECCHIA');
                INSERT INTO RaccordoConti VALUES ('A1', 1, '100'), ('A1', 1, '110'), ('A1', 2, '200');");
        }

        [Fact]
        public void SchemaSalvaEEliminaUnaVoceConISuoiAbbinamenti()
        {
            using (var archivio = new Archivio())
            using (var dialoghi = new Dialoghi(DialogResult.Yes))
            {
                Schema(archivio);
                var form = Maschera.Apri<frmSchemaExcel>();
                // Choosing A1 loads only its two voices, not A2's.
                Utente.Scegli(form, "cmbAzienda", "A1");
                Assert.Equal(2, Maschera.Campo<DataSet>(form, "dataSetSchemaRiclassificato").Tables["SchemaRiclassificato"].Rows.Count);

                Utente.Scrivi(form, "txtCodiceSC", "3");
                Utente.Scrivi(form, "txtDescrizioneSC", "RICAVI");
                Utente.Clic(form, "barButtonItemSalva");
                // Voice 3 was added next to the two existing ones.
                Assert.Equal("1;ATTIVO|2;PASSIVO|3;RICAVI", archivio.Testo("SELECT CodiceSC, DescrizioneSC FROM SchemaRiclassificato WHERE CodiceAZ='A1' ORDER BY 1"));

                // La voce 1 e i suoi abbinamenti vanno via; quelli della voce 2 restano
                Utente.Riga(form, "gridControlSchemaRiclassificato", 1);
                // Row 1 is clicked first so that going to row 0 changes the current cell and the
                // voice is loaded.
                Utente.Riga(form, "gridControlSchemaRiclassificato", 0);
                Assert.Equal("ATTIVO", Utente.Leggi(form, "txtDescrizioneSC"));
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Equal("2;PASSIVO|3;RICAVI", archivio.Testo("SELECT CodiceSC, DescrizioneSC FROM SchemaRiclassificato WHERE CodiceAZ='A1' ORDER BY 1"));
                // Accounts 100 and 110 went with voice 1, and only voice 2's account is left.
                Assert.Equal("A1;2;200", archivio.Testo("SELECT * FROM RaccordoConti"));
                Assert.Contains("Voce eliminata.", dialoghi.Messaggi);

                Utente.Clic(form, "barButtonItemAnnulla");
                Utente.Clic(form, "barButtonItemSalva");
                // After Annulla the voice is empty, so saving asks for one.
                Assert.Contains("Indicare una voce schema.", dialoghi.Messaggi);

                // Un numero voce non intero non si salva né si elimina
                Utente.Scrivi(form, "txtCodiceSC", "12345678901");
                Utente.Scrivi(form, "txtDescrizioneSC", "COSTI");
                // 12345678901 is more than 2147483647, the largest Int32, so it is not a valid
                // voice number. Saving is refused, and deleting asks to recall a voice instead.
                Utente.Clic(form, "barButtonItemSalva");
                Assert.Contains("Indicare un numero voce valido.", dialoghi.Messaggi);
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Contains("Richiama la voce da eliminare.", dialoghi.Messaggi);

                // Se l'archivio rifiuta le scritture, il salvataggio e l'eliminazione falliti non restano in sospeso
                var schema = Maschera.Campo<DataSet>(form, "dataSetSchemaRiclassificato").Tables["SchemaRiclassificato"];
                archivio.Funzionante(false);
                Utente.Scrivi(form, "txtCodiceSC", "4");
                Utente.Clic(form, "barButtonItemSalva");
                // The failed save shows an error message that starts this way.
                Assert.Contains(dialoghi.Messaggi, m => m.StartsWith("Errore durante il salvataggio"));
                Assert.Null(schema.GetChanges());
                Utente.Scrivi(form, "txtCodiceSC", "2");
                Utente.Clic(form, "barButtonItemElimina");
                Assert.Null(schema.GetChanges());
                // The database is made usable again before printing.
                archivio.Funzionante(true);

                Utente.Clic(form, "barButtonItemStampa");
                // Stampa opens a print preview window, found here by its type name.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "GridPrintPreview");
            }
        }

        [Fact]
        public void LaDuplicaDelloSchemaSostituisceQuelloDellaDestinazione()
        {
            // No answers are queued, so every message box gets OK.
            using (var archivio = new Archivio())
            using (var dialoghi = new Dialoghi())
            {
                Schema(archivio);
                var form = Maschera.Apri<frmSchemaExcelDDuplica>();
                Utente.Scegli(form, "cmbAziendaOrigine", "A1");
                Utente.Scegli(form, "cmbAziendaDestinazione", "A1");
                Utente.Clic(form, "cmdDuplica");
                // The same company as origin and destination is refused with a message.
                Assert.Contains("L'azienda di origine e quella di destinazione non può essere la stessa.", dialoghi.Messaggi);

                Utente.Scegli(form, "cmbAziendaDestinazione", "A2");
                Utente.Clic(form, "cmdDuplica");
                // A2's voice 9 is gone: the copy replaced A2's schema with A1's two voices.
                Assert.Equal("1;ATTIVO|2;PASSIVO", archivio.Testo("SELECT CodiceSC, DescrizioneSC FROM SchemaRiclassificato WHERE CodiceAZ='A2' ORDER BY 1"));
                // The origin keeps its two voices.
                Assert.Equal(2, archivio.Righe("SELECT * FROM SchemaRiclassificato WHERE CodiceAZ='A1'").Count);
            }
        }

        [Fact]
        public void InfoMostraNomeVersioneEAutore()
        {
            var form = Maschera.Apri<frmAbout>();
            Assert.Equal("Riclassificazione Bilancio", Utente.Leggi(form, "lblProdotto"));
            Assert.Equal("Versione: 2.2.1", Utente.Leggi(form, "lblVersione"));
            Assert.Contains("Lumaris Software", Utente.Leggi(form, "lblAzienda"));
            Utente.Clic(form, "cmdChiudi");
            // Chiudi may either dispose or hide the window, and both count as closed here.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
