using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class InputBox
    {
        public static InputBoxResult Show(string prompt) { throw new NotImplementedException(); }
    }

    public class InputBoxResult                // name not used in sources; only .Text of the result
    {
        public string Text { get; set; }
    }
}
