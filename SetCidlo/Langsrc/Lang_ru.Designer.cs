namespace SetCidlo.Langsrc {
    /// <summary>
    ///   Třída se prostředky pro načítání textů v závislosti na podporovaných jazycích, atd.
    /// </summary>
    // Tato třída byla vygenerována automaticky třídou StronglyTypedResourceBuilder
    // pomocí programu jako ResGen nebo Visual Studio.
    // Pokud chcete přidat nebo odebrat člena, upravte soubor .ResX a potom znovu spusťte ResGen
    // s volbou /str nebo přestavte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Lang_ru {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Lang_ru() {
        }
        
        /// <summary>
        ///   Vrací instanci ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SetCidlo.Langsrc.Lang_ru", typeof(Lang_ru).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentCulture aktuálního vlákna pro všechna
        ///   vyhledávání prostředků pomocí této třídy silného typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string btBezHesla {
            get {
                return ResourceManager.GetString("btBezHesla", resourceCulture);
            }
        }
        
        internal static string btKonec {
            get {
                return ResourceManager.GetString("btKonec", resourceCulture);
            }
        }
        
        internal static string BtnGeneruj {
            get {
                return ResourceManager.GetString("BtnGeneruj", resourceCulture);
            }
        }
        
        internal static string BtnKalibrace {
            get {
                return ResourceManager.GetString("BtnKalibrace", resourceCulture);
            }
        }
        
        internal static string BtnNacteni {
            get {
                return ResourceManager.GetString("BtnNacteni", resourceCulture);
            }
        }
        
        internal static string BtnNulovat {
            get {
                return ResourceManager.GetString("BtnNulovat", resourceCulture);
            }
        }
        
        internal static string BtnOK {
            get {
                return ResourceManager.GetString("BtnOK", resourceCulture);
            }
        }
        
        internal static string BtnVentilOtevri {
            get {
                return ResourceManager.GetString("BtnVentilOtevri", resourceCulture);
            }
        }
        
        internal static string BtnVentilZavri {
            get {
                return ResourceManager.GetString("BtnVentilZavri", resourceCulture);
            }
        }
        
        internal static string BtnZapsat {
            get {
                return ResourceManager.GetString("BtnZapsat", resourceCulture);
            }
        }
        
        internal static string BtnZavrit {
            get {
                return ResourceManager.GetString("BtnZavrit", resourceCulture);
            }
        }
        
        internal static string BtnZpet {
            get {
                return ResourceManager.GetString("BtnZpet", resourceCulture);
            }
        }
        
        internal static string ChabaNevybrano {
            get {
                return ResourceManager.GetString("ChabaNevybrano", resourceCulture);
            }
        }
        
        internal static string ChybaCidla {
            get {
                return ResourceManager.GetString("ChybaCidla", resourceCulture);
            }
        }
        
        internal static string ChybaCidloNenalezeno {
            get {
                return ResourceManager.GetString("ChybaCidloNenalezeno", resourceCulture);
            }
        }
        
        internal static string ChybaCteniDat {
            get {
                return ResourceManager.GetString("ChybaCteniDat", resourceCulture);
            }
        }
        
        internal static string ChybaDelkaHesla {
            get {
                return ResourceManager.GetString("ChybaDelkaHesla", resourceCulture);
            }
        }
        
        internal static string ChybaHeslaNesouhlasi {
            get {
                return ResourceManager.GetString("ChybaHeslaNesouhlasi", resourceCulture);
            }
        }
        
        internal static string ChybaHeslo {
            get {
                return ResourceManager.GetString("ChybaHeslo", resourceCulture);
            }
        }
        
        internal static string ChybaKom {
            get {
                return ResourceManager.GetString("ChybaKom", resourceCulture);
            }
        }
        
        internal static string ChybaKomNadpis {
            get {
                return ResourceManager.GetString("ChybaKomNadpis", resourceCulture);
            }
        }
        
        internal static string ChybaKomunikace {
            get {
                return ResourceManager.GetString("ChybaKomunikace", resourceCulture);
            }
        }
        
        internal static string ChybaNadpis {
            get {
                return ResourceManager.GetString("ChybaNadpis", resourceCulture);
            }
        }
        
        internal static string ChybaNenalezen {
            get {
                return ResourceManager.GetString("ChybaNenalezen", resourceCulture);
            }
        }
        
        internal static string ChybaNeplatnyFormat {
            get {
                return ResourceManager.GetString("ChybaNeplatnyFormat", resourceCulture);
            }
        }
        
        internal static string ChybaPamet {
            get {
                return ResourceManager.GetString("ChybaPamet", resourceCulture);
            }
        }
        
        internal static string ChybaStareHeslo {
            get {
                return ResourceManager.GetString("ChybaStareHeslo", resourceCulture);
            }
        }
        
        internal static string ChybaZapisu {
            get {
                return ResourceManager.GetString("ChybaZapisu", resourceCulture);
            }
        }
        
        internal static string DocasHesloNadpis {
            get {
                return ResourceManager.GetString("DocasHesloNadpis", resourceCulture);
            }
        }
        
        internal static string GroupBaterie {
            get {
                return ResourceManager.GetString("GroupBaterie", resourceCulture);
            }
        }
        
        internal static string GroupSnimani {
            get {
                return ResourceManager.GetString("GroupSnimani", resourceCulture);
            }
        }
        
        internal static string Grp_PulsniRizeni {
            get {
                return ResourceManager.GetString("Grp_PulsniRizeni", resourceCulture);
            }
        }
        
        internal static string GrpAutSplachCas {
            get {
                return ResourceManager.GetString("GrpAutSplachCas", resourceCulture);
            }
        }
        
        internal static string GrpAutSplachPoc {
            get {
                return ResourceManager.GetString("GrpAutSplachPoc", resourceCulture);
            }
        }
        
        internal static string GrpCasovani {
            get {
                return ResourceManager.GetString("GrpCasovani", resourceCulture);
            }
        }
        
        internal static string GrpInformace {
            get {
                return ResourceManager.GetString("GrpInformace", resourceCulture);
            }
        }
        
        internal static string GrpLed {
            get {
                return ResourceManager.GetString("GrpLed", resourceCulture);
            }
        }
        
        internal static string GrpMagnet {
            get {
                return ResourceManager.GetString("GrpMagnet", resourceCulture);
            }
        }
        
        internal static string GrpPredoplachPooplach {
            get {
                return ResourceManager.GetString("GrpPredoplachPooplach", resourceCulture);
            }
        }
        
        internal static string GrpRizeni {
            get {
                return ResourceManager.GetString("GrpRizeni", resourceCulture);
            }
        }
        
        internal static string HesloGenerovane {
            get {
                return ResourceManager.GetString("HesloGenerovane", resourceCulture);
            }
        }
        
        internal static string HesloPatiNaDen {
            get {
                return ResourceManager.GetString("HesloPatiNaDen", resourceCulture);
            }
        }
        
        internal static string HesloPovoliZmenu {
            get {
                return ResourceManager.GetString("HesloPovoliZmenu", resourceCulture);
            }
        }
        
        internal static string InfoDataBylaNactenaNadpis {
            get {
                return ResourceManager.GetString("InfoDataBylaNactenaNadpis", resourceCulture);
            }
        }
        
        internal static string InfoDataBylaNactenaText {
            get {
                return ResourceManager.GetString("InfoDataBylaNactenaText", resourceCulture);
            }
        }
        
        internal static string InfoDataBylaZapsanaText {
            get {
                return ResourceManager.GetString("InfoDataBylaZapsanaText", resourceCulture);
            }
        }
        
        internal static string InfoHesloByloZmeneno {
            get {
                return ResourceManager.GetString("InfoHesloByloZmeneno", resourceCulture);
            }
        }
        
        internal static string InfoNactenaData {
            get {
                return ResourceManager.GetString("InfoNactenaData", resourceCulture);
            }
        }
        
        internal static string InfoProbihaKomnikace {
            get {
                return ResourceManager.GetString("InfoProbihaKomnikace", resourceCulture);
            }
        }
        
        internal static string InfoServisNadpis {
            get {
                return ResourceManager.GetString("InfoServisNadpis", resourceCulture);
            }
        }
        
        internal static string InfoServisNeni {
            get {
                return ResourceManager.GetString("InfoServisNeni", resourceCulture);
            }
        }
        
        internal static string InfoVyberCidlaNadpis {
            get {
                return ResourceManager.GetString("InfoVyberCidlaNadpis", resourceCulture);
            }
        }
        
        internal static string InfoZadneCidloNenacteno {
            get {
                return ResourceManager.GetString("InfoZadneCidloNenacteno", resourceCulture);
            }
        }
        
        internal static string InfoZapisDatNadpis {
            get {
                return ResourceManager.GetString("InfoZapisDatNadpis", resourceCulture);
            }
        }
        
        internal static string LabelAutCasInterval {
            get {
                return ResourceManager.GetString("LabelAutCasInterval", resourceCulture);
            }
        }
        
        internal static string LabelCelkem {
            get {
                return ResourceManager.GetString("LabelCelkem", resourceCulture);
            }
        }
        
        internal static string LabelDatumVyroby {
            get {
                return ResourceManager.GetString("LabelDatumVyroby", resourceCulture);
            }
        }
        
        internal static string LabelDelkaSplachnuti {
            get {
                return ResourceManager.GetString("LabelDelkaSplachnuti", resourceCulture);
            }
        }
        
        internal static string LabelDlouhaAktivace {
            get {
                return ResourceManager.GetString("LabelDlouhaAktivace", resourceCulture);
            }
        }
        
        internal static string LabelInterval {
            get {
                return ResourceManager.GetString("LabelInterval", resourceCulture);
            }
        }
        
        internal static string LabelKonecRegistrace {
            get {
                return ResourceManager.GetString("LabelKonecRegistrace", resourceCulture);
            }
        }
        
        internal static string LabelKratkaAktivace {
            get {
                return ResourceManager.GetString("LabelKratkaAktivace", resourceCulture);
            }
        }
        
        internal static string LabelNoveHeslo {
            get {
                return ResourceManager.GetString("LabelNoveHeslo", resourceCulture);
            }
        }
        
        internal static string LabelOdData {
            get {
                return ResourceManager.GetString("LabelOdData", resourceCulture);
            }
        }
        
        internal static string LabelOpakujHeslo {
            get {
                return ResourceManager.GetString("LabelOpakujHeslo", resourceCulture);
            }
        }
        
        internal static string LabelOtocPolaritu {
            get {
                return ResourceManager.GetString("LabelOtocPolaritu", resourceCulture);
            }
        }
        
        internal static string LabelPocetSplachnuti {
            get {
                return ResourceManager.GetString("LabelPocetSplachnuti", resourceCulture);
            }
        }
        
        internal static string LabelPooplach {
            get {
                return ResourceManager.GetString("LabelPooplach", resourceCulture);
            }
        }
        
        internal static string LabelPooplachZpozdeni {
            get {
                return ResourceManager.GetString("LabelPooplachZpozdeni", resourceCulture);
            }
        }
        
        internal static string LabelPredoplach {
            get {
                return ResourceManager.GetString("LabelPredoplach", resourceCulture);
            }
        }
        
        internal static string LabelPulsOtevri {
            get {
                return ResourceManager.GetString("LabelPulsOtevri", resourceCulture);
            }
        }
        
        internal static string LabelPulsZavri {
            get {
                return ResourceManager.GetString("LabelPulsZavri", resourceCulture);
            }
        }
        
        internal static string LabelPuvodniHeslo {
            get {
                return ResourceManager.GetString("LabelPuvodniHeslo", resourceCulture);
            }
        }
        
        internal static string LabelRezimCidla {
            get {
                return ResourceManager.GetString("LabelRezimCidla", resourceCulture);
            }
        }
        
        internal static string LabelStartRegistrace {
            get {
                return ResourceManager.GetString("LabelStartRegistrace", resourceCulture);
            }
        }
        
        internal static string LabelTest {
            get {
                return ResourceManager.GetString("LabelTest", resourceCulture);
            }
        }
        
        internal static string LabelTypCidla {
            get {
                return ResourceManager.GetString("LabelTypCidla", resourceCulture);
            }
        }
        
        internal static string LabelTypSignalizace {
            get {
                return ResourceManager.GetString("LabelTypSignalizace", resourceCulture);
            }
        }
        
        internal static string LabelTypVentilu {
            get {
                return ResourceManager.GetString("LabelTypVentilu", resourceCulture);
            }
        }
        
        internal static string LabelVerzeSW {
            get {
                return ResourceManager.GetString("LabelVerzeSW", resourceCulture);
            }
        }
        
        internal static string LabelVykon {
            get {
                return ResourceManager.GetString("LabelVykon", resourceCulture);
            }
        }
        
        internal static string LabelVypnuti {
            get {
                return ResourceManager.GetString("LabelVypnuti", resourceCulture);
            }
        }
        
        internal static string LabelVyrobniCislo {
            get {
                return ResourceManager.GetString("LabelVyrobniCislo", resourceCulture);
            }
        }
        
        internal static string LabelVyrovnaniCitl {
            get {
                return ResourceManager.GetString("LabelVyrovnaniCitl", resourceCulture);
            }
        }
        
        internal static string LabelVzdalenost {
            get {
                return ResourceManager.GetString("LabelVzdalenost", resourceCulture);
            }
        }
        
        internal static string LabelZpozdeniSplachnuti {
            get {
                return ResourceManager.GetString("LabelZpozdeniSplachnuti", resourceCulture);
            }
        }
        
        internal static string Lang1 {
            get {
                return ResourceManager.GetString("Lang1", resourceCulture);
            }
        }
        
        internal static string Lang2 {
            get {
                return ResourceManager.GetString("Lang2", resourceCulture);
            }
        }
        
        internal static string Lang3 {
            get {
                return ResourceManager.GetString("Lang3", resourceCulture);
            }
        }
        
        internal static string Lang4 {
            get {
                return ResourceManager.GetString("Lang4", resourceCulture);
            }
        }
        
        internal static string Lang5 {
            get {
                return ResourceManager.GetString("Lang5", resourceCulture);
            }
        }
        
        internal static string Lang6 {
            get {
                return ResourceManager.GetString("Lang6", resourceCulture);
            }
        }
        
        internal static string Lang7 {
            get {
                return ResourceManager.GetString("Lang7", resourceCulture);
            }
        }
        
        internal static string MainFormNadpis {
            get {
                return ResourceManager.GetString("MainFormNadpis", resourceCulture);
            }
        }
        
        internal static string MenuDocasneHeslo {
            get {
                return ResourceManager.GetString("MenuDocasneHeslo", resourceCulture);
            }
        }
        
        internal static string MenuFirmware {
            get {
                return ResourceManager.GetString("MenuFirmware", resourceCulture);
            }
        }
        
        internal static string MenuJazyk {
            get {
                return ResourceManager.GetString("MenuJazyk", resourceCulture);
            }
        }
        
        internal static string MenuNacist {
            get {
                return ResourceManager.GetString("MenuNacist", resourceCulture);
            }
        }
        
        internal static string MenuOAplikaci {
            get {
                return ResourceManager.GetString("MenuOAplikaci", resourceCulture);
            }
        }
        
        internal static string MenuOtevrit {
            get {
                return ResourceManager.GetString("MenuOtevrit", resourceCulture);
            }
        }
        
        internal static string MenuServisniNastaveni {
            get {
                return ResourceManager.GetString("MenuServisniNastaveni", resourceCulture);
            }
        }
        
        internal static string MenuSoubor {
            get {
                return ResourceManager.GetString("MenuSoubor", resourceCulture);
            }
        }
        
        internal static string MenuUkoncit {
            get {
                return ResourceManager.GetString("MenuUkoncit", resourceCulture);
            }
        }
        
        internal static string MenuUlozit {
            get {
                return ResourceManager.GetString("MenuUlozit", resourceCulture);
            }
        }
        
        internal static string MenuUpgrade {
            get {
                return ResourceManager.GetString("MenuUpgrade", resourceCulture);
            }
        }
        
        internal static string MenuVyberJazyka {
            get {
                return ResourceManager.GetString("MenuVyberJazyka", resourceCulture);
            }
        }
        
        internal static string MenuVychoziNastaveni {
            get {
                return ResourceManager.GetString("MenuVychoziNastaveni", resourceCulture);
            }
        }
        
        internal static string MenuVyroba {
            get {
                return ResourceManager.GetString("MenuVyroba", resourceCulture);
            }
        }
        
        internal static string MenuZapsat {
            get {
                return ResourceManager.GetString("MenuZapsat", resourceCulture);
            }
        }
        
        internal static string MenuZapsatNastaveni {
            get {
                return ResourceManager.GetString("MenuZapsatNastaveni", resourceCulture);
            }
        }
        
        internal static string MenuZmenaHesla {
            get {
                return ResourceManager.GetString("MenuZmenaHesla", resourceCulture);
            }
        }
        
        internal static string NadpisKomunikace {
            get {
                return ResourceManager.GetString("NadpisKomunikace", resourceCulture);
            }
        }
        
        internal static string NadpisPrihlaseni {
            get {
                return ResourceManager.GetString("NadpisPrihlaseni", resourceCulture);
            }
        }
        
        internal static string PripojenaCidla {
            get {
                return ResourceManager.GetString("PripojenaCidla", resourceCulture);
            }
        }
        
        internal static string txtHeslo {
            get {
                return ResourceManager.GetString("txtHeslo", resourceCulture);
            }
        }
        
        internal static string VolbaBaterie {
            get {
                return ResourceManager.GetString("VolbaBaterie", resourceCulture);
            }
        }
        
        internal static string VolbaBistabilni {
            get {
                return ResourceManager.GetString("VolbaBistabilni", resourceCulture);
            }
        }
        
        internal static string VolbaMonostabilni {
            get {
                return ResourceManager.GetString("VolbaMonostabilni", resourceCulture);
            }
        }
        
        internal static string VolbaPisoar {
            get {
                return ResourceManager.GetString("VolbaPisoar", resourceCulture);
            }
        }
        
        internal static string VolbaSignalizaceBlikani {
            get {
                return ResourceManager.GetString("VolbaSignalizaceBlikani", resourceCulture);
            }
        }
        
        internal static string VolbaSignalizaceTrvalySvit {
            get {
                return ResourceManager.GetString("VolbaSignalizaceTrvalySvit", resourceCulture);
            }
        }
        
        internal static string VolbaSignalizaceVypnuto {
            get {
                return ResourceManager.GetString("VolbaSignalizaceVypnuto", resourceCulture);
            }
        }
        
        internal static string VolbaSignalizaceZablesk {
            get {
                return ResourceManager.GetString("VolbaSignalizaceZablesk", resourceCulture);
            }
        }
        
        internal static string VyrobniCisloZkratka {
            get {
                return ResourceManager.GetString("VyrobniCisloZkratka", resourceCulture);
            }
        }
    }
}
