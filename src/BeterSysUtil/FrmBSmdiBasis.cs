using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    /// result of FomulierInstantieer(...) 'as FrmBSmdiBasis' is stored in a ScriptaForm and gets pubPatientNummer.
    public class FrmBSmdiBasis : FrmBeterSys
    {
    }
}
