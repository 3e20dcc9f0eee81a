/*
 * Lets the user pick a USB device in a modal dialog and keeps the chosen item's text, serial
 * number and type. These read-only properties stay null until Select succeeds; a cancelled dialog
 * leaves earlier values untouched.
 */
using System;
using System.Windows.Forms;

namespace SetCidlo
{
    public class UsbSelectDriver
    {
        protected string _SN;
        protected string _Text;
        protected Byte[] _Buffer;
        protected string _Typ;

        public string SN
        {
            get
            {
                return _SN;
            }
        }
        public string Text
        {
            get
            {
                return _Text;
            }
        }
        public Byte[] Data
        {
            get
            {
                return _Buffer;
            }
        }
        public string Typ
        {
            get
            {
                return _Typ;
            }
        }
        public UsbSelectDriver()
        {
        }
        ///<summary>
        ///Select USB device for download
        ///</summary>
        public bool Select()
        {
            // True only when the dialog closed with OK and an item was read from the port list.
            bool Vybrano = false;
            FormVyberDriver WinSel = new FormVyberDriver();
            if (WinSel.ShowDialog() == DialogResult.OK)
            {
                Vybrano = true;
                // Values are copied out before the form is disposed, because they are read from
                // its combo box.
                ComboBoxItem Polozka = (ComboBoxItem)WinSel.cbPORT.SelectedItem;
                _Text = Polozka.Text;
                _SN = Polozka.SN;
                _Typ = Polozka.Typ;
            }
            // Disposed whether or not the dialog returned OK.
            WinSel.Dispose();
            return Vybrano;
        }
    }
}
