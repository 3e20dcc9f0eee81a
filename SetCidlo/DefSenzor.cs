using System;

namespace SetCidlo
{
    /// <summary>
    /// Definice podporovaného senzoru: název (popis USB adaptéru) a kód typu z paměti čidla.
    /// </summary>
    public class DefSenzor
    {
        public enum Dekoduj
        {
            DM152X,
            DM152XB,
            DM673,
            DM673B,
            DM673C,
            DT1000
        }

        public string Nazev { get; private set; }
        public byte Kod { get; private set; }

        public DefSenzor(string nazev, byte kod, int generace, bool servis, bool primyPristup, Dekoduj dekoder)
        {
            Nazev = nazev;
            Kod = kod;
        }
    }
}
