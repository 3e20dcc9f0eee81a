/*
 * Turns a text key and a culture name into the string the user interface shows. One static method
 * runs a long chain of independent if tests over both arguments. Sixteen keys, Build among them,
 * are tested first and hold one inline value per culture. Every other key is found in a block
 * guarded by one culture name, and because those names are distinct literals, at most one block
 * runs per call. The public build field is the only shared state; the Build and HlNadpisOkna
 * entries read it on each call.
 */
using System;

namespace SetCidlo
{
    /// <summary>
    /// Static lookup table for every on-screen text. There is no resource file, so adding a text
    /// means adding a branch here for each culture that should show it.
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// Build tag shown in the window title. It is public and writable, and HlNadpisOkna reads
        /// it on every call, so a change made at run time appears in the next title that is
        /// fetched.
        /// </summary>
        public static string build = "170810";

        /// <summary>
        /// Klic is the text key and Jazyk is a culture name such as "cs-CZ". Both are compared with
        /// == on string, which is exact and case-sensitive, so "cs-cz" or "en-GB" matches no
        /// language and the result is an empty string. A null argument matches nothing and also
        /// gives an empty string. It never throws.
        /// </summary>
        public static string GetString(string Klic, string Jazyk)
        {
            // Starting value and fallback. An unknown key, an unknown culture, or a key that has
            // no entry for that culture all return "". Callers that need a label should expect it
            // can be empty.
            string vystup = "";

            // This key ignores the culture, so it returns the build tag even when Jazyk matches
            // nothing.
            if (Klic == "Build") { vystup = build; }




            // Shared entries for all seven cultures, keyed first and then by culture. The method
            // does not return early: every comparison below still runs, and a later assignment to
            // vystup replaces an earlier one. These keys must not be redefined inside the
            // per-language blocks unless that block is meant to override them.
            if (Klic == "SignalizaceIndex0") { if (Jazyk == "cs-CZ") { vystup = "Trvalý svit"; }; if (Jazyk == "en-US") { vystup = "Continuous light"; }; if (Jazyk == "ru-RU") { vystup = "Постоянный свет"; } ; if (Jazyk == "de-DE") { vystup = "Dauerlicht"; }; if (Jazyk == "fr-FR") { vystup = "Lumière continue"; }; if (Jazyk == "it-IT") { vystup = "Luce continua"; }; if (Jazyk == "hu-HU") { vystup = "Folyamatos fény"; }; };
            // The index is part of the key string. A caller that forms the key as
            // "SignalizaceIndex" plus a number gets text only for 0 to 3. Any other number, or a
            // padded form such as "SignalizaceIndex01", fails every test and returns the empty
            // string.
            if (Klic == "SignalizaceIndex1") { if (Jazyk == "cs-CZ") { vystup = "Jeden záblesk"; }; if (Jazyk == "en-US") { vystup = "One flash"; }; if (Jazyk == "ru-RU") { vystup = "Oдна вспышка"; } ; if (Jazyk == "de-DE") { vystup = "Ein flash"; }; if (Jazyk == "fr-FR") { vystup = "Un éclair"; }; if (Jazyk == "it-IT") { vystup = "Un lampeggio"; }; if (Jazyk == "hu-HU") { vystup = "Egy villanás"; }; };
            // For en-US this value is the same string as the en-US IndikaceBlika entry further
            // down. The two are stored separately, so editing one leaves the other unchanged.
            if (Klic == "SignalizaceIndex2") { if (Jazyk == "cs-CZ") { vystup = "Blikání"; }; if (Jazyk == "en-US") { vystup = "Flashing"; }; if (Jazyk == "ru-RU") { vystup = "Мигание"; } ; if (Jazyk == "de-DE") { vystup = "Blinkt"; }; if (Jazyk == "fr-FR") { vystup = "Clignotant"; }; if (Jazyk == "it-IT") { vystup = "Lampeggiante"; }; if (Jazyk == "hu-HU") { vystup = "Villogó"; }; };
            // No culture block assigns any SignalizaceIndex key, so these inline values are final
            // for all seven cultures. The Indikace keys in the blocks offer only three texts and
            // have no counterpart for this fourth one.
            if (Klic == "SignalizaceIndex3") { if (Jazyk == "cs-CZ") { vystup = "Vypnuta"; }; if (Jazyk == "en-US") { vystup = "Off"; }; if (Jazyk == "ru-RU") { vystup = "Bыключение"; } ; if (Jazyk == "de-DE") { vystup = "Aus"; }; if (Jazyk == "fr-FR") { vystup = "Éteinte"; }; if (Jazyk == "it-IT") { vystup = "Speno"; }; if (Jazyk == "hu-HU") { vystup = "Kikapcsolása"; }; };


            // The build tag is inserted into the title when the method is called. With build =
            // "170810", cs-CZ and en-US use the form "... - Build 170810", and the other cultures
            // use "... (170810)".
            if (Klic == "HlNadpisOkna") { if (Jazyk == "cs-CZ") { vystup = "Nastavení čidla - Build " + build; }; if (Jazyk == "ru-RU") { vystup = "Настройки сенсора (" + build + ")"; }; if (Jazyk == "de-DE") { vystup = "Sensoreinstellungen (" + build + ")"; }; if (Jazyk == "fr-FR") { vystup = "Paramètres des capteurs (" + build + ")"; }; if (Jazyk == "it-IT") { vystup = "Impostazioni sensore (" + build + ")"; }; if (Jazyk == "en-US") { vystup = "Senzor settings - Build " + build; }; if (Jazyk == "hu-HU") { vystup = "Az érzékelő beállítása (" + build + ")"; }; };
            // Known key, unknown culture: ("NadpisOknaHeslo", "pl-PL") matches this key test but
            // none of the seven culture tests inside it. No block runs for "pl-PL", so vystup
            // stays at its starting empty string.
            if (Klic == "NadpisOknaHeslo") { if (Jazyk == "cs-CZ") { vystup = "Přístupové heslo"; }; if (Jazyk == "ru-RU") { vystup = "Aвторизация доступа"; }; if (Jazyk == "de-DE") { vystup = "Zugangsberechtigung"; }; if (Jazyk == "fr-FR") { vystup = "L'autorisation d'accès"; }; if (Jazyk == "it-IT") { vystup = "Autorizzazione di accesso"; }; if (Jazyk == "en-US") { vystup = "Access authorization"; }; if (Jazyk == "hu-HU") { vystup = "Hozzáférési jogosultság"; }; };
            
            // The trailing colon is part of each value. The culture blocks carry Heslo1 as a
            // separate key with its own colon-ended texts, so the two prompts can differ within
            // one culture.
            if (Klic == "ZadejteHeslo") { if (Jazyk == "cs-CZ") { vystup = "Zadejte heslo:"; }; if (Jazyk == "ru-RU") { vystup = "Введите пароль:"; }; if (Jazyk == "de-DE") { vystup = "Geben Sie das Passwort:"; }; if (Jazyk == "fr-FR") { vystup = "Entrez le mot de passe:"; }; if (Jazyk == "it-IT") { vystup = "Immettere la password:"; }; if (Jazyk == "en-US") { vystup = "Enter the password:"; }; if (Jazyk == "hu-HU") { vystup = "Írja be a jelszót:"; }; };
            // Each of the seven cultures gets its own text here. By contrast, PrihlaseniChybaText
            // returns the same Czech string for cs-CZ, de-DE, fr-FR, it-IT, en-US and hu-HU.
            if (Klic == "SpatneHeslo") { if (Jazyk == "cs-CZ") { vystup = "Přístup odmítnut!!"; }; if (Jazyk == "ru-RU") { vystup = "Доступ запрещен!"; }; if (Jazyk == "de-DE") { vystup = "Zugriff verweigert!"; }; if (Jazyk == "fr-FR") { vystup = "Accès refusé!"; }; if (Jazyk == "it-IT") { vystup = "Accesso negato!"; }; if (Jazyk == "en-US") { vystup = "Acces denied!!"; }; if (Jazyk == "hu-HU") { vystup = "Hozzáférés megtagadva!!"; }; };
            // Several blocks store the same word again under ChybaSenzorNenalezenNadpis and
            // NenalezenoNadpis, for example "Error" in en-US and "Hiba" in hu-HU. The keys are
            // independent, so changing the word here does not change those entries.
            if (Klic == "Chyba") { if (Jazyk == "cs-CZ") { vystup = "Chyba!"; }; if (Jazyk == "ru-RU") { vystup = "Ошибка"; }; if (Jazyk == "de-DE") { vystup = "Fehler"; }; if (Jazyk == "fr-FR") { vystup = "Erreur"; }; if (Jazyk == "it-IT") { vystup = "Errore"; }; if (Jazyk == "en-US") { vystup = "Error"; }; if (Jazyk == "hu-HU") { vystup = "Hiba"; }; };
            // No culture block redefines ServisniNastaveni, so its seven texts on this line are
            // final. The separate Servis key inside the blocks returns a shorter word, for example
            // "Service" in en-US against "Service settings" here.
            if (Klic == "ServisniNastaveni") { if (Jazyk == "cs-CZ") { vystup = "Servisní nastavení"; }; if (Jazyk == "ru-RU") { vystup = "Сервисные настройки"; }; if (Jazyk == "de-DE") { vystup = "Service-Einstellungen"; }; if (Jazyk == "fr-FR") { vystup = "Paramètres de service"; }; if (Jazyk == "it-IT") { vystup = "Impostazioni di servizio"; }; if (Jazyk == "en-US") { vystup = "Service settings"; }; if (Jazyk == "hu-HU") { vystup = "Szolgáltatás beállításait"; }; };
            // This key and VentilBistabilni form a pair with one text per choice. Both are shared,
            // so adding a culture means adding a branch to each of them as well as writing a new
            // culture block.
            if (Klic == "VentilMonostabilni") { if (Jazyk == "cs-CZ") { vystup = "Monostabilní"; }; if (Jazyk == "ru-RU") { vystup = "Моностабильный"; }; if (Jazyk == "de-DE") { vystup = "Monostabilen"; }; if (Jazyk == "fr-FR") { vystup = "Monostable"; }; if (Jazyk == "it-IT") { vystup = "Monostabile"; }; if (Jazyk == "en-US") { vystup = "Monostable"; }; if (Jazyk == "hu-HU") { vystup = "Monostabil"; }; };
            // The fr-FR and en-US texts are identical, as with the previous key. The == test
            // compares the whole value of Jazyk, so each culture still needs its own branch.
            if (Klic == "VentilBistabilni") { if (Jazyk == "cs-CZ") { vystup = "Bistabilní"; }; if (Jazyk == "ru-RU") { vystup = "Бистабильный"; }; if (Jazyk == "de-DE") { vystup = "Bistabilen"; }; if (Jazyk == "fr-FR") { vystup = "Bistable"; }; if (Jazyk == "it-IT") { vystup = "Bistabile"; }; if (Jazyk == "en-US") { vystup = "Bistable"; }; if (Jazyk == "hu-HU") { vystup = "Bistabil"; }; };
            // No culture block defines Pisoar or Baterie, so these two shared lines are the only
            // source of their text.
            if (Klic == "Pisoar") { if (Jazyk == "cs-CZ") { vystup = "WC, pisoár"; }; if (Jazyk == "ru-RU") { vystup = "WC, писсуар"; }; if (Jazyk == "de-DE") { vystup = "WC, urinale"; }; if (Jazyk == "fr-FR") { vystup = "WC, pisoare"; }; if (Jazyk == "it-IT") { vystup = "WC, orinatoi"; }; if (Jazyk == "en-US") { vystup = "WC, urinals"; }; if (Jazyk == "hu-HU") { vystup = "WC, piszoárok"; }; };
            // For cs-CZ the returned text is the key string itself, "Baterie". Every other culture
            // gets a translated phrase.
            if (Klic == "Baterie") { if (Jazyk == "cs-CZ") { vystup = "Baterie"; }; if (Jazyk == "ru-RU") { vystup = "Умывальник метчики"; }; if (Jazyk == "de-DE") { vystup = "Wascharmaturen"; }; if (Jazyk == "fr-FR") { vystup = "Robinets d'eau"; }; if (Jazyk == "it-IT") { vystup = "Rubinetti lavabo"; }; if (Jazyk == "en-US") { vystup = "Washbasin taps"; }; if (Jazyk == "hu-HU") { vystup = "Mosdó csapok"; }; };
            // The last shared entry. From here on, each text is looked up in one block per
            // culture.
            if (Klic == "ServisNeni") { if (Jazyk == "cs-CZ") { vystup = "Pro daný typ čidla není servisní menu přístupné"; }; if (Jazyk == "ru-RU") { vystup = "Сервисное меню для этого сенсора не доступен"; }; if (Jazyk == "de-DE") { vystup = "Das Service-Menü für diesen Sensor ist nicht zugänglich"; }; if (Jazyk == "fr-FR") { vystup = "Le menu de service pour ce capteur n'est pas accessible"; }; if (Jazyk == "it-IT") { vystup = "Il menu di servizio per questo sensore non è accessibile"; }; if (Jazyk == "en-US") { vystup = "A service menu for this sensor is not accessible"; }; if (Jazyk == "hu-HU") { vystup = "A szerviz menü ez érzékelő nem elérhető"; }; };


            // Czech block. Its key set is treated as the full list, and the other blocks roughly
            // mirror it. A key missing from a block returns "" for that culture.
            if (Jazyk == "cs-CZ")
            {
                // ceske

                if (Klic == "DefaultZapis") { vystup = "Opravdu chcete do čidla nahrát defaultní nastavení?"; };
                // Keys ending in Nadpis pair by name with the key of the same stem. Here
                // DefaultZapis holds the full question and this entry a short text. Each half is
                // fetched by its own call and can be missing on its own.
                if (Klic == "DefaultZapisNadpis") { vystup = "Defaultní nastavení"; };


                // ChybaKom and ChybaKomNadpis are assigned again further down in this block, and
                // the later values are what the caller gets. Changing only these first lines has
                // no visible effect.
                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "cs-CZ"): vystup becomes "Načítání dat" here. Every
                // test after it in the block fails until the second ChybaKomNadpis test, which
                // sets "Komunikace". No later block runs for cs-CZ, so "Komunikace" is returned.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                // A mismatched key raises nothing. If a Form key is renamed here but not at every
                // place that asks for it, that label silently becomes the empty string.
                if (Klic == "Form1_01") { vystup = "Typ"; };
                // Form1_02 and Form2_03 hold the same Czech text, as do Form1_01 and Form2_01.
                // They are separate keys, so each text has two copies to edit.
                if (Klic == "Form1_02") { vystup = "Výrobní číslo"; };
                if (Klic == "Form1_03") { vystup = "Verze SW"; };
                if (Klic == "Form1_04") { vystup = "Datum výroby"; };
                if (Klic == "Form1_05") { vystup = "Způsob řízení"; };
                // The unit in square brackets is part of the label text and is not added by code.
                // The ru-RU and hu-HU blocks leave it out of Form1_06 and Form1_07, so those
                // cultures show no unit there.
                if (Klic == "Form1_06") { vystup = "Délka pulsu otevření [ms]"; };
                if (Klic == "Form1_07") { vystup = "Délka pulsu zavření [ms]"; };
                // Form1_10 follows Form1_08 directly in this block. Code that counts upward from
                // Form1_01 gets "" at 09. For example, ("Form1_09", "en-US") runs through the
                // whole en-US block without a match and returns "".
                if (Klic == "Form1_08") { vystup = "Otočit polaritu"; };
                // The bracketed units differ between labels: seconds here, hours in Form1_13, and
                // milliseconds in Form1_06 and Form1_07.
                if (Klic == "Form1_10") { vystup = "Čas začátku registrace [s]"; };
                if (Klic == "Form1_11") { vystup = "Čas konce registrace [s]"; };
                if (Klic == "Form1_12") { vystup = "Před-oplach [s]"; };
                // With "cs-CZ" this returns "Po čase [hod]". The similar PoCase key further down
                // is a separate entry that returns "Časový interval".
                if (Klic == "Form1_13") { vystup = "Po čase [hod]"; };
                // Form1_14 to Form1_16 hold short words ("Nulovat", "Od data", "Celkem"). Like
                // every entry they match only the exact key, so "form1_14" in lower case returns
                // "".
                if (Klic == "Form1_14") { vystup = "Nulovat"; };
                if (Klic == "Form1_15") { vystup = "Od data"; };
                if (Klic == "Form1_16") { vystup = "Celkem"; };
                if (Klic == "Form1_17") { vystup = "Po počtu spláchnutí"; };
                // In this block only Form1_18 carries a unit. The de-DE, fr-FR, it-IT and en-US
                // texts give both Form1_18 and Form1_19 an "[s]" unit.
                if (Klic == "Form1_18") { vystup = "Po-oplach [s]"; };
                if (Klic == "Form1_19") { vystup = "Po-oplach zpoždění"; };
                if (Klic == "Form1_20") { vystup = "Vysílač"; };
                if (Klic == "Form1_21") { vystup = "Vyrovnání citlivost"; };
                if (Klic == "Form1_22") { vystup = "Údaje o čidle"; };
                if (Klic == "Form1_23") { vystup = "Elektromagnet"; };
                if (Klic == "Form1_24") { vystup = "Časování"; };
                if (Klic == "Form1_25") { vystup = "Počet spláchnutí"; };
                if (Klic == "Form1_26") { vystup = "Pulsní řízení"; };
                if (Klic == "Form1_27") { vystup = "Automatické spláchnutí"; };
                // Form2, Form3, Form4 and Form5 keys follow the Form1 labels. Form3 and Form5 have
                // only an _00 entry, so asking for Form3_01 or Form5_01 returns "" in every
                // culture.
                if (Klic == "Form2_00") { vystup = "Údaje o výrobě"; };
                if (Klic == "Form2_01") { vystup = "Typ"; };
                if (Klic == "Form2_02") { vystup = "Datum Výroby"; };
                if (Klic == "Form2_03") { vystup = "Výrobní číslo"; };
                // The abbreviation EEPROM is kept untranslated in all seven blocks, so a text
                // search for it finds this label in every culture.
                if (Klic == "Form2_04") { vystup = "Inicializovat EEPROM"; };
                // Form3_00 and Menu1_03 are separate keys with different texts in this block
                // ("Výběr jazyka" and "Jazyk"). Each has to be edited on its own.
                if (Klic == "Form3_00") { vystup = "Výběr jazyka"; };
                if (Klic == "Form4_00") { vystup = "Upgrade firmware"; };
                // Form4_01 and Menu1_00 both return "Soubor" for cs-CZ, and with en-US both return
                // "File".
                if (Klic == "Form4_01") { vystup = "Soubor"; };
                if (Klic == "Form5_00") { vystup = "Vyber čidlo"; };


                // These assignments replace the ChybaKom and ChybaKomNadpis values set above,
                // because both sit in the same block and run in order.
                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem"; };
                if (Klic == "ChybaKomNadpis") { vystup = "Komunikace"; };
                // ChybaPamet and ChybaPametNadpis follow the same Nadpis pairing. A caller that
                // needs both makes two calls, and for a culture outside the seven both come back
                // empty.
                if (Klic == "ChybaPamet") { vystup = "Neplatné údaje v paměti čidla. Je nutno čidlo přeprogramovat."; };
                if (Klic == "ChybaPametNadpis") { vystup = "Chyba čidla"; };
                // ChybaSenzorNenalezen and Nenalezeno are distinct keys. In the ru-RU, de-DE,
                // fr-FR and it-IT blocks they hold identical text, but in cs-CZ, en-US and hu-HU
                // the wording differs, so one cannot stand in for the other.
                if (Klic == "ChybaSenzorNenalezen") { vystup = "Senzor nenalezen"; };
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "Chyba"; };
                // This is the first half of the ChybaSouboru pair. If Jazyk matches none of the
                // seven cultures, this key and ChybaSouboruNadpis both return "", so any message
                // built from them is blank.
                if (Klic == "ChybaSouboru") { vystup = "Neplatný formát souboru. Nastavení nelze načíst"; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "Konfigurační soubor"; };
                // The "\n" splits the message into two lines in a message box.
                if (Klic == "ChybaZapis") { vystup = "Nebylo vybráno žádné zařízení pro zápis parametrů\nOperace zrušena"; };
                // Of the seven ChybaZapis values, only the Czech one contains a line break. The
                // other blocks join the two parts on one line with a period or a slash.
                if (Klic == "ChybaZapisNadpis") { vystup = "Chyba zápisu"; };
                if (Klic == "Komunikace") { vystup = "Probíhá komunikace"; };
                // Lang1 to Lang7 follow the order Czech, English, Russian, Italian, Hungarian,
                // French, German. This is not the order of the culture blocks in this method. Any
                // code that maps these indices to cultures has to follow this order.
                if (Klic == "Lang1") { vystup = "Česky"; };
                // Lang values differ from block to block, so the wording of a language list built
                // from Lang1 to Lang7 follows the culture passed in. The index order is the same
                // in all seven blocks, so index n always names the same language.
                if (Klic == "Lang2") { vystup = "Anglicky"; };
                if (Klic == "Lang3") { vystup = "Rusky"; };
                // de-DE, fr-FR, it-IT, en-US and hu-HU all return the same string, "Italiano", for
                // Lang4.
                if (Klic == "Lang4") { vystup = "Italsky"; };
                if (Klic == "Lang5") { vystup = "Maďarsky"; };
                if (Klic == "Lang6") { vystup = "Francouzsky"; };
                // Worked example: with Jazyk "de-DE", Lang1 returns "Tschechisch" and Lang7
                // returns "Deutsch". An eighth culture would need a Lang8 entry in every block, a
                // branch in each shared entry, and its own block; until then its lookups return
                // "".
                if (Klic == "Lang7") { vystup = "Německy"; };
                // Menu keys are numbered by group and item. Menu1 runs from _00 to _04 (in Czech:
                // Soubor, Otevřít, Uložit, Jazyk, Ukončit), Menu3 and Menu4 run from _00 to _02,
                // and Menu2 and Menu5 have only an _00 entry.
                if (Klic == "Menu1_00") { vystup = "Soubor"; };
                if (Klic == "Menu1_01") { vystup = "Otevřít"; };
                if (Klic == "Menu1_02") { vystup = "Uložit"; };
                if (Klic == "Menu1_03") { vystup = "Jazyk"; };
                // Menu1_04 and Konec both return "Ukončit" in this block and "Exit" in en-US. In
                // ru-RU, fr-FR and it-IT their texts differ, so they are separate entries that can
                // diverge.
                if (Klic == "Menu1_04") { vystup = "Ukončit"; };
                if (Klic == "Menu2_00") { vystup = "Načíst"; };
                if (Klic == "Menu3_00") { vystup = "Zapsat"; };
                if (Klic == "Menu3_01") { vystup = "Zapsat nastavení"; };
                if (Klic == "Menu3_02") { vystup = "Výchozí nastavení"; };
                if (Klic == "Menu4_00") { vystup = "Firmware"; };
                if (Klic == "Menu4_01") { vystup = "Upgrade"; };
                // Menu4_02 returns the same text as Form2_00 in de-DE, fr-FR, it-IT, en-US and
                // hu-HU. In cs-CZ and ru-RU the two differ.
                if (Klic == "Menu4_02") { vystup = "Výroba"; };
                if (Klic == "Menu5_00") { vystup = "O aplikaci"; };
                if (Klic == "Nenalezeno") { vystup = "Žádné čidlo nenalezeno"; };
                // This returns "Chyba", while the shared Chyba key returns "Chyba!" for cs-CZ. The
                // two are not interchangeable without changing the Czech text.
                if (Klic == "NenalezenoNadpis") { vystup = "Chyba"; };
                // OKCteniSouboru and its Nadpis partner report a completed load rather than an
                // error, but they follow the same pairing by name as the error keys.
                if (Klic == "OKCteniSouboru") { vystup = "Načtení konfigurace ze souboru bylo dokončeno"; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "Načtení konfigurace"; };
                // Text for a file-dialog Filter. The parts are separated by "|" and alternate
                // between a display text and a pattern, so there must be an even number of parts.
                // Otherwise the dialog rejects the value with an ArgumentException when it is
                // assigned.
                if (Klic == "OtevriSouborFiltr") { vystup = "Configurační soubor (*.xml)|*.xml|Všechny soubory (*.*)|*.*"; };
                // TlacitkoOK returns exactly "OK" only for cs-CZ, ru-RU, en-US and hu-HU. de-DE
                // gives "Ok", and fr-FR and it-IT give translated words.
                if (Klic == "TlacitkoOK") { vystup = "OK"; };
                // TlacitkoZapsat and Menu3_00 hold the same Czech word, "Zapsat". The en-US block
                // also gives both the same value, "Write".
                if (Klic == "TlacitkoZapsat") { vystup = "Zapsat"; };
                if (Klic == "TlacitkoZpet") { vystup = "Zpět"; };
                // Save filter: one description and pattern pair. The same rule on "|" pairs
                // applies.
                if (Klic == "UlozSouborFiltr") { vystup = "Configurační soubor (*.xml)|*.xml"; };
                // This line and the next end without the extra semicolon found after most entries.
                // Each "};" elsewhere is an if block followed by an empty statement, so both forms
                // behave the same. No key named VyberDriverZapis exists, so this Nadpis key has no
                // partner.
                if (Klic == "VyberDriverZapisNadpis") { vystup = "Připojená čidla"; }
                // The value is a short prefix that includes its colon. en-US and hu-HU use
                // "s.n.:", while de-DE and fr-FR use "S.N. :" with a space before the colon.
                if (Klic == "VyrobniCisloZkratka") { vystup = "v.č.:"; }


                // The entries from here to the end of the block appear in every culture block in
                // the same order, ending with MenuDocasneHeslo, so blocks can be compared line by
                // line.
                if (Klic == "SignalizacniLed") { vystup = "Signalizační LED"; };
                // DelkaSplachnuti carries "[s]" only in this Czech block. The other six blocks
                // give the label without a unit.
                if (Klic == "DelkaSplachnuti") { vystup = "Délka spláchnutí [s]"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Zpoždění spláchnutí"; };
                // PoCase and Form1_13 are separate keys that return different Czech texts. To
                // change one label on screen, first find which key that control asks for.
                if (Klic == "PoCase") { vystup = "Časový interval"; };
                // For cs-CZ this repeats the shared SignalizaceIndex0 text, but as a separate
                // entry. With fr-FR, it-IT, en-US and hu-HU this key returns "Shines", while
                // SignalizaceIndex0 returns a translated phrase.
                if (Klic == "IndikaceTrvale") { vystup = "Trvalý svit"; };
                if (Klic == "IndikaceBlikne") { vystup = "Záblesk"; };
                if (Klic == "IndikaceBlika") { vystup = "Blikání"; };
                // Rizeni and Form1_05 both return "Type of control" in en-US and "Tipo di
                // controllo" in it-IT. In Czech they differ ("Řízení" against "Způsob řízení").
                if (Klic == "Rizeni") { vystup = "Řízení"; };
                if (Klic == "Magnet") { vystup = "Magnetický spínač"; };
                if (Klic == "Signalizace") { vystup = "Typ signalizace"; };
                // The text before and after the hyphen comes back as one string. Nothing in this
                // method splits it.
                if (Klic == "KratkeOvl") { vystup = "Krátká aktivace - ovládání ventilu"; };
                if (Klic == "DlouheOvl") { vystup = "Dlouhá aktivae - vypnutí senzoru"; };
                if (Klic == "AutSplCas") { vystup = "Automatické spláchnutí po čase"; };
                // AutSplPoc and Form1_17 both mention a count of flushes but use different Czech
                // wording. They are independent keys.
                if (Klic == "AutSplPoc") { vystup = "Automatické spláchnutí po počtu"; };
                if (Klic == "Rezim") { vystup = "Režim provozu"; };
                if (Klic == "Servis") { vystup = "Servis"; };
                // Heslo1 is stored in each block, while ZadejteHeslo above is shared. In cs-CZ
                // they return "Heslo:" and "Zadejte heslo:".
                if (Klic == "Heslo1") { vystup = "Heslo:"; };
                if (Klic == "Konec") { vystup = "Ukončit"; };
                if (Klic == "BezHesla") { vystup = "Vstup bez hesla"; };
                // The de-DE, fr-FR, it-IT and hu-HU blocks hold their own copies of this Czech
                // text. Editing this line does not change those copies.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "Přihlášení do systému"; };
                if (Klic == "PrihlaseniChybaText") { vystup = "Neplatné heslo!"; };
                // A lookup of either password menu key with ru-RU gets a Russian text. de-DE,
                // fr-FR, it-IT, en-US and hu-HU get these Czech strings from their own copies.
                if (Klic == "MenuZmenaHesla") { vystup = "Změna hesla"; };
                if (Klic == "MenuDocasneHeslo") { vystup = "Dočasné heslo"; };
            }

            // Russian block.
            if (Jazyk == "ru-RU")
            {
                // rusky


                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "ru-RU"): the shared tests do nothing for this key,
                // so this line sets the Czech "Načítání dat". The later ru-RU line replaces it
                // with "Поиск", which is returned. Without that later line, this Czech text would
                // be returned for ru-RU.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                // In this block the DefaultZapisNadpis text equals Menu3_02 word for word:
                // "Настройки по умолчанию".
                if (Klic == "DefaultZapis") { vystup = "Хотите ли вернуть настройки сенсора по умолчанию?"; };
                if (Klic == "DefaultZapisNadpis") { vystup = "Настройки по умолчанию"; };
                if (Klic == "Form1_01") { vystup = "Тип"; };
                if (Klic == "Form1_02") { vystup = "Производственный номер"; };
                if (Klic == "Form1_03") { vystup = "Версия программы"; };
                if (Klic == "Form1_04") { vystup = "Дата производства"; };
                if (Klic == "Form1_05") { vystup = "Источник питания"; };
                // Unlike cs-CZ, none of the Russian Form1 labels carries a bracketed unit, so the
                // text shows no unit unless the caller adds one.
                if (Klic == "Form1_06") { vystup = "Длительность импульса открытия"; };
                if (Klic == "Form1_07") { vystup = "Длительность импульса закрытия"; };
                if (Klic == "Form1_08") { vystup = "Изменить полярность"; };
                if (Klic == "Form1_10") { vystup = "Время начала регистрации"; };
                if (Klic == "Form1_11") { vystup = "Время конца регистрации"; };
                if (Klic == "Form1_12") { vystup = "Предсмыв"; };
                if (Klic == "Form1_13") { vystup = "По времени"; };
                if (Klic == "Form1_14") { vystup = "Обнуление"; };
                if (Klic == "Form1_15") { vystup = "Кол-во смывов от"; };
                if (Klic == "Form1_16") { vystup = "Всего"; };
                if (Klic == "Form1_17") { vystup = "По кол-ву смывов"; };
                if (Klic == "Form1_18") { vystup = "Послесмыв"; };
                if (Klic == "Form1_19") { vystup = "Задержка послемыва"; };
                if (Klic == "Form1_20") { vystup = "Датчик"; };
                if (Klic == "Form1_21") { vystup = "Регулировка чувствительности"; };
                if (Klic == "Form1_22") { vystup = "Информация о сенсоре"; };
                if (Klic == "Form1_23") { vystup = "Электромагнит"; };
                if (Klic == "Form1_24") { vystup = "Aстройки времени"; };
                if (Klic == "Form1_25") { vystup = "Кол-во смывов"; };
                if (Klic == "Form1_26") { vystup = "Импульсное управление"; };
                if (Klic == "Form1_27") { vystup = "Настройки автоматического смыва"; };
                if (Klic == "Form2_00") { vystup = "Информация о производителе"; };
                if (Klic == "Form2_01") { vystup = "Тип"; };
                if (Klic == "Form2_02") { vystup = "Дата производства"; };
                if (Klic == "Form2_03") { vystup = "Производственный номер"; };
                if (Klic == "Form2_04") { vystup = "Инициализовать EEPROM"; };
                if (Klic == "Form3_00") { vystup = "Выбор языка"; };
                // Form4_00 and Menu4_01 hold the same text in this block. In Czech they differ
                // ("Upgrade firmware" and "Upgrade").
                if (Klic == "Form4_00") { vystup = "Обновление программного обеспечение"; };
                if (Klic == "Form4_01") { vystup = "Файл"; };
                if (Klic == "Form5_00") { vystup = "Выбор сенсора"; };


                // These replace the ChybaKom and ChybaKomNadpis values set at the start of this
                // block.
                if (Klic == "ChybaKom") { vystup = "Ошибка распознавания сенсора"; };
                if (Klic == "ChybaKomNadpis") { vystup = "Поиск"; };
                if (Klic == "ChybaPamet") { vystup = "Некорректные данные в памяти сенсора, необходимо сенсор перепрограмировать"; };
                if (Klic == "ChybaPametNadpis") { vystup = "Ошибка сенсора"; };
                if (Klic == "ChybaSenzorNenalezen") { vystup = "Сенсор не найден"; };
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "Ошибка"; };
                if (Klic == "ChybaSouboru") { vystup = "Неправильный формат файла, настройки нельзя принятьь"; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "файл конфигурации"; };
                // The two parts are joined with a slash on one line. There is no "\n", so the text
                // stays on one line wherever it is shown.
                if (Klic == "ChybaZapis") { vystup = "Не был выбран предмет для записи параметров/операция прерван"; };
                if (Klic == "ChybaZapisNadpis") { vystup = "Ошибка записи"; };
                if (Klic == "Komunikace") { vystup = "Происходит поиск"; };
                // The index order matches the Czech block, so Lang1 names Czech and Lang7 names
                // German here as well.
                if (Klic == "Lang1") { vystup = "Чешский"; };
                if (Klic == "Lang2") { vystup = "Английский"; };
                if (Klic == "Lang3") { vystup = "Русский"; };
                if (Klic == "Lang4") { vystup = "Итальянский"; };
                if (Klic == "Lang5") { vystup = "венгерский"; };
                if (Klic == "Lang6") { vystup = "Французский"; };
                if (Klic == "Lang7") { vystup = "Немецкий"; };
                if (Klic == "Menu1_00") { vystup = "файл"; };
                if (Klic == "Menu1_01") { vystup = "Открыть"; };
                if (Klic == "Menu1_02") { vystup = "Сохранить"; };
                if (Klic == "Menu1_03") { vystup = "Язык"; };
                if (Klic == "Menu1_04") { vystup = "Закончить"; };
                if (Klic == "Menu2_00") { vystup = "Найти"; };
                if (Klic == "Menu3_00") { vystup = "Записать"; };
                if (Klic == "Menu3_01") { vystup = "Записать настройки"; };
                if (Klic == "Menu3_02") { vystup = "Настройки по умолчанию"; };
                if (Klic == "Menu4_00") { vystup = "Прошивка"; };
                if (Klic == "Menu4_01") { vystup = "Обновление программного обеспечение"; };
                if (Klic == "Menu4_02") { vystup = "Информация о продукте"; };
                if (Klic == "Menu5_00") { vystup = "О приложении"; };
                if (Klic == "Nenalezeno") { vystup = "Сенсор не найден"; };
                if (Klic == "NenalezenoNadpis") { vystup = "Ошибка"; };
                if (Klic == "OKCteniSouboru") { vystup = "Загрука конфигураций из файла завершена"; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "Загрузка конфигураций"; };
                // Filter text. The "|"-separated parts must pair up as description and pattern for
                // a file dialog to accept it.
                if (Klic == "OtevriSouborFiltr") { vystup = "Файл конфигураций  (. * XML) |. * XML | Все файл (* *.) | * *."; };
                if (Klic == "TlacitkoOK") { vystup = "OK"; };
                if (Klic == "TlacitkoZapsat") { vystup = "Записать"; };
                // Four spaces, not an empty string. A caller that tests for "" to detect a missing
                // text will treat this as present.
                if (Klic == "TlacitkoZpet") { vystup = "    "; };
                // Save filter for ru-RU, with a single "|" between the description and the
                // pattern.
                if (Klic == "UlozSouborFiltr") { vystup = "Файл конфигураций (. * XML) |. * XML"; };
                if (Klic == "VyberDriverZapisNadpis") { vystup = "Подключения сенсора"; };
                // A single space, so it is non-empty in the same way.
                if (Klic == "VyrobniCisloZkratka") { vystup = " "; };


                if (Klic == "SignalizacniLed") { vystup = "Индикатор"; };
                if (Klic == "DelkaSplachnuti") { vystup = "Длительность смыва"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Задержка смыва"; };
                // The same phrase appears after the dash in the ru-RU AutSplCas value, but the two
                // are separate entries.
                if (Klic == "PoCase") { vystup = "После времени"; };
                if (Klic == "IndikaceTrvale") { vystup = "Постоянный свет"; };
                if (Klic == "IndikaceBlikne") { vystup = "Одна вспышка"; };
                if (Klic == "IndikaceBlika") { vystup = "Mигание"; };
                if (Klic == "Rizeni") { vystup = "Yправление"; };
                if (Klic == "Magnet") { vystup = "Mагнитный выключатель"; };
                if (Klic == "Signalizace") { vystup = "Путь сигнализация"; };
                if (Klic == "KratkeOvl") { vystup = "Короткие активации - контроль соленоидa"; };
                if (Klic == "DlouheOvl") { vystup = "Длительная активации - выключение сенсора "; };
                if (Klic == "AutSplCas") { vystup = "Автоматическая смыва - После времени"; };
                // The text after the dash repeats the ru-RU Form1_25 wording "Кол-во смывов".
                // Changing one does not update the other.
                if (Klic == "AutSplPoc") { vystup = "Автоматическая смыва - Кол-во смывов"; };
                if (Klic == "Rezim") { vystup = "Pабочий режим"; };
                if (Klic == "Servis") { vystup = "Сервис"; };
                if (Klic == "Heslo1") { vystup = "Пароль:"; };
                if (Klic == "Konec") { vystup = "Kонец"; };
                if (Klic == "BezHesla") { vystup = "Войти без пароля"; };
                // ru-RU is the only culture besides cs-CZ whose PrihlaseniChybaText holds its own
                // text.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "Вход в программу"; };
                if (Klic == "PrihlaseniChybaText") { vystup = "Hеверный пароль!"; };
                // The two password menu entries are translated only here and in the Czech block.
                // Every other block returns the Czech strings.
                if (Klic == "MenuZmenaHesla") { vystup = "Изменение пароля"; };
                if (Klic == "MenuDocasneHeslo") { vystup = "Временный пароль"; };
            }

            // German block.
            if (Jazyk == "de-DE")
            {
                // nemecky

                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "de-DE"): this line sets the Czech text, and the
                // later de-DE line sets "Kommunikation", which is the value returned.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                if (Klic == "DefaultZapis") { vystup = "Wollen Sie wirklich , um die Sensoren auf die Standardeinstellungen zurücksetzen?"; };
                if (Klic == "DefaultZapisNadpis") { vystup = "Standardeinstellung"; };
                if (Klic == "Form1_01") { vystup = "Typ"; };
                if (Klic == "Form1_02") { vystup = "Seriennummer"; };
                if (Klic == "Form1_03") { vystup = "SW-Version"; };
                if (Klic == "Form1_04") { vystup = "Produktionsdatum"; };
                if (Klic == "Form1_05") { vystup = "Art der Steuerung"; };
                // Form1_06 and Form1_07 keep the "[ms]" unit here, as in the cs-CZ, fr-FR, it-IT
                // and en-US blocks.
                if (Klic == "Form1_06") { vystup = "Offene Impulsdauer [ms]"; };
                if (Klic == "Form1_07") { vystup = "Schließen Pulsdauer [ms]"; };
                if (Klic == "Form1_08") { vystup = "Verpolungsschutz"; };
                // Form1_09 exists only in this block. Every other culture returns "" for it.
                if (Klic == "Form1_09") { vystup = "Flush Länge"; };
                // Only in this block does the count from Form1_01 to Form1_27 find text at every
                // number, 09 included.
                if (Klic == "Form1_10") { vystup = "Registrierung beginnen Zeit [s]"; };
                if (Klic == "Form1_11") { vystup = "Anmeldung Ende Zeit [s]"; };
                if (Klic == "Form1_12") { vystup = "Pre- Anstieg [s]"; };
                if (Klic == "Form1_13") { vystup = "Nach der Zeit [ Stunden ]"; };
                if (Klic == "Form1_14") { vystup = "zurücksetzen"; };
                if (Klic == "Form1_15") { vystup = "vom Datum"; };
                if (Klic == "Form1_16") { vystup = "insgesamt"; };
                if (Klic == "Form1_17") { vystup = "Nach mehreren Spülungen"; };
                if (Klic == "Form1_18") { vystup = "Nach steigenden [s]"; };
                if (Klic == "Form1_19") { vystup = "Nach steigenden Verzögerung [s]"; };
                if (Klic == "Form1_20") { vystup = "Sender"; };
                if (Klic == "Form1_21") { vystup = "Ausrichtung Empfindlichkeit"; };
                if (Klic == "Form1_22") { vystup = "Informationen über Sensor"; };
                if (Klic == "Form1_23") { vystup = "Solenoid"; };
                // Form1_24 returns "Timing" in both de-DE and en-US. Each block stores its own
                // copy.
                if (Klic == "Form1_24") { vystup = "Timing"; };
                if (Klic == "Form1_25") { vystup = "Anzahl der Spülungen"; };
                if (Klic == "Form1_26") { vystup = "Impulssteuerung"; };
                if (Klic == "Form1_27") { vystup = "Automatische Spülung"; };
                if (Klic == "Form2_00") { vystup = "Produktions Informationen"; };
                if (Klic == "Form2_01") { vystup = "Typ"; };
                if (Klic == "Form2_02") { vystup = "Produktionsdatum"; };
                if (Klic == "Form2_03") { vystup = "Seriennummer"; };
                if (Klic == "Form2_04") { vystup = "Initialisieren EEPROM"; };
                if (Klic == "Form3_00") { vystup = "Sprache auswählen"; };
                if (Klic == "Form4_00") { vystup = "Firmware-Upgrade"; };
                if (Klic == "Form4_01") { vystup = "Datei"; };
                if (Klic == "Form5_00") { vystup = "Wählen Sie einen Sensor"; };


                // These replace the ChybaKom and ChybaKomNadpis values set at the start of this
                // block.
                if (Klic == "ChybaKom") { vystup = "Kommunikationsfehler"; };
                if (Klic == "ChybaKomNadpis") { vystup = "Kommunikation"; };
                if (Klic == "ChybaPamet") { vystup = "Ungültige Daten im Speicher des Sensors. Sensor muss neu programmiert werden."; };
                if (Klic == "ChybaPametNadpis") { vystup = "Sensorfehler"; };
                if (Klic == "ChybaSenzorNenalezen") { vystup = "Sensor nicht gefunden"; };
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "Fehler"; };
                if (Klic == "ChybaSouboru") { vystup = "Ungültige Dateiformat. Konfiguration konnte nicht geladen werden"; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "Konfigurationsdatei"; };
                if (Klic == "ChybaZapis") { vystup = "Kein Gerät ausgewählt wurde, um die Parameter zu schreiben. Vorgang abgebrochen"; };
                if (Klic == "ChybaZapisNadpis") { vystup = "Schreibfehler"; };
                if (Klic == "Komunikace") { vystup = "Kommunikation im Gange"; };
                if (Klic == "Lang1") { vystup = "Tschechisch"; };
                if (Klic == "Lang2") { vystup = "Englisch"; };
                if (Klic == "Lang3") { vystup = "Russisch"; };
                if (Klic == "Lang4") { vystup = "Italiano"; };
                if (Klic == "Lang5") { vystup = "Ungarisch"; };
                if (Klic == "Lang6") { vystup = "Französisch"; };
                if (Klic == "Lang7") { vystup = "Deutsch"; };
                if (Klic == "Menu1_00") { vystup = "Datei"; };
                if (Klic == "Menu1_01") { vystup = "öffnen"; };
                if (Klic == "Menu1_02") { vystup = "Sparen"; };
                if (Klic == "Menu1_03") { vystup = "Sprache"; };
                if (Klic == "Menu1_04") { vystup = "Verlassen"; };
                if (Klic == "Menu2_00") { vystup = "Lesen"; };
                if (Klic == "Menu3_00") { vystup = "Schreiben"; };
                if (Klic == "Menu3_01") { vystup = "Schreiben Sie Einstellungen"; };
                if (Klic == "Menu3_02") { vystup = "Die Standardeinstellungen"; };
                if (Klic == "Menu4_00") { vystup = "Firmware"; };
                if (Klic == "Menu4_01") { vystup = "Aktualisieren"; };
                if (Klic == "Menu4_02") { vystup = "Produktions Informationen"; };
                if (Klic == "Menu5_00") { vystup = "Über"; };
                if (Klic == "Nenalezeno") { vystup = "Sensor nicht gefunden"; };
                if (Klic == "NenalezenoNadpis") { vystup = "Fehler"; };
                if (Klic == "OKCteniSouboru") { vystup = "Lädt Konfiguration aus Datei abgeschlossen"; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "Configuration Last"; };
                // Filter text. The "|"-separated parts must pair up as description and pattern for
                // a file dialog to accept it.
                if (Klic == "OtevriSouborFiltr") { vystup = "Konfigurationsdatei (*. Xml) | . * Xml | Alle Datei (* * . ) | * * ."; };
                if (Klic == "TlacitkoOK") { vystup = "Ok"; };
                if (Klic == "TlacitkoZapsat") { vystup = "Einlegen"; };
                if (Klic == "TlacitkoZpet") { vystup = "Zurück"; };
                // Save filter. The same pairing rule applies.
                if (Klic == "UlozSouborFiltr") { vystup = "Konfigurationsdatei (*. Xml) | . * Xml"; };
                if (Klic == "VyberDriverZapisNadpis") { vystup = "Angeschlossene Sensoren"; };
                if (Klic == "VyrobniCisloZkratka") { vystup = "S.N. :"; };



                if (Klic == "SignalizacniLed") { vystup = "LED-Anzeige"; };
                // DelkaSplachnuti and Form1_09 both return "Flush Länge" for de-DE. Of the two
                // keys, only DelkaSplachnuti has a value in every block.
                if (Klic == "DelkaSplachnuti") { vystup = "Flush Länge"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Verspätung"; };
                if (Klic == "PoCase") { vystup = "Zeitspanne"; };
                if (Klic == "IndikaceTrvale") { vystup = "Dauerlicht"; };
                if (Klic == "IndikaceBlikne") { vystup = "Ein Blitz"; };
                if (Klic == "IndikaceBlika") { vystup = "Blinkende"; };
                if (Klic == "Rizeni") { vystup = "Steuerungsart"; };
                if (Klic == "Magnet") { vystup = "Magnetschalter"; };
                if (Klic == "Signalizace") { vystup = "Weise von Signalisierungs"; };
                if (Klic == "KratkeOvl") { vystup = "Kurze aktivierung - Steuermagnet"; };
                if (Klic == "DlouheOvl") { vystup = "Lange Aktivierung - Sensor Aus"; };
                if (Klic == "AutSplCas") { vystup = "Automatische Spülung nach der Zeit"; };
                if (Klic == "AutSplPoc") { vystup = "Automatisches Spülen nach der spülen"; };
                if (Klic == "Rezim") { vystup = "Betriebsart"; };
                // Servis returns "Service" for de-DE, fr-FR and en-US alike. The shared
                // ServisniNastaveni key gives the longer texts.
                if (Klic == "Servis") { vystup = "Service"; };
                if (Klic == "Heslo1") { vystup = "Passwort:"; };
                if (Klic == "Konec") { vystup = "Ende"; };
                if (Klic == "BezHesla") { vystup = "Anmeldung ohne Passwort"; };
                // These four entries hold the same strings as the Czech block.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "Přihlášení do systému"; };
                if (Klic == "PrihlaseniChybaText") { vystup = "Neplatné heslo!"; };
                if (Klic == "MenuZmenaHesla") { vystup = "Změna hesla"; };
                if (Klic == "MenuDocasneHeslo") { vystup = "Dočasné heslo"; };
            }

            // French block.
            if (Jazyk == "fr-FR")
            {
                // francouzsky






                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "fr-FR"): this line sets the Czech "Načítání dat",
                // and the later fr-FR line replaces it with "communication", which is returned.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                if (Klic == "DefaultZapis") { vystup = "Voulez-vous vraiment à définir les capteurs de paramètres par défaut ?"; };
                if (Klic == "DefaultZapisNadpis") { vystup = "Le réglage par défaut"; };
                // Form1_01 and Form2_01 both return "catégorie" here. They stay equal only if both
                // lines are edited together.
                if (Klic == "Form1_01") { vystup = "catégorie"; };
                if (Klic == "Form1_02") { vystup = "numéro de série"; };
                if (Klic == "Form1_03") { vystup = "Version SW"; };
                if (Klic == "Form1_04") { vystup = "Date de production"; };
                if (Klic == "Form1_05") { vystup = "Type de commande"; };
                if (Klic == "Form1_06") { vystup = "Durée d'ouverture de l'impulsion [ ms ]"; };
                if (Klic == "Form1_07") { vystup = "Fermer durée d'impulsion [ ms ]"; };
                if (Klic == "Form1_08") { vystup = "Inversion de polarité"; };
                if (Klic == "Form1_10") { vystup = "L'enregistrement commence temps [ s ]"; };
                if (Klic == "Form1_11") { vystup = "Heure de fin d'enregistrement [ s ]"; };
                if (Klic == "Form1_12") { vystup = "Pré- montée [ s ]"; };
                if (Klic == "Form1_13") { vystup = "Après un temps [ heures ]"; };
                if (Klic == "Form1_14") { vystup = "remettre"; };
                if (Klic == "Form1_15") { vystup = "partir de la date"; };
                if (Klic == "Form1_16") { vystup = "total"; };
                if (Klic == "Form1_17") { vystup = "Après un certain nombre de bouffées"; };
                if (Klic == "Form1_18") { vystup = "Après montante [ s ]"; };
                if (Klic == "Form1_19") { vystup = "Retard après la hausse [ s ]"; };
                if (Klic == "Form1_20") { vystup = "expéditeur"; };
                if (Klic == "Form1_21") { vystup = "Sensibilité de l'alignement"; };
                if (Klic == "Form1_22") { vystup = "Informations sur le capteur"; };
                if (Klic == "Form1_23") { vystup = "solénoïde"; };
                if (Klic == "Form1_24") { vystup = "chronométrage"; };
                if (Klic == "Form1_25") { vystup = "Nombre de bouffées"; };
                if (Klic == "Form1_26") { vystup = "Commande d'impulsion"; };
                if (Klic == "Form1_27") { vystup = "rinçage automatique"; };
                if (Klic == "Form2_00") { vystup = "Informations de production"; };
                if (Klic == "Form2_01") { vystup = "catégorie"; };
                if (Klic == "Form2_02") { vystup = "Date de production"; };
                if (Klic == "Form2_03") { vystup = "numéro de série"; };
                if (Klic == "Form2_04") { vystup = "initialiser EEPROM"; };
                if (Klic == "Form3_00") { vystup = "Sélectionnez votre langue"; };
                if (Klic == "Form4_00") { vystup = "Mise à jour firmware"; };
                // Form4_01 and Menu1_00 both return "dossier" in this block.
                if (Klic == "Form4_01") { vystup = "dossier"; };
                if (Klic == "Form5_00") { vystup = "Sélectionner un capteur"; };


                // These replace the ChybaKom and ChybaKomNadpis values set at the start of this
                // block.
                if (Klic == "ChybaKom") { vystup = "Erreur de communication"; };
                if (Klic == "ChybaKomNadpis") { vystup = "communication"; };
                if (Klic == "ChybaPamet") { vystup = "Des données non valides dans la mémoire du capteur . Le capteur doit être reprogrammée ."; };
                if (Klic == "ChybaPametNadpis") { vystup = "Erreur de sonde"; };
                if (Klic == "ChybaSenzorNenalezen") { vystup = "Le capteur n'est pas trouvé"; };
                // Values are returned exactly as written, so this lowercase "erreur" reaches the
                // caller with no change of case.
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "erreur"; };
                if (Klic == "ChybaSouboru") { vystup = "Format de fichier non valide . Configuration n'a pas pu être chargé"; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "Le fichier de configuration"; };
                if (Klic == "ChybaZapis") { vystup = "Aucun dispositif a été choisi pour écrire les paramètres . opération annulée"; };
                if (Klic == "ChybaZapisNadpis") { vystup = "erreur d'écriture"; };
                if (Klic == "Komunikace") { vystup = "Communication en cours"; };
                if (Klic == "Lang1") { vystup = "tchèque"; };
                if (Klic == "Lang2") { vystup = "Anglais"; };
                if (Klic == "Lang3") { vystup = "Russie"; };
                if (Klic == "Lang4") { vystup = "Italiano"; };
                if (Klic == "Lang5") { vystup = "hongroise"; };
                if (Klic == "Lang6") { vystup = "français"; };
                if (Klic == "Lang7") { vystup = "allemand"; };
                if (Klic == "Menu1_00") { vystup = "dossier"; };
                if (Klic == "Menu1_01") { vystup = "Ouvert"; };
                if (Klic == "Menu1_02") { vystup = "sauver"; };
                if (Klic == "Menu1_03") { vystup = "langue"; };
                // Menu1_04 and Konec return different words for fr-FR ("Quitter" and "Exit").
                if (Klic == "Menu1_04") { vystup = "Quitter"; };
                if (Klic == "Menu2_00") { vystup = "lire"; };
                if (Klic == "Menu3_00") { vystup = "écrire"; };
                if (Klic == "Menu3_01") { vystup = "Ecrire les paramètres"; };
                if (Klic == "Menu3_02") { vystup = "Les paramètres par défaut"; };
                if (Klic == "Menu4_00") { vystup = "firmware"; };
                if (Klic == "Menu4_01") { vystup = "Mise à jour"; };
                if (Klic == "Menu4_02") { vystup = "Informations de production"; };
                if (Klic == "Menu5_00") { vystup = "sur"; };
                if (Klic == "Nenalezeno") { vystup = "Le capteur n'est pas trouvé"; };
                if (Klic == "NenalezenoNadpis") { vystup = "erreur"; };
                if (Klic == "OKCteniSouboru") { vystup = "Chargement en configuration de dossier complet"; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "charge configuraton"; };
                // Filter text. The "|"-separated parts must pair up as description and pattern for
                // a file dialog to accept it.
                if (Klic == "OtevriSouborFiltr") { vystup = "Le fichier de configuration ( *. Xml ) | . * Xml | Tous les fichiers ( * * . ) | * * ."; };
                if (Klic == "TlacitkoOK") { vystup = "bien"; };
                if (Klic == "TlacitkoZapsat") { vystup = "écrire"; };
                if (Klic == "TlacitkoZpet") { vystup = "annuler"; };
                // Save filter for fr-FR, with a single "|" between the description and the
                // pattern.
                if (Klic == "UlozSouborFiltr") { vystup = "Le fichier de configuration ( *. Xml ) | . * Xml"; };
                if (Klic == "VyberDriverZapisNadpis") { vystup = "capteurs connectés"; };
                if (Klic == "VyrobniCisloZkratka") { vystup = "S.N. :"; };



                if (Klic == "SignalizacniLed") { vystup = "indicateur LED"; };
                if (Klic == "DelkaSplachnuti") { vystup = "Longueur Flush"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Décalage"; };
                if (Klic == "PoCase") { vystup = "Période de temps"; };
                if (Klic == "IndikaceTrvale") { vystup = "Shines"; };
                if (Klic == "IndikaceBlikne") { vystup = "Un flash"; };
                if (Klic == "IndikaceBlika") { vystup = "Clignote"; };
                if (Klic == "Rizeni") { vystup = "Type de contrôle"; };
                if (Klic == "Magnet") { vystup = "Interrupteur magnétique"; };
                if (Klic == "Signalizace") { vystup = "Voie de signalisation"; };
                if (Klic == "KratkeOvl") { vystup = "Activation court - contrôle solénoïde"; };
                if (Klic == "DlouheOvl") { vystup = "Activation longue - capteur s'éteigne"; };
                // AutSplCas ends with a space in fr-FR, en-US and hu-HU but not in the other four
                // blocks, so joined text gets a space only in those three cultures.
                if (Klic == "AutSplCas") { vystup = "Rinçage automatique après le temps "; };
                if (Klic == "AutSplPoc") { vystup = "Flush automatique après chasse d'"; };
                if (Klic == "Rezim") { vystup = "Mode de fonctionnement"; };
                if (Klic == "Servis") { vystup = "Service"; };
                if (Klic == "Heslo1") { vystup = "De passe:"; };
                if (Klic == "Konec") { vystup = "Exit"; };
                if (Klic == "BezHesla") { vystup = "Connexion sans mot de passe"; };
                // These four entries hold the same strings as the Czech block.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "Přihlášení do systému"; };
                if (Klic == "PrihlaseniChybaText") { vystup = "Neplatné heslo!"; };
                if (Klic == "MenuZmenaHesla") { vystup = "Změna hesla"; };
                if (Klic == "MenuDocasneHeslo") { vystup = "Dočasné heslo"; };
            }

            // Italian block.
            if (Jazyk == "it-IT")
            {
                // italsky


                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "it-IT"): this line sets the Czech text, and the
                // later it-IT line replaces it with "Comunicazione", which is returned.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                if (Klic == "DefaultZapis") { vystup = "Vuoi davvero impostare i sensori impostazioni predefinite ?"; };
                if (Klic == "DefaultZapisNadpis") { vystup = "L'impostazione predefinita"; };
                if (Klic == "Form1_01") { vystup = "Tipo"; };
                if (Klic == "Form1_02") { vystup = "Numero di serie"; };
                if (Klic == "Form1_03") { vystup = "Versione SW"; };
                if (Klic == "Form1_04") { vystup = "Data di produzione"; };
                if (Klic == "Form1_05") { vystup = "Tipo di controllo"; };
                if (Klic == "Form1_06") { vystup = "Durata dell'impulso Aperto [ ms ]"; };
                if (Klic == "Form1_07") { vystup = "Chiudi durata dell'impulso [ ms ]"; };
                if (Klic == "Form1_08") { vystup = "Inversione di polarità"; };
                if (Klic == "Form1_10") { vystup = "La registrazione inizia il tempo [ s ]"; };
                if (Klic == "Form1_11") { vystup = "Ora di fine registrazione [ s ]"; };
                if (Klic == "Form1_12") { vystup = "Pre- aumento [ s ]"; };
                if (Klic == "Form1_13") { vystup = "Dopo il tempo [ ore ]"; };
                if (Klic == "Form1_14") { vystup = "Reset"; };
                if (Klic == "Form1_15") { vystup = "Dalla data"; };
                if (Klic == "Form1_16") { vystup = "Totale"; };
                if (Klic == "Form1_17") { vystup = "Dopo un certo numero di vampate"; };
                if (Klic == "Form1_18") { vystup = "Dopo l'aumento [ s ]"; };
                if (Klic == "Form1_19") { vystup = "Dopo l'aumento di ritardo [ s ]"; };
                if (Klic == "Form1_20") { vystup = "Mittente"; };
                if (Klic == "Form1_21") { vystup = "Sensibilità allineamento"; };
                if (Klic == "Form1_22") { vystup = "Informazioni su sensore"; };
                if (Klic == "Form1_23") { vystup = "Solenoide"; };
                if (Klic == "Form1_24") { vystup = "Sincronizzazione"; };
                if (Klic == "Form1_25") { vystup = "Numero delle vampate"; };
                if (Klic == "Form1_26") { vystup = "Controllo dell'impulso"; };
                if (Klic == "Form1_27") { vystup = "Scarico automatico"; };
                if (Klic == "Form2_00") { vystup = "Informazioni di produzione"; };
                if (Klic == "Form2_01") { vystup = "Tipo"; };
                if (Klic == "Form2_02") { vystup = "Data di produzione"; };
                if (Klic == "Form2_03") { vystup = "Numero di serie"; };
                if (Klic == "Form2_04") { vystup = "Inizializzare EEPROM"; };
                if (Klic == "Form3_00") { vystup = "Scegli la lingua"; };
                if (Klic == "Form4_00") { vystup = "Aggiornamento firmware"; };
                // Form4_01 and Menu1_00 both return "File" here, the same values as in en-US.
                if (Klic == "Form4_01") { vystup = "File"; };
                if (Klic == "Form5_00") { vystup = "Selezionare un sensore"; };


                // These replace the ChybaKom and ChybaKomNadpis values set at the start of this
                // block.
                if (Klic == "ChybaKom") { vystup = "Errore di comunicazione"; };
                if (Klic == "ChybaKomNadpis") { vystup = "Comunicazione"; };
                if (Klic == "ChybaPamet") { vystup = "Dati non validi in memoria del sensore . Il sensore deve essere riprogrammato ."; };
                if (Klic == "ChybaPametNadpis") { vystup = "Errore sensore"; };
                if (Klic == "ChybaSenzorNenalezen") { vystup = "Sensore non trovato"; };
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "Errore"; };
                if (Klic == "ChybaSouboru") { vystup = "Formato di file non valido . La progettazione non può essere caricato"; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "File di configurazione"; };
                if (Klic == "ChybaZapis") { vystup = "Nessun dispositivo è stato scelto per scrivere i parametri . operazione annullata"; };
                if (Klic == "ChybaZapisNadpis") { vystup = "Errore di scrittura"; };
                if (Klic == "Komunikace") { vystup = "Comunicazione in corso"; };
                if (Klic == "Lang1") { vystup = "Ceco"; };
                if (Klic == "Lang2") { vystup = "Inglese"; };
                if (Klic == "Lang3") { vystup = "Russo"; };
                if (Klic == "Lang4") { vystup = "Italiano"; };
                if (Klic == "Lang5") { vystup = "Ungherese"; };
                if (Klic == "Lang6") { vystup = "Francese"; };
                if (Klic == "Lang7") { vystup = "Tedesco"; };
                if (Klic == "Menu1_00") { vystup = "File"; };
                if (Klic == "Menu1_01") { vystup = "Aperto"; };
                if (Klic == "Menu1_02") { vystup = "Salvare"; };
                if (Klic == "Menu1_03") { vystup = "lingua"; };
                // Menu1_04 and Konec differ for it-IT ("Exit" and "Fine"), while both are "Exit"
                // in en-US.
                if (Klic == "Menu1_04") { vystup = "Exit"; };
                if (Klic == "Menu2_00") { vystup = "Leggere"; };
                if (Klic == "Menu3_00") { vystup = "Scrivere"; };
                if (Klic == "Menu3_01") { vystup = "Scrivere impostazioni"; };
                if (Klic == "Menu3_02") { vystup = "Impostazioni predefinite"; };
                if (Klic == "Menu4_00") { vystup = "Firmware"; };
                if (Klic == "Menu4_01") { vystup = "Aggiornamento"; };
                if (Klic == "Menu4_02") { vystup = "Informazioni di produzione"; };
                if (Klic == "Menu5_00") { vystup = "Circa"; };
                if (Klic == "Nenalezeno") { vystup = "Sensore non trovato"; };
                if (Klic == "NenalezenoNadpis") { vystup = "Errore"; };
                if (Klic == "OKCteniSouboru") { vystup = "Caricamento della configurazione dal file completo"; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "Carico configuration"; };
                // Filter text. The "|"-separated parts must pair up as description and pattern for
                // a file dialog to accept it.
                if (Klic == "OtevriSouborFiltr") { vystup = "File di configurazione ( * Xml . ) | . * Xml | Tutti i file (* . * ) | * * ."; };
                if (Klic == "TlacitkoOK") { vystup = "Bene"; };
                if (Klic == "TlacitkoZapsat") { vystup = "Srivere"; };
                if (Klic == "TlacitkoZpet") { vystup = "Cancellare"; };
                // Save filter for it-IT, with a single "|" between the description and the
                // pattern.
                if (Klic == "UlozSouborFiltr") { vystup = "File di configurazione ( . * Xml ) | . * Xml"; };
                if (Klic == "VyberDriverZapisNadpis") { vystup = "Sensori collegati"; };
                if (Klic == "VyrobniCisloZkratka") { vystup = "S. N.:"; };



                if (Klic == "SignalizacniLed") { vystup = "LED indicatore"; };
                if (Klic == "DelkaSplachnuti") { vystup = "Lunghezza filo"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Time-lag"; };
                if (Klic == "PoCase") { vystup = "Periodo di tempo"; };
                if (Klic == "IndikaceTrvale") { vystup = "Shines"; };
                if (Klic == "IndikaceBlikne") { vystup = "Un solo lampeggio"; };
                if (Klic == "IndikaceBlika") { vystup = "Lampeggiante"; };
                if (Klic == "Rizeni") { vystup = "Tipo di controllo"; };
                if (Klic == "Magnet") { vystup = "Interruttore magnetico"; };
                if (Klic == "Signalizace") { vystup = "Via della segnalazione"; };
                if (Klic == "KratkeOvl") { vystup = "Breve attivazione - controllo a solenoide"; };
                // DlouheOvl ends with a space only in it-IT and ru-RU, and the value is returned
                // with that space.
                if (Klic == "DlouheOvl") { vystup = "Lungo attivazione - sensore si spegne "; };
                if (Klic == "AutSplCas") { vystup = "Automatica di flussaggio dopo il tempo"; };
                if (Klic == "AutSplPoc") { vystup = "Automatica di flussaggio dopo flush di"; };
                if (Klic == "Rezim") { vystup = "Modo operativo"; };
                if (Klic == "Servis") { vystup = "Servizio"; };
                // Heslo1 returns the same string, "Password:", for it-IT and en-US.
                if (Klic == "Heslo1") { vystup = "Password:"; };
                if (Klic == "Konec") { vystup = "Fine"; };
                if (Klic == "BezHesla") { vystup = "Accesso senza la password"; };
                // These four entries hold the same strings as the Czech block.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "Přihlášení do systému"; };
                if (Klic == "PrihlaseniChybaText") { vystup = "Neplatné heslo!"; };
                if (Klic == "MenuZmenaHesla") { vystup = "Změna hesla"; };
                if (Klic == "MenuDocasneHeslo") { vystup = "Dočasné heslo"; };
            }

            // English block.
            if (Jazyk == "en-US")
            {
                // anglicky

                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "en-US"): this line sets the Czech "Načítání dat",
                // and the later en-US line replaces it with "Communication", which is returned.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                if (Klic == "DefaultZapis") { vystup = "Do you really want to set the sensors to default settings?"; };
                if (Klic == "DefaultZapisNadpis") { vystup = "Default setting"; };

                if (Klic == "Form1_01") { vystup = "Type"; };
                if (Klic == "Form1_02") { vystup = "Serial number"; };
                if (Klic == "Form1_03") { vystup = "SW version"; };
                if (Klic == "Form1_04") { vystup = "Production date"; };
                if (Klic == "Form1_05") { vystup = "Type of control"; };
                if (Klic == "Form1_06") { vystup = "Open pulse duration [ms]"; };
                if (Klic == "Form1_07") { vystup = "Close pulse duration [ms]"; };

                if (Klic == "Form1_08") { vystup = "Reverse polarity"; };
                if (Klic == "Form1_10") { vystup = "Registration begin time [s]"; };
                if (Klic == "Form1_11") { vystup = "Registration end time [s]"; };
                if (Klic == "Form1_12") { vystup = "Pre-rising [s]"; };
                if (Klic == "Form1_13") { vystup = "After time [hour]"; };
                if (Klic == "Form1_14") { vystup = "Reset"; };
                if (Klic == "Form1_15") { vystup = "From date"; };
                if (Klic == "Form1_16") { vystup = "Total"; };
                if (Klic == "Form1_17") { vystup = "After a number of flushes"; };
                if (Klic == "Form1_18") { vystup = "After-rising [s]"; };
                if (Klic == "Form1_19") { vystup = "After-rising delay [s]"; };
                if (Klic == "Form1_20") { vystup = "Sender"; };
                if (Klic == "Form1_21") { vystup = "Alignment sensitivity"; };
                if (Klic == "Form1_22") { vystup = "Information about sensor"; };
                if (Klic == "Form1_23") { vystup = "Solenoid"; };
                if (Klic == "Form1_24") { vystup = "Timing"; };
                if (Klic == "Form1_25") { vystup = "Number of flushes"; };
                if (Klic == "Form1_26") { vystup = "Pulse control"; };
                if (Klic == "Form1_27") { vystup = "Automatic flushing"; };
                if (Klic == "Form2_00") { vystup = "Production informations"; };
                if (Klic == "Form2_01") { vystup = "Type"; };
                if (Klic == "Form2_02") { vystup = "Production date"; };
                if (Klic == "Form2_03") { vystup = "Serial number"; };
                if (Klic == "Form2_04") { vystup = "Initialize EEPROM"; };
                if (Klic == "Form3_00") { vystup = "Select language"; };
                if (Klic == "Form4_00") { vystup = "Upgrade firmware"; };
                if (Klic == "Form4_01") { vystup = "File"; };
                if (Klic == "Form5_00") { vystup = "Select a senzor"; };

                // These replace the ChybaKom and ChybaKomNadpis values set at the start of this
                // block.
                if (Klic == "ChybaKom") { vystup = "Communication error"; };
                if (Klic == "ChybaKomNadpis") { vystup = "Communication"; };
                if (Klic == "ChybaPamet") { vystup = "Invalid data in memory of the sensor. Sensor must be reprogrammed."; };
                if (Klic == "ChybaPametNadpis") { vystup = "Sensor error"; };
                if (Klic == "ChybaSenzorNenalezen") { vystup = "Sens or not found"; };
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "Error"; };
                if (Klic == "ChybaSouboru") { vystup = "Invalid file format. Configuration could not be loaded"; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "Configuration file"; };
                if (Klic == "ChybaZapis") { vystup = "No device was selected to write the parameters. Operation canceled"; };
                if (Klic == "ChybaZapisNadpis") { vystup = "Write error"; };
                if (Klic == "Komunikace") { vystup = "Communication in progress"; };
                if (Klic == "Lang1") { vystup = "Czech"; };
                if (Klic == "Lang2") { vystup = "English"; };
                if (Klic == "Lang3") { vystup = "Russian"; };
                if (Klic == "Lang4") { vystup = "Italiano"; };
                if (Klic == "Lang5") { vystup = "Hungarian"; };
                if (Klic == "Lang6") { vystup = "French"; };
                if (Klic == "Lang7") { vystup = "German"; };
                if (Klic == "Menu1_00") { vystup = "File"; };
                if (Klic == "Menu1_01") { vystup = "Open"; };
                if (Klic == "Menu1_02") { vystup = "Save"; };
                if (Klic == "Menu1_03") { vystup = "Language"; };
                if (Klic == "Menu1_04") { vystup = "Exit"; };
                if (Klic == "Menu2_00") { vystup = "Read"; };
                if (Klic == "Menu3_00") { vystup = "Write"; };
                if (Klic == "Menu3_01") { vystup = "Write settings"; };
                if (Klic == "Menu3_02") { vystup = "Default settings"; };
                if (Klic == "Menu4_00") { vystup = "Firmware"; };
                if (Klic == "Menu4_01") { vystup = "Upgrade"; };
                if (Klic == "Menu4_02") { vystup = "Production informations"; };
                if (Klic == "Menu5_00") { vystup = "About"; };
                if (Klic == "Nenalezeno") { vystup = "Senzor not found"; };
                if (Klic == "NenalezenoNadpis") { vystup = "Error"; };
                if (Klic == "OKCteniSouboru") { vystup = "Loading configuration from file completed"; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "Configuraton load"; };
                // Filter text with two description and pattern pairs.
                if (Klic == "OtevriSouborFiltr") { vystup = "Configuration file(*.xml)|*.xml|All file (*.*)|*.*"; };
                if (Klic == "TlacitkoOK") { vystup = "OK"; };
                if (Klic == "TlacitkoZapsat") { vystup = "Write"; };
                if (Klic == "TlacitkoZpet") { vystup = "Cancel"; };
                // Save filter for en-US: "Configuration file(*.xml)" and "*.xml", separated by one
                // "|".
                if (Klic == "UlozSouborFiltr") { vystup = "Configuration file(*.xml)|*.xml"; };
                if (Klic == "VyberDriverZapisNadpis") { vystup = "Connected sensors"; };
                if (Klic == "VyrobniCisloZkratka") { vystup = "s.n.:"; };


                if (Klic == "SignalizacniLed") { vystup = "LED Indicator"; };
                if (Klic == "DelkaSplachnuti") { vystup = "Flush length"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Delay time"; };
                if (Klic == "PoCase") { vystup = "Period of time"; };
                if (Klic == "IndikaceTrvale") { vystup = "Shines"; };
                if (Klic == "IndikaceBlikne") { vystup = "One Flash"; };
                if (Klic == "IndikaceBlika") { vystup = "Flashing"; };
                if (Klic == "Rizeni") { vystup = "Type of control"; };
                if (Klic == "Magnet") { vystup = "Magnetic Switch"; };
                if (Klic == "Signalizace") { vystup = "Method of signaling"; };
                if (Klic == "KratkeOvl") { vystup = "Short activation - control solenoid"; };
                if (Klic == "DlouheOvl") { vystup = "Long operation - turn off sensor"; };
                // The trailing space is part of the value and is returned as is.
                if (Klic == "AutSplCas") { vystup = "Automatic flushing after time "; };
                if (Klic == "AutSplPoc") { vystup = "Automatic flush after flush count"; };
                if (Klic == "Rezim") { vystup = "Operating mode"; };
                if (Klic == "Servis") { vystup = "Service"; };
                if (Klic == "Heslo1") { vystup = "Password:"; };
                if (Klic == "Konec") { vystup = "Exit"; };
                if (Klic == "BezHesla") { vystup = "Login without password"; };
                // PrihlaseniChybaText and the two menu entries below hold the same strings as the
                // Czech block.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "System login"; };
                // Trace for ("PrihlaseniChybaText", "en-US"): no shared test matches, and this
                // line sets "Neplatné heslo!". The Hungarian block after this one needs a
                // different Jazyk, so the Czech text is returned.
                if (Klic == "PrihlaseniChybaText") { vystup = "Neplatné heslo!"; };
                if (Klic == "MenuZmenaHesla") { vystup = "Změna hesla"; };
                if (Klic == "MenuDocasneHeslo") { vystup = "Dočasné heslo"; };


            }

            // Hungarian block.
            if (Jazyk == "hu-HU")
            {
                // madarsky


                if (Klic == "ChybaKom") { vystup = "Chyba komunikace s čidlem - čidlo neodpovídá"; };
                // Trace for ("ChybaKomNadpis", "hu-HU"): this line sets the Czech text, and the
                // later hu-HU line replaces it with "Kommunikáció", which is returned.
                if (Klic == "ChybaKomNadpis") { vystup = "Načítání dat"; };
                if (Klic == "DefaultZapis") { vystup = "Tényleg szeretnék az érzékelőre rájátszani az alapértelmezett beállítást?"; };
                if (Klic == "DefaultZapisNadpis") { vystup = "Az alapértelmezett beállítás"; };
                if (Klic == "Form1_01") { vystup = "Típus"; };
                if (Klic == "Form1_02") { vystup = "Gyártási szám"; };
                if (Klic == "Form1_03") { vystup = "SW változat"; };
                if (Klic == "Form1_04") { vystup = "A gyártás ideje"; };
                if (Klic == "Form1_05") { vystup = "Vezérlés módja"; };
                if (Klic == "Form1_06") { vystup = "Az impulzus megnyitó hossza"; };
                if (Klic == "Form1_07") { vystup = "Az impulzus bezáró hossza"; };
                if (Klic == "Form1_08") { vystup = "Megfordítani a polaritást"; };
                if (Klic == "Form1_10") { vystup = "A regisztráció kezdetének ideje"; };
                if (Klic == "Form1_11") { vystup = "A regisztráció végének ideje"; };
                if (Klic == "Form1_12") { vystup = "Elő-öblítés"; };
                if (Klic == "Form1_13") { vystup = "Egy idő után"; };
                if (Klic == "Form1_14") { vystup = "Visszaállítás"; };
                if (Klic == "Form1_15") { vystup = "Az öblítések száma-től"; };
                if (Klic == "Form1_16") { vystup = "Összesen"; };
                if (Klic == "Form1_17") { vystup = "Az öblítés számlolása után"; };
                if (Klic == "Form1_18") { vystup = "Után-öblítés"; };
                if (Klic == "Form1_19") { vystup = "Késleltetett után öblítés"; };
                if (Klic == "Form1_20") { vystup = "Adó"; };
                if (Klic == "Form1_21") { vystup = "Az érzékenység kiegyenlítése"; };
                if (Klic == "Form1_22") { vystup = "Az érzékelő adatai"; };
                if (Klic == "Form1_23") { vystup = "Elektromágnes"; };
                if (Klic == "Form1_24") { vystup = "Időzítés"; };
                if (Klic == "Form1_25") { vystup = "Öblítések száma"; };
                if (Klic == "Form1_26") { vystup = "Impulzus vezérlés"; };
                if (Klic == "Form1_27") { vystup = "Automatikus öblítés"; };
                if (Klic == "Form2_00") { vystup = "Gyártási adatok"; };
                if (Klic == "Form2_01") { vystup = "Típus"; };
                if (Klic == "Form2_02") { vystup = "A gyártás időpontja"; };
                if (Klic == "Form2_03") { vystup = "Gyártási szám"; };
                if (Klic == "Form2_04") { vystup = "Az EEPROM inicializálása"; };
                if (Klic == "Form3_00") { vystup = "Nyelvválasztás"; };
                if (Klic == "Form4_00") { vystup = "A firmware új változatának aktualizálása"; };
                if (Klic == "Form4_01") { vystup = "Fájl"; };
                if (Klic == "Form5_00") { vystup = "Válassza ki az érzékelőt"; };


                // These replace the ChybaKom and ChybaKomNadpis values set at the start of this
                // block.
                if (Klic == "ChybaKom") { vystup = "Kommunikációs hiba az érzékelővel"; };
                if (Klic == "ChybaKomNadpis") { vystup = "Kommunikáció"; };
                if (Klic == "ChybaPamet") { vystup = "Érvénytelen adatok az érzékelő memóriájában Az érzékelőt újra kell programozni."; };
                if (Klic == "ChybaPametNadpis") { vystup = "Érzékelő hiba"; };
                if (Klic == "ChybaSenzorNenalezen") { vystup = "A szenzor nem található"; };
                if (Klic == "ChybaSenzorNenalezenNadpis") { vystup = "Hiba"; };
                // Several hu-HU texts end with a space that is returned as part of the value: this
                // one, ChybaZapis, Komunikace and OKCteniSouboru.
                if (Klic == "ChybaSouboru") { vystup = "Érvénytelen fájlformátum. A beállítás nem feltölthető "; };
                if (Klic == "ChybaSouboruNadpis") { vystup = "A konfigurációs fájl"; };
                if (Klic == "ChybaZapis") { vystup = "Semmilyen eszköz nem került kiválasztásra a paraméterek beírására/Az n operáció törölve "; };
                if (Klic == "ChybaZapisNadpis") { vystup = "Beírási hiba"; };
                if (Klic == "Komunikace") { vystup = "Folyamatban a kommunikáció "; };
                if (Klic == "Lang1") { vystup = "Csehül"; };
                if (Klic == "Lang2") { vystup = "Angolul"; };
                if (Klic == "Lang3") { vystup = "Oroszul"; };
                if (Klic == "Lang4") { vystup = "Italiano"; };
                if (Klic == "Lang5") { vystup = "Magyar"; };
                // Lang6 and Lang7 return the same strings as in the en-US block, "French" and
                // "German".
                if (Klic == "Lang6") { vystup = "French"; };
                if (Klic == "Lang7") { vystup = "German"; };
                if (Klic == "Menu1_00") { vystup = "Fájl"; };
                if (Klic == "Menu1_01") { vystup = "Kinyitni"; };
                if (Klic == "Menu1_02") { vystup = "Elrakni"; };
                if (Klic == "Menu1_03") { vystup = "Nyelv"; };
                if (Klic == "Menu1_04") { vystup = "Befejezni"; };
                if (Klic == "Menu2_00") { vystup = "Felolvasni"; };
                if (Klic == "Menu3_00") { vystup = "Beírni"; };
                if (Klic == "Menu3_01") { vystup = "Beírni a beállítást"; };
                if (Klic == "Menu3_02") { vystup = "Az alapértelmezett beállítás"; };
                if (Klic == "Menu4_00") { vystup = "Firmware"; };
                if (Klic == "Menu4_01") { vystup = "Frissítés"; };
                if (Klic == "Menu4_02") { vystup = "Gyártási adatok"; };
                if (Klic == "Menu5_00") { vystup = "Az applikációról"; };
                if (Klic == "Nenalezeno") { vystup = "Semmilyen érzékelő nem található"; };
                if (Klic == "NenalezenoNadpis") { vystup = "Hiba"; };
                if (Klic == "OKCteniSouboru") { vystup = "A konfiguráció letöltése a fájlról befejeződött "; };
                if (Klic == "OKCteniSouboruNadpis") { vystup = "A konfiguráció leolvasása"; };
                // Filter text. The "|"-separated parts must pair up as description and pattern for
                // a file dialog to accept it.
                if (Klic == "OtevriSouborFiltr") { vystup = "Konfigurációs fájl(*.xml)|*.xml|összes fájl (*.*)|*.*"; };
                if (Klic == "TlacitkoOK") { vystup = "OK"; };
                if (Klic == "TlacitkoZapsat") { vystup = "Beírni"; };
                if (Klic == "TlacitkoZpet") { vystup = "Vissza"; };
                // Save filter for hu-HU, with a single "|" between the description and the
                // pattern.
                if (Klic == "UlozSouborFiltr") { vystup = "Configurációs fájl (*. Xml) | *. XML"; };
                if (Klic == "VyberDriverZapisNadpis") { vystup = "Csatlakozott érzékelők"; };
                if (Klic == "VyrobniCisloZkratka") { vystup = "s.n.:"; };



                if (Klic == "SignalizacniLed") { vystup = "LED jelzőfény"; };
                if (Klic == "DelkaSplachnuti") { vystup = "Hossz öblítse"; };
                if (Klic == "ZpozdeniSplachnuti") { vystup = "Késlekedés"; };
                if (Klic == "PoCase") { vystup = "Miután az idő"; };
                // For hu-HU, IndikaceTrvale, IndikaceBlikne and IndikaceBlika return the same
                // strings as in en-US. The shared SignalizaceIndex0 to SignalizaceIndex2 give
                // Hungarian texts.
                if (Klic == "IndikaceTrvale") { vystup = "Shines"; };
                if (Klic == "IndikaceBlikne") { vystup = "One Flash"; };
                if (Klic == "IndikaceBlika") { vystup = "Flashing"; };
                if (Klic == "Rizeni") { vystup = "Vezérlési mód"; };
                if (Klic == "Magnet") { vystup = "Mágneses kapcsoló"; };
                if (Klic == "Signalizace") { vystup = "Módja of jelző"; };
                if (Klic == "KratkeOvl") { vystup = "Rövid aktiválása - vezérlő mágnesszelep"; };
                if (Klic == "DlouheOvl") { vystup = "Hosszú működés - off érzékelő"; };
                if (Klic == "AutSplCas") { vystup = "Automatikus öblítse idő után "; };
                if (Klic == "AutSplPoc") { vystup = "Automatikus öblítse után öblíteni"; };
                if (Klic == "Rezim") { vystup = "Szabályozási mód"; };
                if (Klic == "Servis") { vystup = "Szerviz"; };
                if (Klic == "Heslo1") { vystup = "Jelszó:"; };
                if (Klic == "Konec") { vystup = "Vég"; };
                if (Klic == "BezHesla") { vystup = "Bejelentkezés jelszó nélkül"; };
                // These four entries hold the same strings as the Czech block.
                if (Klic == "PrihlaseniChybaNadpis") { vystup = "Přihlášení do systému"; };
                if (Klic == "PrihlaseniChybaText") { vystup = "Neplatné heslo!"; };
                if (Klic == "MenuZmenaHesla") { vystup = "Změna hesla"; };
                // This is the final test in the method. A hu-HU call whose key matched nothing in
                // the shared entries or in this block reaches the return with vystup still "".
                if (Klic == "MenuDocasneHeslo") { vystup = "Dočasné heslo"; };
            }

                // This is the only exit point. It returns whatever was assigned last, or "" if
                // nothing matched.
                return vystup;
        }
    }
}
