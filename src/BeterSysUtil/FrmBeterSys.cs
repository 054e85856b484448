using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    /// 'FormPatient as FrmBeterSys' on a ScriptaForm => must be in the ScriptaForm hierarchy.
    public class FrmBeterSys : ScriptaForm
    {
        public int pubPatientNummer { get; set; }
    }
}
