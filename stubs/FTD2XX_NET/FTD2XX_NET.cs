// Stand-in for the FTDI driver library FTD2XX_NET and for the sensors behind the adapters: a device,
// not rebuilt. Only the members that the program calls are here.
// Devices come from the text file that the environment variable FTD2XX_STUB names, one a line:
// "Description SerialNumber memory-as-hex" (128 bytes, missing ones 0; "-" for a device that never
// answers). No file, no devices. Memory and EEPROM changes are written back to that file, and every
// frame (one Write) is traced on standard error with its reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK = 0, FT_DEVICE_NOT_FOUND = 2, FT_DEVICE_NOT_OPENED = 3 }
        public class FT_FLOW_CONTROL { public const UInt16 FT_FLOW_NONE = 0; }
        public class FT_DATA_BITS { public const byte FT_BITS_8 = 8; }
        public class FT_STOP_BITS { public const byte FT_STOP_BITS_1 = 0; }
        public class FT_PARITY { public const byte FT_PARITY_NONE = 0; }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public string SerialNumber;
        }

        public class FT_XSERIES_EEPROM_STRUCTURE
        {
            public string Manufacturer;
            public string Description;
            public string SerialNumber;
            public bool SerNumEnable;
            public byte InvertRXD;
            public byte InvertTXD;
            public byte IsVCP;
        }

        class Zarizeni
        {
            public string Popis, Serial;
            public byte[] Pamet; // null: the device never answers
            public int Adresa;
            public bool PoOdpovediS, Blok;
            public int Vyroba = -1;
            public string Posledni = "";
        }

        // The sensor keeps its address pointer between two openings of the adapter.
        static readonly Dictionary<string, int> adresy = new Dictionary<string, int>();
        Zarizeni otevrene;
        readonly List<byte> prijem = new List<byte>();

        static string Soubor { get { return Environment.GetEnvironmentVariable("FTD2XX_STUB"); } }

        static List<Zarizeni> Nacti()
        {
            var seznam = new List<Zarizeni>();
            if (string.IsNullOrEmpty(Soubor) || !File.Exists(Soubor)) return seznam;
            foreach (string radek in File.ReadAllLines(Soubor))
            {
                string[] p = radek.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length < 2 || p[0].StartsWith("#")) continue;
                var z = new Zarizeni { Popis = p[0], Serial = p[1] };
                if (p.Length < 3 || p[2] != "-")
                {
                    z.Pamet = new byte[128];
                    string hex = p.Length > 2 ? p[2] : "";
                    for (int i = 0; i < 128 && 2 * i + 1 < hex.Length; i++)
                        z.Pamet[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                }
                seznam.Add(z);
            }
            return seznam;
        }

        void Uloz(string puvodniSerial)
        {
            var radky = File.ReadAllLines(Soubor).Select(radek =>
            {
                string[] p = radek.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length < 2 || p[1] != puvodniSerial) return radek;
                string pamet = otevrene.Pamet == null ? "-" : BitConverter.ToString(otevrene.Pamet).Replace("-", "");
                return otevrene.Popis + " " + otevrene.Serial + " " + pamet;
            });
            File.WriteAllLines(Soubor, radky.ToArray());
        }

        public bool IsOpen { get { return otevrene != null; } }

        FT_STATUS Stav { get { return otevrene != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED; } }

        public FT_STATUS GetNumberOfDevices(ref UInt32 pocet)
        {
            pocet = (UInt32)Nacti().Count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Only Description and SerialNumber are filled in, and an array shorter than the device
        /// count is filled partly without error; the real driver also sets the type, flags, ID,
        /// location and handle, and throws when the array is too small.
        /// </summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] seznam)
        {
            List<Zarizeni> zarizeni = Nacti();
            for (int i = 0; i < seznam.Length && i < zarizeni.Count; i++)
                seznam[i] = new FT_DEVICE_INFO_NODE { Description = zarizeni[i].Popis, SerialNumber = zarizeni[i].Serial };
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serial)
        {
            Zarizeni z = Nacti().FirstOrDefault(o => o.Serial == serial);
            if (z == null) return FT_STATUS.FT_DEVICE_NOT_FOUND;
            adresy.TryGetValue(serial, out z.Adresa);
            otevrene = z;
            prijem.Clear();
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            otevrene = null;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS CyclePort() { return Stav; }
        /// <summary>
        /// These port settings are ignored here: each returns only whether a device is open, where
        /// the real driver applies them to the adapter.
        /// </summary>
        public FT_STATUS SetTimeouts(UInt32 cteni, UInt32 zapis) { return Stav; }
        public FT_STATUS SetBaudRate(UInt32 rychlost) { return Stav; }
        public FT_STATUS SetFlowControl(UInt16 tok, byte xon, byte xoff) { return Stav; }
        public FT_STATUS SetDataCharacteristics(byte bity, byte stop, byte parita) { return Stav; }
        public FT_STATUS SetLatency(byte latence) { return Stav; }
        public FT_STATUS SetDeadmanTimeout(UInt32 cas) { return Stav; }

        /// <summary>
        /// Only Description and SerialNumber are read here; Manufacturer, SerNumEnable, the
        /// inversion bytes and IsVCP keep whatever the caller put in them, whereas the real call
        /// reads every field from the chip.
        /// </summary>
        public FT_STATUS ReadXSeriesEEPROM(FT_XSERIES_EEPROM_STRUCTURE eeprom)
        {
            if (otevrene == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            eeprom.Description = otevrene.Popis;
            eeprom.SerialNumber = otevrene.Serial;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Only Description and SerialNumber are kept; the other fields are dropped, unlike the
        /// real call, which writes the whole structure to the chip.
        /// </summary>
        public FT_STATUS WriteXSeriesEEPROM(FT_XSERIES_EEPROM_STRUCTURE eeprom)
        {
            if (otevrene == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            string puvodni = otevrene.Serial;
            otevrene.Popis = eeprom.Description;
            otevrene.Serial = eeprom.SerialNumber;
            Uloz(puvodni);
            Console.Error.WriteLine("FTD2XX_STUB " + puvodni + ": EEPROM " + eeprom.Description + " " + eeprom.SerialNumber);
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(string data, Int32 pocet, ref UInt32 zapsano)
        {
            // As the driver does, a string goes out as ASCII: a character above 0x7F becomes '?'.
            return Write(Encoding.ASCII.GetBytes(data), pocet, ref zapsano);
        }

        public FT_STATUS Write(byte[] data, Int32 pocet, ref UInt32 zapsano)
        {
            if (otevrene == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            byte[] ramec = data.Take(pocet).ToArray();
            zapsano = (UInt32)ramec.Length;
            List<byte> odpoved = Zpracuj(otevrene, ramec);
            prijem.AddRange(odpoved);
            Console.Error.WriteLine("FTD2XX_STUB " + otevrene.Serial + ": " + BitConverter.ToString(ramec) + " -> " + BitConverter.ToString(odpoved.ToArray()));
            return FT_STATUS.FT_OK;
        }

        List<byte> Zpracuj(Zarizeni z, byte[] f)
        {
            var odpoved = new List<byte>();
            if (z.Pamet == null) return odpoved;
            string s = Encoding.GetEncoding(28591).GetString(f);
            bool poOdpovediS = false;
            string serial = z.Serial;
            if (z.Vyroba >= 0)
            {
                // Production frame: type, version, year, month, day, serial lo, serial hi, 0.
                if (z.Vyroba < 7) z.Pamet[z.Vyroba] = f[0];
                if (++z.Vyroba == 8)
                {
                    z.Vyroba = -1;
                    Uloz(serial);
                }
            }
            else if (z.Blok)
            {
                z.Blok = false;
                odpoved.Add(13);
            }
            else if (s == "." || s == " ") odpoved.Add((byte)'?');
            else if (s.StartsWith(".WA") && f.Length >= 5)
            {
                z.Adresa = f[3] + f[4] * 256;
                odpoved.Add(13);
            }
            else if (s.StartsWith(".RB") && f.Length >= 4)
                for (int i = 0; i < f[3]; i++) odpoved.Add(z.Pamet[(z.Adresa + i) % 128]);
            else if (s.StartsWith(".WB") && f.Length >= 4)
            {
                for (int i = 0; i < f[3] && 4 + i < f.Length; i++) z.Pamet[(z.Adresa + i) % 128] = f[4 + i];
                Uloz(serial);
                odpoved.Add(13);
            }
            else if (s.StartsWith(".WD") && f.Length >= 4)
            {
                z.Pamet[z.Adresa % 128] = f[3];
                z.Adresa++;
                Uloz(serial);
                odpoved.Add(13);
            }
            else if (s.StartsWith(".C")) odpoved.Add(13);
            else if (s == "S" && z.Posledni == "B") odpoved.AddRange(new byte[] { 0, 64, 13 });
            else if (s == "S" && z.PoOdpovediS) z.Vyroba = 0;
            else if (s == "S")
            {
                odpoved.AddRange(z.Pamet.Take(14));
                poOdpovediS = true;
            }
            else if (s == "ID") odpoved.AddRange(Encoding.ASCII.GetBytes("EKBOOT"));
            else if (s == "EF") odpoved.Add(13);
            else if (s.StartsWith("WA") && f.Length == 4)
            {
                z.Blok = true;
                odpoved.Add(13);
            }
            z.PoOdpovediS = poOdpovediS;
            z.Posledni = s;
            adresy[z.Serial] = z.Adresa;
            return odpoved;
        }

        /// <summary>
        /// Returns at once with whatever replies are queued, even fewer than asked for; the real
        /// driver waits for the requested count until the read timeout.
        /// </summary>
        public FT_STATUS Read(byte[] data, UInt32 pocet, ref UInt32 precteno)
        {
            if (otevrene == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            precteno = (UInt32)Math.Min(pocet, prijem.Count);
            prijem.CopyTo(0, data, 0, (int)precteno);
            prijem.RemoveRange(0, (int)precteno);
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(out string data, UInt32 pocet, ref UInt32 precteno)
        {
            byte[] buffer = new byte[pocet];
            FT_STATUS stav = Read(buffer, pocet, ref precteno);
            data = Encoding.GetEncoding(28591).GetString(buffer, 0, (int)precteno);
            return stav;
        }
    }
}
