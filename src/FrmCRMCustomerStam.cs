using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Customer master-data ("stam") screen. pubCustomer is inherited from FrmCRMBasis.
    public class FrmCRMCustomerStam : FrmCRMBasis
    {
        public string CustomerLastName;
        public DateTime CustomerBirthDate;
        public string pubInfoBak;
    }
}
