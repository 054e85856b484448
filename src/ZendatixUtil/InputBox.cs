using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// De invoervraag onder de Zendatix-naam: titel en voorgestelde waarde; Annuleren geeft "".
    /// </summary>
    public static class InputBox
    {
        public static InputBoxResult Show(string prompt, string titel, string standaardWaarde, bool p4, bool p5)
        {
            return new InputBoxResult { Text = ScriptaUtil.InputBox.Vraag(prompt, titel, standaardWaarde) };
        }
    }

    public class InputBoxResult                // name not used in sources; only .Text of the result
    {
        public string Text { get; set; }
    }
}
