using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    public static class Formulieren
    {
        public static void AddTekstKolom(DataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, int formaat, string toolTip,
            string uitlijning = "L", bool p9 = false, bool p10 = true, bool p11 = false, bool p12 = false, string p13 = "") { throw new NotImplementedException(); }
        public static void AddButtonKolom(DataGridView dgv, string kolomNaam, string kolomKop, int breedte, string toolTip) { throw new NotImplementedException(); }
        public static void AddCheckBoxKolom(DataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, string toolTip, bool p7 = false) { throw new NotImplementedException(); }
        public static void DGVMarkeerRegel(DataGridView dgv, int regelNummer, bool markeer) { throw new NotImplementedException(); }
        public static Task VulKleurtjesAlgemeen(DataGridView dgv) { throw new NotImplementedException(); }
        public static bool TestDatum(ZendatixTextBox datumVeld, bool p2 = false) { throw new NotImplementedException(); }
        public static string EscapeQuotes(string tekst) { throw new NotImplementedException(); }
        public static Task<bool> LaadStamgegevens(Form formulier, int keyValue, string p3, int vestiging, string tabelPrefix, int p6, string naamFormulier) { throw new NotImplementedException(); }
        public static Task<bool> SaveStamgegens2014Async(Form formulier, string vestigingString, string tabelPrefix, string naamFormulier) { throw new NotImplementedException(); }
    }
}
