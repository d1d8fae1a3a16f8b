/*
 * Checks a license number against a code taken from the machine's processor ID, and keeps the
 * result in two flags and an activation date. The license is stored as hex. Both checks convert it
 * and the machine code to decimal with Hex2Dec, subtract them and a constant, and read the
 * 14-digit result as two flag digits, four more digits and an eight-digit date. The machine code,
 * the license, a GUID and a fallback marker live in one XML file under the user's local
 * application data folder. mLeggiDatoXml and mScriviDatoXml read and write that file, translating
 * logical names through ConvertiNomeNodo and creating the file when it is missing. NLicenza must
 * be filled, for example by RecuperaLicenza, before ControlloLicenza or VerificaNumeroLicenza is
 * called.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Management; // Necessario per ManagementObjectSearcher


namespace SKeyLicenzaRiclassificazioneBilancio
{
    public class Licenza
    {
        /// <summary>
        /// True when the second digit of the decoded value is 1; only the two checks set it.
        /// </summary>
        public bool m15GG = false;
        /// <summary>
        /// True when the first digit of the decoded value is 1.
        /// </summary>
        public bool mLicenza = false;
        /// <summary>
        /// License number as a hex string; both checks decode it and treat an empty value as no
        /// license.
        /// </summary>
        public string NLicenza = "";

        public string GUID = "";
        /// <summary>
        /// Static, so all instances share it, unlike the flags; it holds the last eight digits of
        /// the decoded value (ddMMyyyy), or an empty string before a successful check.
        /// </summary>
        public static string mDataAttivazione = "";

        /// <summary>
        /// File name inside the "ZallaFen" folder of local application data, used by every XML read
        /// and write.
        /// </summary>
        public static string NomeFileXML = "backupRiclassificazioneBilancio.xml";
        /// <summary>
        /// Section element created by CreaFileXmlLicenza; readers and writers pass the same name as
        /// a literal, so the two must stay equal.
        /// </summary>
        public static string NomeElementoXML = "RiclassificazioneBilancio";

        public bool RestuiscimLicenza()
        {
            return mLicenza;
        }

        public bool RestuisciM15GG()
        {
            return m15GG;
        }

        /// <summary>
        /// Formats the stored activation date for display, falling back to today's date.
        /// </summary>
        public string RestuiscimDataAttivazione()
        {
            //Controlla se dataAttivazione non nulla !!

            string output = mDataAttivazione;

            DateTime myDate;
            if (!string.IsNullOrWhiteSpace(output) )
            {
                // Eight or more characters are split into day, month and year from the first
                // eight, so "01032020" becomes "01/03/2020"; a shorter non-empty string is left as
                // it is for the parse below.
                if( output.Length >= 8 )
                    output = output.Substring(0, 2) + "/" + output.Substring(2, 2) + "/" + output.Substring(4, 4);
            }
            else
            {
                myDate = DateTime.Now;
                output = myDate.ToString("dd/MM/yyyy");
            }

            // DateTime.TryParse uses the current culture; any string it rejects is replaced with
            // today's date in dd/MM/yyyy.
            if (!DateTime.TryParse(output, out myDate))
            {
                myDate = DateTime.Now;
                output = myDate.ToString("dd/MM/yyyy");
            }

            return output;

        }

        /// <summary>
        /// Runs the full check and reports failures in a message box. All three results are reset
        /// first, so any early return leaves no license, no 15-day flag and an empty date; an empty
        /// NLicenza returns silently.
        /// </summary>
        public void ControlloLicenza()
        {
            mLicenza = false;
            m15GG = false;
            mDataAttivazione = "";

            //Controllo Licenza
            if ( !string.IsNullOrWhiteSpace(NLicenza)  )
            {
                String sicenzaControllo, chiaveControllo;

                //controllo chiave
                string inString = CodiceMacchinaRilevato();

                if ( !string.IsNullOrWhiteSpace(inString) )
                {
                    // Normalize the decimal machine code to exactly 14 digits: a longer string
                    // keeps its last 14, a shorter one is padded with zeros on the right, so
                    // "12345" becomes "12345000000000".
                    chiaveControllo = Hex2Dec(inString);

                    if (chiaveControllo.Length > 14)
                        chiaveControllo = chiaveControllo.Substring(chiaveControllo.Length - 14);
                    else
                        chiaveControllo = chiaveControllo.PadRight(14, '0');

                    double myDoubleTmp;
                    // A machine code whose decimal form doesn't parse stops the check with the
                    // same message as a wrong license.
                    if (!double.TryParse(chiaveControllo, out myDoubleTmp))
                    {
                        MessageBox.Show("Chiave di attivazione licenza non valido. Contattare l'assistenza!", "Controllo Licenza",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    string NLicenzaDEC;
                    // The license is decoded the same way but is not normalized to 14 digits.
                    NLicenzaDEC = Hex2Dec(NLicenza);

                    double chiaveMach = Convert.ToDouble(chiaveControllo);
                    double NLic = Convert.ToDouble(NLicenzaDEC);

                    // The decoded value is the license minus the machine code minus a fixed
                    // constant, so a license number only decodes correctly for the machine code it
                    // was built from.
                    double Lic = -(chiaveMach + 12021971 - NLic);

                    sicenzaControllo = Lic.ToString();

                    // A valid value is positive and prints as exactly 14 digits; for example,
                    // 10000001032020 passes.
                    if (Convert.ToDouble(sicenzaControllo) <= 0 || sicenzaControllo.Length != 14)
                    {
                        MessageBox.Show("Chiave di attivazione licenza non valido. Contattare l'assistenza!", "Controllo Licenza",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    // Each of the first six digits must be 0, 1 or 9; any digit from 2 to 8
                    // rejects the license.
                    for (int i2 = 2; i2 <= 8; i2++)
                    {
                        if (sicenzaControllo.StartsWith(i2.ToString()) ||
                            (sicenzaControllo.Substring(1, 1) == i2.ToString()) ||
                            (sicenzaControllo.Substring(2, 1) == i2.ToString()) ||
                            (sicenzaControllo.Substring(3, 1) == i2.ToString()) ||
                            (sicenzaControllo.Substring(4, 1) == i2.ToString()) ||
                            (sicenzaControllo.Substring(5, 1) == i2.ToString())
                           )
                        {
                            MessageBox.Show("Chiave di attivazione licenza non valido. Contattare l'assistenza!", "Controllo Licenza",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return;
                        }
                    }


                    // Digit 0 grants the license, digit 1 sets the 15-day flag, and digits 6 to 13
                    // are the date; 10000001032020 gives mLicenza true, m15GG false and date
                    // "01032020".
                    if (sicenzaControllo.Substring(0, 1) == "1") mLicenza = true;
                    if (sicenzaControllo.Substring(1, 1) == "1") m15GG = true;

                    mDataAttivazione = sicenzaControllo.Substring(6, 8);
                }
            }
            else
            {
                //Non mostro nessun avviso perchè può succedere che è la prima installazione..
            }
        }

        /// <summary>
        /// Runs the same decoding without messages and returns whether it succeeded. Unlike
        /// ControlloLicenza it doesn't clear the flags or the date first, so a success only sets
        /// them to true and a failure leaves earlier values in place; an empty NLicenza returns
        /// false.
        /// </summary>
        public bool VerificaNumeroLicenza()
        {
            string sicenzaControllo;
            string chiaveControllo;
            string inString;
            int i;
            bool Ritorno = true;

            //controllo chiave

            inString = CodiceMacchinaRilevato();

            if ( !string.IsNullOrWhiteSpace(inString)   )
            {

                chiaveControllo = Hex2Dec(inString);

                if (chiaveControllo.Length > 14)
                    chiaveControllo = chiaveControllo.Substring(chiaveControllo.Length - 14);
                else
                    chiaveControllo = chiaveControllo.PadRight(14, '0');

                if (double.TryParse(chiaveControllo, out double dTemp) == false)
                {
                    return false;
                }

                //controllo Licenza 
                if (!string.IsNullOrWhiteSpace(NLicenza))
                {
                    string NLicenzaDEC;
                    NLicenzaDEC = Hex2Dec(NLicenza);

                    double chiaveMach = Convert.ToDouble(chiaveControllo);
                    double NLic = Convert.ToDouble(NLicenzaDEC);

                    double Lic = -(chiaveMach + 12021971 - NLic);


                    sicenzaControllo = Lic.ToString();

                    if (double.Parse(sicenzaControllo) <= 0 || sicenzaControllo.Length != 14)
                    {
                        return false;
                    }


                    // Same digit rule as ControlloLicenza: any digit from 2 to 8 in the first six
                    // positions rejects the license.
                    for (i = 2; i <= 8; i++)
                    {
                        if ((sicenzaControllo.Substring(0, 1) == i.ToString()) ||
                           (sicenzaControllo.Substring(1, 1) == i.ToString()) ||
                           (sicenzaControllo.Substring(2, 1) == i.ToString()) ||
                           (sicenzaControllo.Substring(3, 1) == i.ToString()) ||
                           (sicenzaControllo.Substring(4, 1) == i.ToString()) ||
                           (sicenzaControllo.Substring(5, 1) == i.ToString())
                           )
                        {
                            return false;
                        }
                    }

                    // Digit 0 sets the license flag, digit 1 the 15-day flag, and digits 6 to 13
                    // give the activation date.
                    if (sicenzaControllo.Substring(0, 1) == "1") mLicenza = true;
                    if (sicenzaControllo.Substring(1, 1) == "1") m15GG = true;

                    mDataAttivazione = sicenzaControllo.Substring(6, 8);
                }
                else
                {
                    return false;
                }
            }
            return Ritorno;
        }

        //**** CONTROLLO DI LICENZA ***
        public string CodiceMacchinaRilevato()
        {
            // Gets the machine code from the ProcessorID of the first Win32_Processor that WMI
            // returns and records it in the XML under CodiceMacchina. If that ID is missing, the
            // query throws, or its Hex2Dec result doesn't parse as a number, a fixed code is used
            // instead and the CodiceMacchinaNullo marker is saved as "SI".
            String sProcessorID = "";

            //Controllo se ho scritto in xml la stringa di codice macchina nullo
            string nomeNodoPadre = "RiclassificazioneBilancio";
            string nomeNodo = "CodiceMacchinaNullo";
            string CodiceMacchinaNullo = Licenza.mLeggiDatoXml(nomeNodoPadre, nomeNodo);
            // Once the marker is set, later calls return the fixed code at once, without querying
            // WMI or rewriting CodiceMacchina.
            if(!string.IsNullOrWhiteSpace(CodiceMacchinaNullo) )
            {
                sProcessorID = "1F8BFBFF000206C2";
                return sProcessorID;
            }


            try
            {
                // Utilizzo un using per gestire automaticamente la distruzione dell'oggetto Searcher
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor"))
                {
                    // Only the first processor counts; any further processors are ignored.
                    foreach (ManagementObject p in searcher.Get())
                    {
                        // Accedo alla proprietà ProcessorID dell'oggetto ManagementObject
                        sProcessorID = p["ProcessorID"]?.ToString();

                        // Esco dal ciclo dopo la prima iterazione
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // In caso di fallimento della query WMI si usa un valore vuoto
                sProcessorID = "";
            }

            if (string.IsNullOrWhiteSpace(sProcessorID))
            {
                //prendo CodiceMacchinaNullo il prima volta che non riesco a trovare l'Id processore
                sProcessorID = "1F8BFBFF000206C2";
                Licenza.mScriviDatoXml(nomeNodoPadre, nomeNodo, "SI");

            }
            else
            {
                //Serve a controllare se Id processore non è numerico
                if (!double.TryParse(Licenza.Hex2Dec(sProcessorID),out double dTemp) )
                {
                    //prendo CodiceMacchinaNullo il prima volta che non riesco a trovare l'Id processore
                    sProcessorID = "1F8BFBFF000206C2";
                    Licenza.mScriviDatoXml(nomeNodoPadre, nomeNodo, "SI");
                }

            }


            //scrivi parametri xml
            Licenza.mScriviDatoXml("RiclassificazioneBilancio", "CodiceMacchina", sProcessorID);


            return sProcessorID;
        }

        #region  **** FUNZIONI DI SUPPORTO ****
        /// <summary>
        /// Converts a hex string to decimal digits by accumulating base 16 in a 64-bit long,
        /// ignoring case: "1F" gives 1*16+15, that is "31", and an empty string gives "0".
        /// </summary>
        public static string Hex2Dec(string numero)
        {
            long Decimal = 0; //NOTA LONG DA 64bit
            int largo = numero.Length;
            char[] arr = numero.ToCharArray();
            int i;
            const string digits = "0123456789ABCDEF";

            for (i = 0; i < largo; i++)
            {
                Decimal *= 16;

                char c = arr[i];

                //** CONVERSIONE CHAR IN VAL **
                int val = digits.IndexOf(Char.ToUpper(c));

                Decimal += val;
            }

            return Decimal.ToString();
        }

        /// <summary>
        /// Saves NLicenza to the XML, where it is stored under the element Codbackup.
        /// </summary>
        public void SalvaLicenza()
        {
            //scrivi parametri xml
            Licenza.mScriviDatoXml("RiclassificazioneBilancio", "NLicenza", NLicenza);
        }

        /// <summary>
        /// Loads the license from the XML into NLicenza and returns it; a missing node or a read
        /// error yields an empty string.
        /// </summary>
        public string RecuperaLicenza()
        {
            //leggi parametri xml
            NLicenza = Licenza.mLeggiDatoXml("RiclassificazioneBilancio", "NLicenza");

            return NLicenza;
        }
        #endregion

        #region  **** GUID ****
        /// <summary>
        /// Stores the GUID in the XML under the element Ripristino.
        /// </summary>
        public static void SalvaGUID(string guid)
        {
            //scrivi parametri xml
            Licenza.mScriviDatoXml("RiclassificazioneBilancio", "GUID", guid);

        }

        /// <summary>
        /// Reads the GUID from the XML and returns it without setting the GUID field.
        /// </summary>
        public string RecuperaGUID()
        {
            //leggi parametri xml
            string guid = Licenza.mLeggiDatoXml("RiclassificazioneBilancio", "GUID");

            return guid;
        }
        #endregion

        #region  **** SCRITTURA / LETTURA XML ****
        /// <summary>
        /// Reads one value: it maps the logical name, creates the file if missing, and returns the
        /// inner text of the child whose name matches case-insensitively under each element named
        /// nomeNodoPadre. It returns an empty string when nothing matches or when loading fails; a
        /// failure also shows the error.
        /// </summary>
        public static string mLeggiDatoXml(string nomeNodoPadre, string nomeNodo )
        {

            string pathXML = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZallaFen");
            //Controllo file
            string Result = "";
            //Adeguamento XML
            nomeNodo = Licenza.ConvertiNomeNodo(nomeNodo);
            try
            {
                string sNomePercorso = Path.Combine(pathXML, NomeFileXML);
                // --- CONTROLLO E CREAZIONE DEL FILE PRIMA DEL CARICAMENTO ---
                if (!File.Exists(sNomePercorso))
                {
                    CreaFileXmlLicenza();
                }
                XmlDocument doc = new XmlDocument();
                // With no resolver, the loader does not fetch external resources that the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(sNomePercorso);

                XmlNodeList nodelist = doc.GetElementsByTagName(nomeNodoPadre); // get elements  by name...

                foreach (XmlNode node in nodelist)
                {
                    foreach (XmlNode childnode in node.ChildNodes)
                    {
                        if (childnode.Name.Equals(nomeNodo, StringComparison.OrdinalIgnoreCase))
                        {
                            Result = childnode.InnerText; // se lo trova
                            // This break leaves only the inner loop, so if several parent elements
                            // match, the last match wins.
                            break;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Errore XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Result;

        }

        /// <summary>
        /// Writes one value by replacing the inner text of an existing child element. It never adds
        /// elements, so a name that ConvertiNomeNodo doesn't know, or a node absent from the file,
        /// leaves the content unchanged, though the file is still saved.
        /// </summary>
        public static void mScriviDatoXml(string nomeNodoPadre, string nomeNodo, string valore)
        {

            try
            {
                nomeNodo = Licenza.ConvertiNomeNodo(nomeNodo);

                string pathXML = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZallaFen");
                string sNomePercorso = Path.Combine(pathXML, NomeFileXML);
                // --- CONTROLLO E CREAZIONE DEL FILE PRIMA DEL CARICAMENTO ---
                if (!File.Exists(sNomePercorso))
                {
                    CreaFileXmlLicenza();
                }
                //Controllo se esiste
                if (!File.Exists(sNomePercorso))
                {
                    // This second existence check covers the case where CreaFileXmlLicenza could
                    // not create the folder or the file.
                    MessageBox.Show("Impossibile trovare la cartella " + pathXML, "Controllo:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sNomePercorso);
                XmlNodeList nodelist = doc.GetElementsByTagName(nomeNodoPadre); // get elements  by name...

                foreach (XmlNode node in nodelist)
                {
                    foreach (XmlNode childnode in node.ChildNodes)
                    {
                        if (childnode.Name.Equals(nomeNodo, StringComparison.OrdinalIgnoreCase))
                        {
                            childnode.InnerText = valore;

                            break;
                        }
                    }
                }

                doc.Save(sNomePercorso);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Errore XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        //***** CREAZIONE FILE E PATH XML ***
        public static void CreaFileXmlLicenza()
        {
            // Ottiene il percorso corretto per la cartella "dati utente AppData\Local"
            string pathXML = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZallaFen");

            // Controllo se esiste la cartella
            if (!Directory.Exists(pathXML))
            {
                // A failure to create the folder is shown but not thrown; the Directory.Exists
                // check below then decides whether the file is written.
                try
                {
                    Directory.CreateDirectory(pathXML);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Errore creazione cartella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Se la cartella esiste, procede con la creazione dello XML
            if (Directory.Exists(pathXML))
            {
                // 1. Creazione del documento e della dichiarazione
                XmlDocument doc = new XmlDocument();
                // The new file has a ZallaFen root, one section element, and one empty child for
                // each name that ConvertiNomeNodo can return.
                XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(dec);

                // 2. Creazione del nodo padre
                XmlElement nodoPadre = doc.CreateElement("ZallaFen");
                doc.AppendChild(nodoPadre);

                // 3. Creazione del nodo intermedio specifico
                XmlElement nodoFigio = doc.CreateElement(NomeElementoXML);
                nodoPadre.AppendChild(nodoFigio);

                // 4. Aggiunta dei nodi specifici all'interno del nodoFigio
                string[] nodiDaCreare = { "Codbackup", "Ripristino", "Codripristino", "RS", "Ultimoristino", "Nristino", "CodripristinoNullo" };

                // These names must match the targets in ConvertiNomeNodo one for one, because
                // mScriviDatoXml only fills nodes that already exist.
                foreach (string nomenodo in nodiDaCreare)
                {
                    XmlElement figlio = doc.CreateElement(nomenodo);
                    figlio.InnerText = "";
                    nodoFigio.AppendChild(figlio);
                }

                // 5. Salvataggio del file
                string fullPathFile = System.IO.Path.Combine(pathXML, NomeFileXML);
                // Saving overwrites any file at this path; mLeggiDatoXml and mScriviDatoXml only
                // call this method when the file is missing.
                doc.Save(fullPathFile);
            }
            else
            {
                //Inesistenza della cartella
                MessageBox.Show("Impossibile trovare la cartella " + pathXML, "Controllo:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Maps the logical names used by callers to the element names stored in the file; any
        /// other name maps to an empty string, which matches no element, so reads return empty and
        /// writes change nothing.
        /// </summary>
        public static string ConvertiNomeNodo(string nomeNodo)
        {
            switch (nomeNodo)
            {
                case "NLicenza": return "Codbackup";
                case "GUID": return "Ripristino";
                case "CodiceMacchina": return "Codripristino";
                case "RagSocLicenza": return "RS";
                case "DataUltimoControllo": return "Ultimoristino";
                case "ControlloN": return "Nristino";
                case "CodiceMacchinaNullo": return "CodripristinoNullo";

                default:
                    return "";
            }
        }
        #endregion

    }
}
