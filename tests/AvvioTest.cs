/*
 * Tests startup, the choice of the archive, the licence check and the recording of the program
 * version. Two tests start the built program as its own mono process with HOME set to a folder
 * inside the archive's. That way Mono's registry under HOME/.mono and the data folder under
 * HOME/.local/share belong to that test alone. The other tests call the licence and registration
 * classes in this process after CartellaDati redirects XDG_DATA_HOME.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using RegistrazioneRiclassificazioneBilancio.Moduli;
using RiclassificazioneBilancio.Moduli;
using SKeyLicenzaRiclassificazioneBilancio;
using Xunit;

namespace RiclassificazioneBilancioTests
{
    /// <summary>Avvio, scelta dell'archivio, controllo della licenza e registrazione della versione.</summary>
    public class AvvioTest
    {
        /// <summary>
        /// Sets XDG_DATA_HOME for this process to a folder inside the archive's and returns the
        /// path where the licence XML is expected under it.
        /// </summary>
        private static string CartellaDati(Archivio archivio)
        {
            string dati = Path.Combine(archivio.Cartella, "dati");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dati);
            return Path.Combine(dati, "ZallaFen", Licenza.NomeFileXML);
        }

        private static Process Avvia(string home)
        {
            // UseShellExecute must be false for EnvironmentVariables to reach the child.
            var avvio = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RiclassificazioneBilancio.exe") + "\"") { UseShellExecute = false };
            avvio.EnvironmentVariables["HOME"] = home;
            // Without XDG_DATA_HOME the child falls back to HOME/.local/share, where the licence
            // file is looked for after the run.
            avvio.EnvironmentVariables.Remove("XDG_DATA_HOME");
            return Process.Start(avvio);
        }

        private static void AttendiLaFine(Process programma, string motivo)
        {
            // Waits up to 90000 ms, i.e. 90 seconds. A program still running is killed so it does
            // not outlive the test, and then the assertion fails.
            bool finito = programma.WaitForExit(90000);
            if (!finito) programma.Kill();
            Assert.True(finito, motivo);
        }

        [Fact]
        public void SenzaLicenzaIlProgrammaFinisceAlControlloEIlMenuNonSiApre()
        {
            using (var archivio = new Archivio())
            {
                // L'impostazione Connessione salvata da un avvio precedente punta all'archivio
                string home = Path.Combine(archivio.Cartella, "home");
                // This is the folder, in lower case, that Mono's registry keeps for the key
                // Interaction.GetSetting opens for this program's settings. Its values.xml holds
                // the Connessione value pointing at the archive.
                string costanti = Path.Combine(home, ".mono/registry/CurrentUser/software/vb and vba program settings/riclassificazionebilancio/costanti");
                Directory.CreateDirectory(costanti);
                File.WriteAllText(Path.Combine(costanti, "values.xml"),
                    "<values><value name=\"Connessione\" type=\"string\">" + archivio.File + "</value></values>");

                using (Process programma = Avvia(home))
                    AttendiLaFine(programma, "il programma non è terminato al controllo della licenza");

                // After the run the settings still point at the archive and also hold the version.
                string impostazioni = File.ReadAllText(Path.Combine(costanti, "values.xml"));
                Assert.Contains(archivio.File, impostazioni);
                Assert.Contains("2.2.1", impostazioni);
                // The licence file under HOME/.local/share shows the check was made.
                Assert.True(File.Exists(Path.Combine(home, ".local/share/ZallaFen", Licenza.NomeFileXML)), "il controllo della licenza non è stato fatto");
                // _RELEASE stays empty: no version was recorded in the database before the program
                // ended.
                Assert.Empty(archivio.Righe("SELECT * FROM _RELEASE"));
            }
        }

        [Fact]
        public void UnErroreAllAvvioVieneMostratoEIlProgrammaTermina()
        {
            using (var archivio = new Archivio())
            {
                // Il registro dell'utente non si può scrivere: al posto della cartella .mono c'è un file
                string home = Path.Combine(archivio.Cartella, "home");
                Directory.CreateDirectory(home);
                // A file named .mono takes the place of the registry folder, so writing settings
                // fails at startup.
                File.WriteAllText(Path.Combine(home, ".mono"), "");
                // Each round waits 3 seconds for the program to end. Otherwise xdotool, which
                // needs an X display, presses Return on the window titled exactly Errore. There
                // are at most 30 rounds before the final wait.
                using (Process programma = Avvia(home))
                {
                    // L'utente risponde OK al messaggio d'errore (di nuovo, finché il programma non termina)
                    for (int i = 0; i < 30 && !programma.WaitForExit(3000); i++)
                        using (Process ok = Process.Start("xdotool", "search --name \"^Errore$\" windowfocus key Return"))
                            ok.WaitForExit(10000);
                    AttendiLaFine(programma, "dopo l'errore all'avvio il programma non è terminato");
                }
            }
        }

        /// <summary>
        /// Runs under an Italian and a US culture, to show the date check does not depend on the
        /// current culture.
        /// </summary>
        [Theory]
        [InlineData("it-IT")]
        [InlineData("en-US")]
        public void LaRegistrazioneDaLicenzaConIlFlagOPerQuindiciGiorniDallAttivazione(string cultura)
        {
            // The culture is restored in finally so later tests keep theirs.
            CultureInfo prima = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(cultura);
            try
            {
                using (var archivio = new Archivio())
                {
                    CartellaDati(archivio);
                    var registrazione = new ClassRegistrazione();
                    // FinitoAttivazione is false before ControlloAttivazione and true after it,
                    // with no licence number and no licence.
                    Assert.False(registrazione.FinitoAttivazione());
                    registrazione.ControlloAttivazione();
                    Assert.True(registrazione.FinitoAttivazione());
                    Assert.Equal("", registrazione.NLicenza);
                    Assert.False(registrazione.PresenzaLicenza());
                }

                // mLicenza alone is enough for PresenzaLicenza.
                var licenza = new ClassRegistrazione { mLicenza = true };
                Assert.True(licenza.PresenzaLicenza());
                var prova = new ClassRegistrazione { m15GG = true };
                // With m15GG, an activation date 3 days ago, written ddMMyyyy, is accepted, and
                // one 20 days ago is refused.
                Licenza.mDataAttivazione = DateTime.Today.AddDays(-3).ToString("ddMMyyyy", CultureInfo.InvariantCulture);
                Assert.True(prova.PresenzaLicenza());
                Licenza.mDataAttivazione = DateTime.Today.AddDays(-20).ToString("ddMMyyyy", CultureInfo.InvariantCulture);
                Assert.False(prova.PresenzaLicenza());
                // 99999999 is not a ddMMyyyy date (day 99), so it is refused.
                Licenza.mDataAttivazione = "99999999";
                Assert.False(prova.PresenzaLicenza());
            }
            finally { CultureInfo.CurrentCulture = prima; }
        }

        [Fact]
        public void LaVersioneVieneInseritaAlPrimoAvvioEAggiornataAiSuccessivi()
        {
            using (var archivio = new Archivio())
            {
                // The first call gives _RELEASE a row holding 2;2;1.
                Assert.True(BasConversioni.Conversioni());
                Assert.Equal("2;2;1", archivio.Testo("SELECT Major, Minor, Revision FROM _RELEASE"));

                // After an older version is written, the next call brings the row back to the
                // current one instead of adding a second.
                archivio.Esegui("UPDATE _RELEASE SET Major = 1, Minor = 9, Revision = 5");
                Assert.True(BasConversioni.Conversioni());
                Assert.Equal("2;2;1", archivio.Testo("SELECT Major, Minor, Revision FROM _RELEASE"));
            }
        }

        [Fact]
        public void LicenzaConverteEConservaIDati()
        {
            using (var archivio = new Archivio())
            {
                string xml = CartellaDati(archivio);
                // Hex2Dec reads hex digits in either case: ff is 255 and 1F is 31.
                Assert.Equal("255", Licenza.Hex2Dec("ff"));
                Assert.Equal("31", Licenza.Hex2Dec("1F"));
                // ConvertiNomeNodo maps known node names, and an unknown name gives an empty
                // string.
                Assert.Equal("Codbackup", Licenza.ConvertiNomeNodo("NLicenza"));
                Assert.Equal("CodripristinoNullo", Licenza.ConvertiNomeNodo("CodiceMacchinaNullo"));
                Assert.Equal("", Licenza.ConvertiNomeNodo("Sconosciuto"));

                var licenza = new Licenza { NLicenza = "ABC123" };
                licenza.SalvaLicenza();
                Assert.True(File.Exists(xml));
                // A new Licenza reads the number back from the file, not from the instance that
                // saved it.
                Assert.Equal("ABC123", new Licenza().RecuperaLicenza());
                Licenza.SalvaGUID("guid-1");
                Assert.Equal("guid-1", licenza.RecuperaGUID());
            }
        }

        [Fact]
        public void SenzaIdProcessoreSiUsaIlCodiceMacchinaFissoEloSiSegna()
        {
            using (var archivio = new Archivio())
            {
                CartellaDati(archivio);
                // Mono non ha WMI: l'id del processore non si trova
                Assert.Equal("1F8BFBFF000206C2", new Licenza().CodiceMacchinaRilevato());
                // A fixed code is used when no processor id is found. It is written to the XML
                // with CodiceMacchinaNullo set to SI, and the next call returns the same code.
                Assert.Equal("SI", Licenza.mLeggiDatoXml("RiclassificazioneBilancio", "CodiceMacchinaNullo"));
                Assert.Equal("1F8BFBFF000206C2", Licenza.mLeggiDatoXml("RiclassificazioneBilancio", "CodiceMacchina"));
                Assert.Equal("1F8BFBFF000206C2", new Licenza().CodiceMacchinaRilevato());
            }
        }

        [Fact]
        public void UnNumeroDiLicenzaSbagliatoVieneRifiutato()
        {
            using (var archivio = new Archivio())
            {
                CartellaDati(archivio);
                var licenza = new Licenza { NLicenza = "1" };
                // Number 1 is refused, and so is a Licenza with no number.
                Assert.False(licenza.VerificaNumeroLicenza());
                Assert.False(new Licenza().VerificaNumeroLicenza());

                using (var dialoghi = new Dialoghi())
                {
                    // ControlloLicenza shows the invalid-key message, which Dialoghi answers with
                    // OK.
                    licenza.ControlloLicenza();
                    Assert.Contains(dialoghi.Messaggi, m => m.StartsWith("Chiave di attivazione licenza non valido"));
                }
                // After the failed check, neither the licence flag nor the fifteen-day flag is
                // set.
                Assert.False(licenza.RestuiscimLicenza());
                Assert.False(licenza.RestuisciM15GG());
            }
        }
    }
}
