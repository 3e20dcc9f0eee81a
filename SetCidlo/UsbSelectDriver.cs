using System;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Holds the device picked in the selection dialog; every property stays null until a selection
    /// is confirmed.
    /// </summary>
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
            // Despite its name, this is true only when the dialog closed with OK and an item was
            // read from the port list.
            bool Cancel = false;
            FormVyberDriver WinSel = new FormVyberDriver();
            if (WinSel.ShowDialog() == DialogResult.OK)
            {
                Cancel = true;
                ComboBoxItem Select = (ComboBoxItem)WinSel.cbPORT.SelectedItem;
                _Text = Select.Text;
                _SN = Select.SN;
                _Typ = Select.Typ;
            }
            WinSel.Dispose();
            return Cancel;
        }
    }
}
