// ============================================================================
// Stub of the missing third-party control library namespace Edneeis.Controls.
// Inferred only from the call sites in src/ (see ../api.md).
// ============================================================================
using System;
using System.Windows.Forms;
namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        // return type string: FrmCRMCreateActie.cs:363 assigns the result directly to TextBox.Text
        public string[,] Kolommen { get; set; }
        public string GetSelectedColumn(string kolomNaam) { throw new NotImplementedException(); }
        public string GetSelectedColumn(int kolomIndex) { throw new NotImplementedException(); }
    }
}
