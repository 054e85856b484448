/*
 * Holds one public static colour that any code can read or set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class Program
    {
        public static Color ScriptaColor;
    }
}
