using System;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace BeterSysDataLayer.CRMCustomers
{
    public class CRMCustomers
    {
        public int pubCustomerNumber { get; set; }
        public Task LaadData() { throw new NotImplementedException(); }

        public Task SaveDataFromForm(Form formulier) { throw new NotImplementedException(); }
    }
}
