using System;
using System.Windows.Forms;

namespace ScriptaUtil
{
    /// <summary>
    /// Basis van de Scripta-onderhoudsformulieren.
    /// </summary>
    public class ScriptaForm : Form
    {
        public int pubKeyValueInt = -1;     // sleutel van de regel; -1 of lager = nieuwe regel
    }
}
