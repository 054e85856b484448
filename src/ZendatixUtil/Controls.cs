/*
 * Subclasses of WinForms and Scripta controls that only add settable properties, such as texts per
 * language, tooltips, help IDs and field flags. None of them adds behaviour.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// Derives from ScriptaTextBox, so it can go wherever that type is expected, e.g. as
    /// pubTextboxReferentie of clKalender or as the field in Formulieren.TestDatum.
    /// </summary>
    public class ZendatixTextBox : ScriptaUtil.ScriptaTextBox
    {
        public string ContextHelpID { get; set; }
        public bool ZendatixAnalyeseerVeld { get; set; }
        public bool ZendatixDatumVeld { get; set; }
        public string ZendatixDbType { get; set; }
        public bool ZendatixDoubleVeld { get; set; }
        public int ZendatixHelpNummer { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
        public string TextOld { get; set; }
    }

    public class ZendatixLabel : Label
    {
        public string ContextHelpID { get; set; }
        public DateTime ZendatixDatum { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixButton : Button
    {
        public string ContextHelpID { get; set; }
        public ZendatixTextBox pubBijbehorendeTextBox { get; set; }  // het tekstvak bij de knop
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixCheckBox : CheckBox
    {
        public bool Adjustable { get; set; }
        public string ContextHelpID { get; set; }
        public int ZendatixBevoegdheidNummer { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    /// <summary>
    /// Adds nothing, so forms can use the Zendatix name wherever a ScriptaDataGridView is expected.
    /// </summary>
    public class ZendatixDataGridView : ScriptaUtil.ScriptaDataGridView
    {
    }
}
