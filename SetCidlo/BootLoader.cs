/*
 * Talks to a device bootloader over an FTDI USB handle given to the constructor. Each method sets
 * 500 ms read and write timeouts, writes a short command, then reads a fixed-length reply and
 * compares it with the expected answer. A failed read or wrong reply gives false, or -1 for the
 * block length. FTDIStatus is shared and keeps the status of the most recent read.
 */
using FTD2XX_NET;
using System;
using System.Windows.Forms;

namespace SetCidlo
{
    class BootLoader
    {
        protected FTDI Zarizeni;
        /// <summary>
        /// Overwritten by every read, so it only reflects the last command sent.
        /// </summary>
        protected FTDI.FT_STATUS FTDIStatus;

        public BootLoader(FTDI USB)
        {
            Zarizeni = USB;
        }

        public bool Synchronizuj()
        {
            UInt32 PocetRX = 0, PocetBytuTX = 0;
            string txt = "";
            bool Sync = false;
            Zarizeni.SetTimeouts(500, 500);
            // With 500 ms timeouts, ten attempts take at most about ten reads before giving up;
            // the first "?" ends the loop.
            for (int i = 0; i < 10; i++)
            {
                Zarizeni.Write(" ", 1, ref PocetBytuTX);  // " "
                FTDIStatus = Zarizeni.Read(out txt, 1, ref PocetRX);
                if (FTDIStatus == FTDI.FT_STATUS.FT_OK && txt == "?")
                {
                    Sync = true;
                    break;
                }
            }
            return Sync;
        }
        public bool JeBootloader()
        {
            UInt32 PocetRX = 0, PocetBytuTX = 0;
            string txt = "";
            bool Odpoved = false;
            Zarizeni.SetTimeouts(500, 500);
            Zarizeni.Write("ID", 2, ref PocetBytuTX);
            // Exactly six characters are requested, so a shorter or partial reply fails the
            // comparison.
            FTDIStatus = Zarizeni.Read(out txt, 6, ref PocetRX);
            if ((FTDIStatus == FTDI.FT_STATUS.FT_OK) && (txt == "EKBOOT"))
            {
                Odpoved = true;
            }
            return Odpoved;
        }
        public bool VymazProcesor()
        {
            UInt32 PocetRX = 0, PocetBytuTX = 0;
            string txt = "";
            bool OK = false;
            Zarizeni.SetTimeouts(500, 500);
            Zarizeni.Write("EF", 2, ref PocetBytuTX);
            // A lone carriage return is the success reply, as with the address command below.
            FTDIStatus = Zarizeni.Read(out txt, 1, ref PocetRX);
            if ((FTDIStatus == FTDI.FT_STATUS.FT_OK) && (txt == "\r"))
            {
                OK = true;
            }
            return OK;
        }
        public int DelkaBloku()
        {
            UInt32 PocetRX = 0, PocetBytuTX = 0;
            int DelkaBloku = -1;
            byte[] RX = new byte[3];
            Zarizeni.SetTimeouts(500, 500);
            // The two letters go out as separate one-byte writes.
            Zarizeni.Write("B", 1, ref PocetBytuTX);
            Zarizeni.Write("S", 1, ref PocetBytuTX);
            FTDIStatus = Zarizeni.Read(RX, 3, ref PocetRX);
            if ((FTDIStatus == FTDI.FT_STATUS.FT_OK) && (PocetRX == 3) && (RX[2] == 13))
            {
                // The first two bytes are the length, high byte first: {0x01, 0x00, 13} gives 256.
                // Fewer than three bytes, or a third byte other than 13, leaves -1.
                DelkaBloku = RX[0] * 256 + RX[1];
            }
            return DelkaBloku;
        }
        public bool NastavAdresuFlash(int adresa)
        {
            // The address goes out as two bytes, high byte then low, so 0x1234 sends 0x12 then
            // 0x34; bytes, because the driver sends a string as ASCII and loses 0x80 and above.
            byte[] prikaz = { (byte)'W', (byte)'A',
                (byte)(adresa / 256),
                (byte)(adresa % 256) };                // LSB
            UInt32 PocetRX = 0, PocetBytuTX = 0;
            string odpoved = "";
            bool OK = false;
            Zarizeni.SetTimeouts(500, 500);
            Zarizeni.Write(prikaz, 4, ref PocetBytuTX);
            FTDIStatus = Zarizeni.Read(out odpoved, 1, ref PocetRX);
            if ((FTDIStatus == FTDI.FT_STATUS.FT_OK) && (odpoved == "\r"))
            {
                OK = true;
            }
            return OK;
        }
    }
}
