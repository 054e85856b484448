using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Customer contact/actions screen. frmCustomer is inherited from FrmCRMBasisSelect.
    public class FrmCRMCustomerContact : FrmCRMCustomerBasisSelect
    {
        public int pubCustomerNumberContact;
        public int ContactNumber;
    }
}
