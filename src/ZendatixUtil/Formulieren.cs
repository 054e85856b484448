/*
 * Each method forwards to ScriptaUtil. The grid-column, marking, colouring and date helpers go to
 * ScriptaUtil.Formulieren. The two stamgegevens calls go to Stamgegevens.Laad and Bewaar, and
 * their bool is wrapped in an already completed Task.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// De formulier-hulpmiddelen onder de Zendatix-naam; ze doen hetzelfde als die van ScriptaUtil.
    /// </summary>
    public static class Formulieren
    {
        public static void AddTekstKolom(DataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, int formaat, string toolTip,
            string uitlijning = "L", bool p9 = false, bool p10 = true, bool p11 = false, bool p12 = false, string p13 = "")
        {
            ScriptaUtil.Formulieren.VoegTekstKolomToe(dgv, kolomNaam, kolomKop, dataPropertyName, breedte, formaat, toolTip, uitlijning);
        }

        public static void AddButtonKolom(DataGridView dgv, string kolomNaam, string kolomKop, int breedte, string toolTip)
        {
            ScriptaUtil.Formulieren.VoegButtonKolomToe(dgv, kolomNaam, kolomKop, breedte, toolTip);
        }

        public static void AddCheckBoxKolom(DataGridView dgv, string kolomNaam, string kolomKop, string dataPropertyName, int breedte, string toolTip, bool wijzigbaar = false)
        {
            ScriptaUtil.Formulieren.VoegCheckBoxKolomToe(dgv, kolomNaam, kolomKop, dataPropertyName, breedte, toolTip, wijzigbaar);
        }

        public static void DGVMarkeerRegel(DataGridView dgv, int regelNummer, bool markeer)
        {
            ScriptaUtil.Formulieren.MarkeerRegel(dgv, regelNummer, markeer);
        }

        public static async Task VulKleurtjesAlgemeen(DataGridView dgv)
        {
            await ScriptaUtil.Formulieren.KleurKnoppen(dgv);
        }

        public static bool TestDatum(ZendatixTextBox datumVeld, bool normaliseer = false)
        {
            return ScriptaUtil.Formulieren.TestDatumVeld(datumVeld, normaliseer);
        }

        public static string EscapeQuotes(string tekst)
        {
            return ScriptaUtil.Formulieren.EscapeQuotes(tekst);
        }

        /// <summary>
        /// Vult de velden van het formulier uit de tabel van definitie naamFormulier (tabel = tabelPrefix + vestiging, aangevuld tot aantalCijfers cijfers).
        /// </summary>
        public static Task<bool> LaadStamgegevens(Form formulier, int keyValue, string p3, int vestiging, string tabelPrefix, int aantalCijfers, string naamFormulier)
        {
            // Example: tabelPrefix "BS", vestiging 7 and aantalCijfers 2 give prefix "BS07", and
            // Laad appends the definition's suffix. The load runs synchronously before the Task is
            // returned, so awaiting it does not free the UI thread.
            return Task.FromResult(ScriptaUtil.Stamgegevens.Laad(formulier, keyValue, naamFormulier, tabelPrefix + vestiging.ToString().PadLeft(aantalCijfers, '0')));
        }

        /// <summary>
        /// Bewaart de velden van het formulier in de tabel van definitie naamFormulier; true als het gelukt is.
        /// </summary>
        public static Task<bool> SaveStamgegens2014Async(Form formulier, string vestigingString, string tabelPrefix, string naamFormulier)
        {
            // Unlike LaadStamgegevens, the branch arrives as text and is appended unpadded, e.g.
            // "BS" + "07". As with loading, the save finishes before the Task is returned.
            return Task.FromResult(ScriptaUtil.Stamgegevens.Bewaar(formulier, naamFormulier, tabelPrefix + vestigingString));
        }
    }
}
