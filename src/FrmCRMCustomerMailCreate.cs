/*
 * Constructs the customer mail form; InitializeComponent creates its controls and wires its
 * events.
 */
using System.Windows.Forms;

namespace GalsaVio
{
    public partial class FrmCRMCustomerMailCreate : GalsaVio.FrmCRMBasis
    {
        public FrmCRMCustomerMailCreate()
        {
            InitializeComponent();
        }
    }
}
