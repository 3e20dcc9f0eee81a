/*
 * Holds the application's startup, shared settings and the serial exchange with sensors over an
 * FTDI USB adapter. Main loads or creates the XML settings file, fills the table of supported
 * sensors and only then opens the main window, so the static fields are ready before any form
 * reads them. The settings round-trip through NactiJazyk and UlozKonfiguraci, which use the same
 * element and attribute names. ReadWord, ReadByte, WriteByte and WriteWord each open the adapter
 * by serial number, run one exchange and close it again. They report whether the reply arrived
 * through the shared UsbDataOK flag, not through their return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using FTD2XX_NET;
using System.Threading;
using System.Security.Cryptography;

namespace SetCidlo
{
    static class Program
    {        
        #region "PŘÍPRAVA PRO DALŠÍ APLIKACE PRO VÝROBU"
        /// <summary>
        /// Defaults used until NactiJazyk reads a Vyroba element, and written back by
        /// UlozKonfiguraci. An attribute missing from that element sets its field to an empty
        /// string, because XmlElement.GetAttribute returns an empty string for absent attributes.
        /// </summary>
        public static string VyrobaTyp ="02";
        public static string VyrobaDatum = "1.1.2014";
        public static string VyrobaSN = "1";
        public static string VyrobaVerze = "5";
        public static string VyrobaSubVerze = "1";
        public static string VyrobaPrgUSB = "";
        public static string VyrobaPrefix = "14";        
        public static string VyrobaPricti = "";
        public static string VyrobaUkladat = "";
        #endregion

        #region "UŽIVATELSKÉ ÚČTY"
        /// <summary>
        /// Values 0 to 2 are set explicitly, so their order in the source does not change their
        /// numbers.
        /// </summary>
        public enum HesloTyp
        {
            Platne = 1,
            Docasne = 2,
            BezHesla = 0
        }

        /// <summary>
        /// USBFiltr tests for Supervisor only; the other two levels are treated alike there.
        /// </summary>
        public enum UzivatelTyp
        {
            Supervisor = 2,
            Admin = 1,
            Uzivatel = 0
        }
        /// <summary>
        /// Both start as value 0, that is Uzivatel and BezHesla, until other code assigns them.
        /// </summary>
        public static UzivatelTyp TypUzivatele;
        public static HesloTyp TypHesla;
        /// <summary>
        /// Loaded from the Hash attribute of the Heslo and Heslo2 elements and saved back
        /// unchanged. HashHesla produces strings in the same uppercase hex form.
        /// </summary>
        public static string HashHeslo = "";
        public static string HashHeslo2 = "";
        public static bool ZmenaHesla = false;
        #endregion
        #region "DEFINICE SENZORŮ"

        /// <summary>
        /// Byte codes the sensors use; they are not in numeric order (for example M1524C2 is 58 and
        /// M1525C2 is 59). NazevCidla maps a code back to its name through Senzory.
        /// </summary>
        public enum KodTypuCidla : byte
        {
            M1524 = 2,
            M1525 = 3,
            M1524B = 60,
            M1525B=61,
            M1524C=62,
            M1525C=63,
            M1525C2=59,
            M1524C2=58,
            M673=16,
            M673B = 17,
            M673C = 112,
            M673C2 = 113,
            T001A=128
        }
        /// <summary>
        /// Filled only by DefinujSenzory; it is empty until Main has called it.
        /// </summary>
        public static List<DefSenzor> Senzory = new List<DefSenzor>();

        /// <summary>
        /// No values are given after Start, so they count up from 0: Stop is 1, Otevreni 3,
        /// Predoplach 10 and Citlivost 13, giving 14 entries in all.
        /// </summary>
        public enum NumPoleIndex
        {
            Start = 0,
            Stop,
            Splachnuti,
            Otevreni,
            Zavreni,
            AutCas,
            AutCasSplachnuti,
            AutPocet,
            AutPocetSplachnuti,
            AutPocetZpozdeni,
            Predoplach,
            Pooplach,
            PooplachZpozdeni, 
            Citlivost
        }

        #endregion
        #region "MAIN LOOP"
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]       
        static void Main(string[] Parametry)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs first because it sets the settings paths and JazykAplikace, which
            // UlozKonfiguraci and Texty rely on.
            NactiJazyk();
            // Must come before the form opens, since USBFiltr and NazevCidla search Senzory.
            DefinujSenzory();            
            Application.Run(new MainForm());
        }
        #endregion

        #region "FUNKCE"
            /// <summary>
            /// Returns true for a Supervisor whatever Popis is. For anyone else it returns true
            /// only when Popis equals a sensor name exactly, because string == is case-sensitive;
            /// "m1524" is rejected while "M1524" passes.
            /// </summary>
            public static bool USBFiltr(string Popis)
        {            
            if (TypUzivatele != UzivatelTyp.Supervisor)
            {
                DefSenzor Senzor = Senzory.FirstOrDefault(o => o.Nazev == Popis);
                //Pokud je čidlo v podporovaných čidlech je OK
                if (Senzor != null)                                         
                {   //Máme to
                    return true;
                }                
                //Není to tak hned to odmítneme
                return false;
                
            }
            else
            {
                //Superuser ma prava na vsechno
                return true;
            }
           
        }

        #region "DEFINICE VŠECH PODPOROVANÝCH SENZORŮ"
        /// <summary>
        /// Clear comes first, so calling this again rebuilds the list instead of adding duplicates.
        /// Each name matches its enum member and each code is distinct, so lookups by name or by
        /// code find a single entry.
        /// </summary>
        private static void DefinujSenzory()
        {
            Senzory.Clear();
      
            Senzory.Add(new DefSenzor("M1524", (byte)KodTypuCidla.M1524,0,false,false,DefSenzor.Dekoduj.DM152X));
            Senzory.Add(new DefSenzor("M1525", (byte)KodTypuCidla.M1525, 0, false, false, DefSenzor.Dekoduj.DM152X));
            Senzory.Add(new DefSenzor("M1524B", (byte)KodTypuCidla.M1524B, 1, false, false, DefSenzor.Dekoduj.DM152XB));
            Senzory.Add(new DefSenzor("M1525B", (byte)KodTypuCidla.M1525B, 1, false, false, DefSenzor.Dekoduj.DM152XB));
            Senzory.Add(new DefSenzor("M1524C", (byte)KodTypuCidla.M1524C, 2, true,true, DefSenzor.Dekoduj.DM673C));
            Senzory.Add(new DefSenzor("M1525C", (byte)KodTypuCidla.M1525C, 2, true, true, DefSenzor.Dekoduj.DM673C));
            Senzory.Add(new DefSenzor("M1524C2", (byte)KodTypuCidla.M1524C2, 2, true, true, DefSenzor.Dekoduj.DM673C));
            Senzory.Add(new DefSenzor("M1525C2", (byte)KodTypuCidla.M1525C2, 2, true, true, DefSenzor.Dekoduj.DM673C));
            Senzory.Add(new DefSenzor("M673", (byte)KodTypuCidla.M673, 0, false, false, DefSenzor.Dekoduj.DM673));
            Senzory.Add(new DefSenzor("M673B", (byte)KodTypuCidla.M673B, 1, false, false, DefSenzor.Dekoduj.DM673B));
            Senzory.Add(new DefSenzor("M673C", (byte)KodTypuCidla.M673C, 2,  true, true, DefSenzor.Dekoduj.DM673C));
            Senzory.Add(new DefSenzor("M673C2", (byte)KodTypuCidla.M673C2, 2, true,true, DefSenzor.Dekoduj.DM673C));
            Senzory.Add(new DefSenzor("T001A", (byte)KodTypuCidla.T001A, 0, false,true, DefSenzor.Dekoduj.DT1000));
        }
        #endregion
        /// <summary>
        /// Returns the name of the first sensor with this code, or an empty string when none
        /// matches. For example 128 gives "T001A", while 1 gives "".
        /// </summary>
        public static string NazevCidla(byte KodCidla)
        {
            DefSenzor Senzor = Senzory.FirstOrDefault(o => o.Kod == KodCidla);
            if (Senzor != null)
            {
                return Senzor.Nazev;
            }
            else
            {
                return "";
            }
        }

        public static void ChybaKomunikace()
        {
        }
 
        
        #region "ČTENÍ A UKLÁDÁNÍ KONFIGURACE "
        /// <summary>
        /// Set by NactiJazyk. UlozKonfiguraci saves to souborNastaveni, so it has no file path
        /// until NactiJazyk has run.
        /// </summary>
        private static string cestaNastaveni;
        private static string souborNastaveni;
        /// <summary>
        /// Stays null if an existing settings file has no Texts element; it is set to "cs-CZ" only
        /// when the file is missing.
        /// </summary>
        public static string JazykAplikace;

        public static void NactiJazyk()
        {
            
            // The settings file sits in a fixed subfolder of the user's roaming application data
            // folder.
            cestaNastaveni = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IRC-SETUP");
            souborNastaveni = Path.Combine(cestaNastaveni, "Setup.xml");
            try
            {
                if (!Directory.Exists(cestaNastaveni))
                {
                    Directory.CreateDirectory(cestaNastaveni);
                }
            }
            catch
            {
                MessageBox.Show("Nepodařilo se vytvořit složku s nastavením programu, Zkontrolujte prosím svoje oprávnění \n Program bude ukončen", "Výstraha systému", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // The program exits with code -1 here rather than run without a place to keep its
                // settings.
                Environment.Exit(-1);
            }
           
           
            if (File.Exists(souborNastaveni))
            {
                XmlDocument xmldoc = new XmlDocument();
                try
                {
                    xmldoc.Load(souborNastaveni);
                }
                catch (XmlException)
                {
                    // An empty or damaged file gives the defaults, as a missing one does.
                    xmldoc.LoadXml("<Setup><Texts Language=\"cs-CZ\" /></Setup>");
                }
                XmlNode xmlRootNode = xmldoc.DocumentElement;                
                // Element names are upper-cased and trimmed before comparison, so "texts" and
                // "TEXTS" both match. Comment nodes have names that match none of these, so they
                // are never cast to XmlElement.
                foreach (XmlNode nd in xmlRootNode.ChildNodes)
                {
                    if (nd.Name.ToUpper().Trim() == "TEXTS")
                    {
                        XmlElement elm = (XmlElement)nd;                        
                        JazykAplikace = elm.GetAttribute("Language");                        
                    }
                    if (nd.Name.ToUpper().Trim() == "VYROBA")
                    {
                        XmlElement elm = (XmlElement)nd;
                        // Every attribute is read even when absent, so a Vyroba element without
                        // Typ changes VyrobaTyp from "02" to "".
                        VyrobaDatum = elm.GetAttribute("Datum");
                        VyrobaTyp = elm.GetAttribute("Typ");
                        VyrobaSN = elm.GetAttribute("SN");
                        VyrobaVerze = elm.GetAttribute("Verze");
                        VyrobaSubVerze = elm.GetAttribute("Subverze");
                        VyrobaPrgUSB = elm.GetAttribute("USB");
                        VyrobaPrefix = elm.GetAttribute("Prefix");
                        VyrobaPricti = elm.GetAttribute("Pricitat");
                        VyrobaUkladat = elm.GetAttribute("Ulozit");
                    }
                    if (nd.Name.ToUpper().Trim() == "HESLO")
                    {
                        XmlElement elm = (XmlElement)nd;
                        HashHeslo = elm.GetAttribute("Hash");
                    }
                    if (nd.Name.ToUpper().Trim() == "HESLO2")
                    {
                        XmlElement elm = (XmlElement)nd;
                        HashHeslo2 = elm.GetAttribute("Hash");
                    }
                }

            }
            else
            {
                // On first start the defaults are written out at once, so the next start finds a
                // file.
                JazykAplikace = "cs-CZ";
                UlozKonfiguraci();
            }
        }



        /// <summary>
        /// Converts the text to ASCII bytes, takes their SHA-1 digest and writes each of the 20
        /// digest bytes as two uppercase hex digits. The result is always 40 characters; a byte of
        /// 10 becomes "0A".
        /// </summary>
        public static string HashHesla(string Heslo)
        {            
            byte [] DataHesla = System.Text.Encoding.ASCII.GetBytes(Heslo);
            SHA1CryptoServiceProvider hash = new SHA1CryptoServiceProvider();
            //Comhute the hash of the given data
            byte [] PoleHash = hash.ComputeHash(DataHesla);
            StringBuilder Navrat = new StringBuilder();
            foreach (byte i in PoleHash)
            {
                Navrat.Append(i.ToString("X2"));
            }
            return Navrat.ToString();
        }

        /// <summary>
        /// Builds the whole document again and overwrites the file, so any element not listed here
        /// is lost on save. The element and attribute names must stay the same as those NactiJazyk
        /// looks for, or saved values will not load.
        /// </summary>
        public static void UlozKonfiguraci()
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldocdecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmldoc.AppendChild(xmldocdecl);

            XmlElement xmlRootNode = xmldoc.CreateElement("Setup");
            XmlElement xmlTextsNode = xmldoc.CreateElement("Texts");
            xmlTextsNode.SetAttribute("Language", JazykAplikace);
            XmlElement xmlVyrobaNode = xmldoc.CreateElement("Vyroba");
            xmlVyrobaNode.SetAttribute("Typ",VyrobaTyp);
            xmlVyrobaNode.SetAttribute("Datum", VyrobaDatum);
            xmlVyrobaNode.SetAttribute("SN", VyrobaSN);
            xmlVyrobaNode.SetAttribute("Verze", VyrobaVerze);
            xmlVyrobaNode.SetAttribute("Subverze", VyrobaSubVerze);
            xmlVyrobaNode.SetAttribute("USB", VyrobaPrgUSB);
            xmlVyrobaNode.SetAttribute("Prefix", VyrobaPrefix);
            xmlVyrobaNode.SetAttribute("Pricitat", VyrobaPricti);
            xmlVyrobaNode.SetAttribute("Ulozit", VyrobaUkladat);
            XmlElement xmlHesloNode= xmldoc.CreateElement("Heslo");
            xmlHesloNode.SetAttribute("Hash", HashHeslo);
            XmlElement xmlHesloNode2 = xmldoc.CreateElement("Heslo2");
            xmlHesloNode2.SetAttribute("Hash", HashHeslo2);
            xmlRootNode.AppendChild(xmlTextsNode);
            xmlRootNode.AppendChild(xmlVyrobaNode);
            xmlRootNode.AppendChild(xmlHesloNode);
            xmlRootNode.AppendChild(xmlHesloNode2);

            xmldoc.AppendChild(xmlRootNode);
            xmldoc.Save(souborNastaveni);

        }

        #endregion  



        /// <summary>
        /// Shared by all four device methods, which set it to false on entry and true only when the
        /// final reply arrives. It therefore describes only the latest call. ReadPWR leaves it
        /// unchanged.
        /// </summary>
        public static bool UsbDataOK = false;
        /// <summary>
        /// Looks up the text for a key in the current JazykAplikace, so NactiJazyk must have run
        /// before this is called.
        /// </summary>
        public static string Texty(string Klic)
        {
            return Language.GetString(Klic, JazykAplikace);
        }

        #region "PSEUDO ALARM FORM"
        public static bool TestDemo()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Splits a 16-bit value into bytes. For 0x1234 (4660), MSB true gives 4660 / 256 = 18 and
        /// false gives 4660 % 256 = 52. Neither result can exceed 255, so Convert.ToByte cannot
        /// overflow.
        /// </summary>
        public static byte WordToByte(UInt16 word, bool MSB)
        {
            byte Navrat = 0;
            if (MSB)
            {
                Navrat = System.Convert.ToByte(word / 256);
            }
            else
            {
                Navrat = System.Convert.ToByte(word % 256);
            }
            return Navrat;
        }
        /// <summary>
        /// Reverses WordToByte: DecByte16(52, 18) = 52 + 18 × 256 = 4660. The result always lies
        /// between 0 and 65535.
        /// </summary>
        public static decimal DecByte16(byte LSB, byte MSB)
        {
            decimal Navrat = (decimal)LSB + (decimal)MSB * 256;
            return Navrat;
        }

        /// <summary>
        /// Returns the first two reply bytes with the first one high. A reply of 0x12, 0x34 gives
        /// 4660. If no device is found or the open fails, the buffer stays zero and 0 is returned.
        /// </summary>
        public static int ReadPWR(string SN)
        {
            UInt32 ReadTimeout = 75;
            UInt32 WriteTimeout = 75;
            byte[] WriteByteArrayOut = new byte[20];
            byte[] ByteArray = new byte[20];
            FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            uint RxBytes = 0;

            FTD2XX_NET.FTDI myFtdiDevice = new FTDI();
            uint PocetZarizeni = 0;
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref PocetZarizeni);

            if (PocetZarizeni > 0)
            {
                ftStatus = myFtdiDevice.OpenBySerialNumber(SN);
                // The timeouts cap each Read and Write at 75 ms, so a silent device makes calls
                // return rather than block.
                myFtdiDevice.SetTimeouts(ReadTimeout, WriteTimeout);

                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    ftStatus = myFtdiDevice.SetBaudRate(9600);
                    ftStatus = myFtdiDevice.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
                    //Bit datové sady
                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
                    ftStatus = myFtdiDevice.SetLatency(1);
                    int T = 0;
                    UInt32 txBytes = 0;
                    // Sends a one-character probe until the reply byte is 63, for at most 50
                    // tries. With a 5 ms pause and up to 75 ms of read timeout per try, this can
                    // take about 4 s, and the command that follows is sent even if 63 never came.
                    while (T < 50)
                    {
                        myFtdiDevice.Write(".", 1, ref txBytes);
                        System.Threading.Thread.Sleep(5);
                        ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);
                        if (ByteArray[0] == 63)
                        {
                            break;
                        }
                        T++;
                    }
                    WriteByteArrayOut[0] = 46;
                    WriteByteArrayOut[1] = 68;
                    WriteByteArrayOut[2] = 78;
                    myFtdiDevice.Write(WriteByteArrayOut, 3, ref txBytes);
                    // The longer 100 ms pause gives the device time to answer before up to three
                    // bytes are read.
                    System.Threading.Thread.Sleep(100);
                    ftStatus = myFtdiDevice.Read(ByteArray, 3, ref RxBytes);

                    if (myFtdiDevice.IsOpen)
                    {
                        myFtdiDevice.Close();
                    }


                }

            }
            return ByteArray[0] * 256 + ByteArray[1];
        }

        /// <summary>
        /// The device returns the word low byte first, so a reply of 0x12, 0x34 gives 0x3412 =
        /// 13330, unlike ReadPWR. Callers must check UsbDataOK, because a failed exchange also
        /// returns a number (0 when nothing was read).
        /// </summary>
        public static int ReadWord(string SN,byte AdresaH, byte AdresaL)
        {
            UInt32 ReadTimeout = 75;
            UInt32 WriteTimeout = 75;
            byte[] WriteByteArrayOut = new byte[20];
            byte[] ByteArray = new byte[20];
            FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            uint RxBytes = 0;

            FTD2XX_NET.FTDI myFtdiDevice = new FTDI();

            uint PocetZarizeni = 0;

            ftStatus = myFtdiDevice.GetNumberOfDevices(ref PocetZarizeni);

            // Cleared before the device count is checked, so a missing adapter leaves it false.
            UsbDataOK = false;
            if (PocetZarizeni > 0)
            {
                ftStatus = myFtdiDevice.OpenBySerialNumber(SN);
                myFtdiDevice.SetTimeouts(ReadTimeout, WriteTimeout);

                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    ftStatus = myFtdiDevice.SetBaudRate(9600);
                    ftStatus = myFtdiDevice.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
                    //Bit datové sady
                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
                    ftStatus = myFtdiDevice.SetLatency(1);
                    int T = 0;
                    UInt32 txBytes = 0;
                    while (T < 50)
                    {
                        myFtdiDevice.Write(".", 1, ref txBytes);
                        System.Threading.Thread.Sleep(5);
                        ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);
                        if (ByteArray[0] == 63)
                        {
                            break;
                        }
                        T++;
                    }

                    // First exchange: send the two address bytes, high then low, for example 1 and
                    // 32 for address 0x0120 split by WordToByte. The single reply byte read
                    // afterwards is overwritten by the next read.
                    WriteByteArrayOut[0] = 46;
                    WriteByteArrayOut[1] = 87;
                    WriteByteArrayOut[2] = 65;
                    WriteByteArrayOut[3] = AdresaH;
                    WriteByteArrayOut[4] = AdresaL;

                    myFtdiDevice.Write(WriteByteArrayOut, 5, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);

                    // Element 0 is not rewritten, so the second command reuses the first byte from
                    // the address command. Element 3 asks for two bytes.
                    WriteByteArrayOut[1] = 82;
                    WriteByteArrayOut[2] = 66;
                    WriteByteArrayOut[3] = 2;
                    myFtdiDevice.Write(WriteByteArrayOut, 4, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 2, ref RxBytes);

                    if (myFtdiDevice.IsOpen)
                    {
                        myFtdiDevice.Close();
                    }
                    // Both bytes of the word must have come, else nothing was read.
                    UsbDataOK = ftStatus == FTDI.FT_STATUS.FT_OK && RxBytes == 2;
                }

            }
            return ByteArray[1] * 256 + ByteArray[0];
        }
        /// <summary>
        /// Uses the same address-then-read sequence as ReadWord, but requests one byte. The read
        /// accepts up to two, and RxBytes &gt; 0 is enough to set UsbDataOK. Returns the first
        /// reply byte, or 0 when nothing arrived.
        /// </summary>
        public static byte ReadByte(string SN, byte AdresaH, byte AdresaL)
        {
            UInt32 ReadTimeout = 75;
            UInt32 WriteTimeout = 75;
            byte[] WriteByteArrayOut = new byte[20];
            byte[] ByteArray = new byte[20];
            FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            uint RxBytes = 0;

            FTD2XX_NET.FTDI myFtdiDevice = new FTDI();
            
            uint PocetZarizeni = 0;
            UsbDataOK = false;
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref PocetZarizeni);

            if (PocetZarizeni > 0)
            {
                ftStatus = myFtdiDevice.OpenBySerialNumber(SN);
                myFtdiDevice.SetTimeouts(ReadTimeout, WriteTimeout);

                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    ftStatus = myFtdiDevice.SetBaudRate(9600);
                    ftStatus = myFtdiDevice.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
                    //Bit datové sady
                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
                    ftStatus = myFtdiDevice.SetLatency(1);
                    int T = 0;
                    UInt32 txBytes = 0;
                    while (T < 50)
                    {
                        myFtdiDevice.Write(".", 1, ref txBytes);
                        System.Threading.Thread.Sleep(5);
                        ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);
                        if (ByteArray[0] == 63)
                        {
                            break;
                        }
                        T++;
                    }

                    WriteByteArrayOut[0] = 46;
                    WriteByteArrayOut[1] = 87;
                    WriteByteArrayOut[2] = 65;
                    WriteByteArrayOut[3] = AdresaH;
                    WriteByteArrayOut[4] = AdresaL;                    
                    myFtdiDevice.Write(WriteByteArrayOut, 5, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);
                    
                    // Element 0 is kept from the address command; element 3 is the byte count of
                    // 1.
                    WriteByteArrayOut[1] = 82;
                    WriteByteArrayOut[2] = 66;
                    WriteByteArrayOut[3] = 1;
                    myFtdiDevice.Write(WriteByteArrayOut, 4, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 2, ref RxBytes);

                    if (myFtdiDevice.IsOpen)
                    {
                        myFtdiDevice.Close();
                    }
                    UsbDataOK = ftStatus == FTDI.FT_STATUS.FT_OK && RxBytes > 0;
                }

            }

            return ByteArray[0];
        }


        /// <summary>
        /// Sets the address as ReadByte does, then sends Data in a second command whose first byte
        /// is reused from the address command. Returns the first byte of the device's reply to that
        /// command; UsbDataOK shows whether any reply came.
        /// </summary>
        public static byte WriteByte(string SN, byte AdresaH, byte AdresaL, byte Data)
        {
            UInt32 ReadTimeout = 75;
            UInt32 WriteTimeout = 75;
            byte[] WriteByteArrayOut = new byte[20];
            byte[] ByteArray = new byte[20];
            FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            uint RxBytes = 0;

            FTD2XX_NET.FTDI myFtdiDevice = new FTDI();

            uint PocetZarizeni = 0;

            ftStatus = myFtdiDevice.GetNumberOfDevices(ref PocetZarizeni);
            UsbDataOK = false;
            if (PocetZarizeni > 0)
            {
                ftStatus = myFtdiDevice.OpenBySerialNumber(SN);
                myFtdiDevice.SetTimeouts(ReadTimeout, WriteTimeout);

                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    ftStatus = myFtdiDevice.SetBaudRate(9600);
                    ftStatus = myFtdiDevice.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
                    //Bit datové sady
                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
                    ftStatus = myFtdiDevice.SetLatency(1);
                    int T = 0;
                    UInt32 txBytes = 0;
                    while (T < 50)
                    {
                        myFtdiDevice.Write(".", 1, ref txBytes);
                        System.Threading.Thread.Sleep(5);
                        ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);
                        if (ByteArray[0] == 63)
                        {
                            break;
                        }
                        T++;
                    }

                    WriteByteArrayOut[0] = 46;
                    WriteByteArrayOut[1] = 87;
                    WriteByteArrayOut[2] = 65;
                    WriteByteArrayOut[3] = AdresaH;
                    WriteByteArrayOut[4] = AdresaL;
                    myFtdiDevice.Write(WriteByteArrayOut, 5, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);

                    WriteByteArrayOut[1] = 87;
                    WriteByteArrayOut[2] = 68;
                    WriteByteArrayOut[3] = Data;
                    myFtdiDevice.Write(WriteByteArrayOut, 4, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);




                    if (myFtdiDevice.IsOpen)
                    {
                        myFtdiDevice.Close();
                    }
                    UsbDataOK = ftStatus == FTDI.FT_STATUS.FT_OK && RxBytes > 0;
                }
            }
            return ByteArray[0];
        }


        /// <summary>
        /// Sends DataL before DataH, the same low-first order in which ReadWord reads a word back.
        /// Element 3 gives the count of 2 and the command is six bytes long. As in WriteByte, the
        /// return value is the device's one-byte reply and UsbDataOK shows whether it arrived.
        /// </summary>
        public static byte WriteWord(string SN,byte AdresaH, byte AdresaL, byte DataH, byte DataL)
        {
            UInt32 ReadTimeout = 75;
            UInt32 WriteTimeout = 75;
            byte[] WriteByteArrayOut = new byte[20];
            byte[] ByteArray = new byte[20];
            FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            uint RxBytes = 0;

            FTD2XX_NET.FTDI myFtdiDevice = new FTDI();

            uint PocetZarizeni = 0;

            ftStatus = myFtdiDevice.GetNumberOfDevices(ref PocetZarizeni);
            UsbDataOK = false;
            if (PocetZarizeni > 0)
            {
                ftStatus = myFtdiDevice.OpenBySerialNumber(SN);
                myFtdiDevice.SetTimeouts(ReadTimeout, WriteTimeout);

                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    ftStatus = myFtdiDevice.SetBaudRate(9600);
                    ftStatus = myFtdiDevice.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
                    //Bit datové sady
                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
                    ftStatus = myFtdiDevice.SetLatency(1);
                    int T = 0;
                    UInt32 txBytes = 0;
                    while (T < 50)
                    {
                        myFtdiDevice.Write(".", 1, ref txBytes);
                        System.Threading.Thread.Sleep(5);
                        ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);
                        if (ByteArray[0] == 63)
                        {
                            break;
                        }
                        T++;
                    }

                    WriteByteArrayOut[0] = 46;
                    WriteByteArrayOut[1] = 87;
                    WriteByteArrayOut[2] = 65;
                    WriteByteArrayOut[3] = AdresaH;
                    WriteByteArrayOut[4] = AdresaL;
                    myFtdiDevice.Write(WriteByteArrayOut, 5, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);

                    WriteByteArrayOut[1] = 87;
                    WriteByteArrayOut[2] = 66;
                    WriteByteArrayOut[3] = 2;
                    WriteByteArrayOut[4] = DataL;
                    WriteByteArrayOut[5] = DataH;
                    myFtdiDevice.Write(WriteByteArrayOut, 6, ref txBytes);
                    System.Threading.Thread.Sleep(10);
                    ftStatus = myFtdiDevice.Read(ByteArray, 1, ref RxBytes);




                    // The adapter is closed after every call, so each call opens it again by
                    // serial number and no handle is kept between calls.
                    if (myFtdiDevice.IsOpen)
                    {
                        myFtdiDevice.Close();
                    }
                    UsbDataOK = ftStatus == FTDI.FT_STATUS.FT_OK && RxBytes > 0;
                }
            }
            return ByteArray[0];
        }
        #endregion

    }
}
