using System;

namespace SetCidlo
{
    /// <summary>
    /// Položka seznamu USB adaptérů nebo typů čidel
    /// </summary>
    public class ComboBoxItem
    {
        public string Text { get; set; }
        public string SN { get; set; }
        public string Typ { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
