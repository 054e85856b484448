using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class InputBox
    {
        public static InputBoxResult Show(string prompt, string titel, string standaardWaarde, bool p4, bool p5) { throw new NotImplementedException(); }
    }

    public class InputBoxResult                // name not used in sources; only .Text of the result
    {
        public string Text { get; set; }
    }
}
