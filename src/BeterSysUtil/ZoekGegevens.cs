/*
 * Looks up patients by birth date and asks the user to confirm each candidate in a yes/no dialog,
 * in ascending patient-number order. The first confirmed number is returned and is also stored in
 * the shared Program.TempPatient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public static class ZoekGegevens
    {
        /// <summary>
        /// Zoekt BeterSys-patienten met deze geboortedatum. Per gevonden patient vraagt het programma of het dezelfde
        /// persoon is; de eerste die bevestigd wordt komt in Program.TempPatient en is het resultaat. 0 = geen patient
        /// (geen datum, niets gevonden of niets bevestigd).
        /// </summary>
        public static int ZoekPatientOpGeboorteDatum(string geboorteDatum)
        {
            DateTime datum;
            // Text that does not parse, or any date on or before 1 January 1900, returns 0 before
            // a query runs.
            if (!DateTime.TryParse(geboorteDatum, out datum) || datum <= new DateTime(1900, 1, 1))
            {
                return 0;
            }

            // Only the date part is passed as the parameter. The left join keeps patients without
            // an address row; their address fields come back as DBNull and concatenate as empty
            // text.
            DataTable dtPatienten = ScriptaMySql.dtParameters("Select Patient.PatientNummer, PatientVoorletters, PatientVoorvoegsel, PatientAchternaam, PAdrStraat, PAdrHuisNummer, PAdrPlaats " +
                "from BS" + ScriptaMySql.VestigingString + "Patient as Patient left join BS" + ScriptaMySql.VestigingString + "PatientAdres as Adres on Adres.PAdrNummer = Patient.PAdrNummer " +
                "where PatientGeboorteDatum = @datum order by Patient.PatientNummer", new Dictionary<string, object> { { "@datum", datum.Date } });

            foreach (DataRow drPatient in dtPatienten.Rows)
            {
                // Trim only removes the outer gap that an empty part leaves. For example, initials
                // "J." with no prefix give "J." rather than "J. ".
                string Patient = (drPatient["PatientVoorletters"] + " " + drPatient["PatientVoorvoegsel"]).Trim() + " " + drPatient["PatientAchternaam"] + ", " +
                                 (drPatient["PAdrStraat"] + " " + drPatient["PAdrHuisNummer"] + " " + drPatient["PAdrPlaats"]).Trim();
                // The first Yes ends the loop, and each No moves on to the next candidate, so the
                // user may answer several dialogs.
                if (ScriptaMessageBoxNew.Show("Patient " + drPatient["PatientNummer"] + " (" + Patient + ") heeft dezelfde geboortedatum " + datum.ToShortDateString() +
                                              ".\r\nIs dit dezelfde persoon?", "Patient gevonden", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Program.TempPatient = Convert.ToInt32(drPatient["PatientNummer"]);
                    return Program.TempPatient;
                }
            }
            // Reached when no rows matched or when every candidate was declined.
            return 0;
        }
    }
}
