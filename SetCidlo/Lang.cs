/*
 * Picks a per-language resource set from the application's language code and returns localized
 * strings from it by key. The file also declares a serializable exception nested in MainForm and
 * two text/value pair classes, one holding an int and one a byte.
 */
using System;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using FTD2XX_NET;

namespace SetCidlo
{
    public partial class MainForm
    {
        /// <summary>
        /// Carries no message or data: both constructors leave the base state at its defaults.
        /// </summary>
        [Serializable]
        public class XMLException : Exception
        {
            public XMLException()
            { }
            protected XMLException(SerializationInfo info, StreamingContext context) {}
        }                                               
    }

    public class ListItem
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }

    public class ListByteItem
    {
        public string Text { get; set; }
        public byte Value { get; set; }
    }

    class Lang
    {
        protected Assembly assembly;
        protected System.Resources.ResourceManager res;

        public Lang()
        {
            string lang = string.Empty;
            // Each supported culture name maps to its own resource base name. Any other value,
            // including null, falls to the default branch and gets the Czech set.
            switch (Program.JazykAplikace)
            {
                case "cs-CZ":
                    {
                        lang = "SetCidlo.Langsrc.Lang_cz";
                        break;
                    }
                case "en-US":
                    {
                        lang = "SetCidlo.Langsrc.Lang_us";
                        break;
                    }
                case "ru-RU":
                    {
                        lang = "SetCidlo.Langsrc.Lang_ru";
                        break;
                    }
                case "it-IT":
                    {
                        lang = "SetCidlo.Langsrc.Lang_it";
                        break;
                    }
                case "fr-FR":
                    {
                        lang = "SetCidlo.Langsrc.Lang_fr";
                        break;
                    }
                case "hu-HU":
                    {
                        lang = "SetCidlo.Langsrc.Lang_hu";
                        break;
                    }
                case "de-DE":
                    {
                        lang = "SetCidlo.Langsrc.Lang_de";
                        break;
                    }
                default:
                    {
                        lang = "SetCidlo.Langsrc.Lang_cz";
                        break;
                    }
            }
            // Strings are read from the assembly named here, not from the running one.
            // Assembly.Load throws if that assembly can't be found.
            assembly = Assembly.Load("Melreza-Setup");
            res = new System.Resources.ResourceManager(lang, assembly);
        }

        public string Text(string klic)
        {
            // Returns null for an unknown key. It throws MissingManifestResourceException if the
            // chosen base name matches no resource in the assembly.
            return res.GetString(klic);
        }
    }
}
