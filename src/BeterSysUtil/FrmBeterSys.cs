using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    /// Basis van de BeterSys-formulieren die een patiënt tonen.
    public class FrmBeterSys : ScriptaForm
    {
        public int pubPatientNummer { get; set; }
    }
}
