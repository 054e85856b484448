using System;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// Meldingen aan de gebruiker, zoals MessageBox; zonder titel staat de naam van het programma erboven.
    /// </summary>
    public static class ZendatixMessageBoxNew
    {
        public static DialogResult Show(string tekst, string titel = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            bool p5 = false, string p6 = "", string p7 = "")
        {
            return MessageBox.Show(tekst, titel == "" ? Application.ProductName : titel, buttons, icon);
        }
    }
}
