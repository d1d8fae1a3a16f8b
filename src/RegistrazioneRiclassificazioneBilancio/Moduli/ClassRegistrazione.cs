using System;
using System.Globalization;
using SKeyLicenzaRiclassificazioneBilancio;

namespace RegistrazioneRiclassificazioneBilancio.Moduli
{
    /// <summary>
    /// Controllo della licenza all'avvio, sul numero di licenza salvato nel file XML (Licenza).
    /// </summary>
    public class ClassRegistrazione : Licenza
    {
        /// <summary>
        /// Length of the trial in days, counted from the stored activation date.
        /// </summary>
        private const int GiorniProva = 15;
        private bool finito = false;

        public void ControlloAttivazione()
        {
            // Legge il numero di licenza salvato e lo verifica sul codice macchina
            RecuperaLicenza();
            ControlloLicenza();
            finito = true;
        }

        public bool FinitoAttivazione()
        {
            return finito;
        }

        /// <summary>
        /// A full licence is enough on its own. Without it, only the trial flag counts, and then
        /// only with an activation date in ddMMyyyy. An unparsable date returns false.
        /// </summary>
        public bool PresenzaLicenza()
        {
            if (RestuiscimLicenza()) return true;
            if (!RestuisciM15GG()) return false;

            // Periodo di prova: valido per 15 giorni dalla data di attivazione
            DateTime dataAttivazione;
            if (!DateTime.TryParseExact(mDataAttivazione, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dataAttivazione)) return false;
            // Both ends are inclusive, so activation on day 1 stays valid through day 16. A future
            // activation date also fails.
            return DateTime.Today >= dataAttivazione && DateTime.Today <= dataAttivazione.AddDays(GiorniProva);
        }
    }
}
