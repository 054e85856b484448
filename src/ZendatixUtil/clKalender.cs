using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public class clKalender : Form
    {
        public clKalender(ZendatixTextBox textboxReferentie) { }
    }
}
