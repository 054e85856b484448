using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public class DataCRMTraject
    {
        public DataCRMTraject() { }
    }
}
