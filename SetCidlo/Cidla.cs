using System;

namespace SetCidlo
{
    /// <summary>
    /// Typy čidel podle kódu v paměti, pro povolení editace polí
    /// </summary>
    public enum Cidla
    {
        ProKlozet = 2,      // M1524
        ProUrinal = 3,      // M1525
        Izenier = 16,       // M673
        MiniUrinal = 17,    // M673B
        ProKlozetEco = 60,  // M1524B
        ProUrinalEco = 61,  // M1525B
        Klozet = 128        // T001A
    }
}
