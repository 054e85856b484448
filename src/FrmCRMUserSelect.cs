using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Dialog to pick a user (ShowDialog / Dispose).
    public class FrmCRMUserSelect : Form
    {
        public string GebruikerGekozen;        // "" when nothing was chosen
    }
}
