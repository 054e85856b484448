using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class Formulieren
    {
        public static void AddTekstKolom(ScriptaDataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte,
            int formaat = 0, string toolTip = "", string uitlijning = "L", bool p9 = false, bool p10 = true, bool p11 = false, bool p12 = false, string p13 = "") { throw new NotImplementedException(); }
        public static void AddButtonKolom(ScriptaDataGridView dgv, string kolomNaam, string kolomKop, int breedte, string toolTip) { throw new NotImplementedException(); }
        public static void AddCheckBoxKolom(ScriptaDataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, string toolTip, bool p7 = false) { throw new NotImplementedException(); }
        public static void DGVMarkeerRegel(ScriptaDataGridView dgv, int regelNummer, bool markeer) { throw new NotImplementedException(); }
        public static Task VulKleurtjesAlgemeen(ScriptaDataGridView dgv) { throw new NotImplementedException(); }
        public static bool TestDatum(ScriptaTextBox datumVeld, bool p2) { throw new NotImplementedException(); }
        public static string EscapeQuotes(string tekst) { throw new NotImplementedException(); }
        public static string StripSpaces(string tekst, char[] teVerwijderen) { throw new NotImplementedException(); }
        public static void ScriptaFoutmelding(string melding, string bron, string details) { throw new NotImplementedException(); }
        public static Task ScriptaFoutmeldingAsync(string melding, string bron, string details) { throw new NotImplementedException(); }
        public static void MaakMcb(Form formulier, ScriptaTextBox voorbeeld, DataTable dt, string naamMcb, string[,] kolommen,
            string valueMember, string displayMember, ToolTip ttHelpTekst) { throw new NotImplementedException(); }
        public static void ScriptaVelden(Form formulier, Color kleur) { throw new NotImplementedException(); }
    }
}
