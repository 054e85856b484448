using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Dialog for a special customer search (ShowDialog / Dispose).
    public class FrmCRMZoekBijzonder : Form
    {
        public int pubCustomerNumber { get; set; }   // > 0 when a customer was picked (property: avoids CS1690)
    }
}
