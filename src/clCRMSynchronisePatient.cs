using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Synchronises a BeterSys patient and a CRM customer.
    public class clCRMSynchronisePatient
    {
        public int clCustomerNummer;
        public int clPatientNummer;
        public Task Synchronise() { throw new NotImplementedException(); }
    }
}
