using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    /// Basis van de BeterSys-formulieren die op een tabblad van het hoofdvenster komen.
    public class FrmBSmdiBasis : FrmBeterSys
    {
    }
}
