using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Maintenance form for result types; pubKeyValueInt is inherited (FrmCRMBasis -> ZendatixForm).
    public class FrmCRMResultTypeMaint : FrmCRMBasis
    {
    }
}
