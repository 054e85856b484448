using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace CyraRaDataLayer.CRMDefaultNotes
{
    /// <summary>
    /// Standaard aantekeningen (BS..CRMDefaultNotes): laadt en bewaart de velden tbCRMDefaultNotes... van een formulier.
    /// </summary>
    public class CRMDefaultNotes
    {
        private const string Definitie = "CRMDefaultNotes";

        public int pubCRMDefaultNotesNumber { get; set; }

        /// <summary>
        /// Bewaart de velden van het formulier. Zonder nummer krijgt de aantekening een nieuw nummer (teller
        /// "CRMDefaultNotesNumber"), dat ook in het formulier komt; gebruiker, datum en computer worden gelogd.
        /// </summary>
        public Task SaveDataFromForm(Form formulier)
        {
            if (pubCRMDefaultNotesNumber <= 0)
                pubCRMDefaultNotesNumber = ScriptaMySql.HaalSysteemTabelIntOpNaam(ScriptaMySql.Vestiging, "CRMDefaultNotesNumber");
            ZetVeld(formulier, "tbCRMDefaultNotesNumber", pubCRMDefaultNotesNumber.ToString());
            ZetVeld(formulier, "tbCRMDefaultNotesLogGebruiker", ScriptaMySql.Gebruiker);
            ZetVeld(formulier, "tbCRMDefaultNotesLogDatum", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            ZetVeld(formulier, "tbCRMDefaultNotesLogComputer", Environment.MachineName);
            Stamgegevens.Bewaar(formulier, Definitie);
            return Task.CompletedTask;
        }

        public Task LaadDataToForm(Form formulier, int keyValue)
        {
            pubCRMDefaultNotesNumber = keyValue;
            Stamgegevens.Laad(formulier, keyValue, Definitie);
            return Task.CompletedTask;
        }

        private static void ZetVeld(Form formulier, string naam, string tekst)
        {
            Control[] velden = formulier.Controls.Find(naam, true);
            if (velden.Length > 0) velden[0].Text = tekst;
        }
    }
}
