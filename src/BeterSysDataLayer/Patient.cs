using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ScriptaUtil;

namespace BeterSysDataLayer.Patient
{
    /// <summary>
    /// Het dossier van een BeterSys-patient (Patient met zijn adres uit PatientAdres) en of de gegevens compleet zijn
    /// om een afspraak te plannen.
    /// </summary>
    public class Patient
    {
        public int pubPatientNummer { get; private set; }

        /// <summary>Compleet voor verzekerde zorg: de gegevens voor niet-verzekerde zorg plus het BSN.</summary>
        public bool pubPatientGegevensCompleet { get; set; }

        /// <summary>Compleet voor niet-verzekerde zorg (NVZ): naam, voorletters, geslacht, geboortedatum, postcode en huisnummer.</summary>
        public bool pubPatientGegevensNVZCompleet { get; set; }

        /// <summary>
        /// Leest de patient met dit nummer; van een patient die niet bestaat is niets compleet.
        /// </summary>
        public static async Task<Patient> PatientDossier(int nummer)
        {
            var Dossier = new Patient { pubPatientNummer = nummer };
            DataTable dtPatient = await Task.Run(() => ScriptaMySql.dtParameters("Select Patient.*, PAdrPostcode, PAdrHuisNummer from BS" + ScriptaMySql.VestigingString + "Patient as Patient " +
                "left join BS" + ScriptaMySql.VestigingString + "PatientAdres as Adres on Adres.PAdrNummer = Patient.PAdrNummer where Patient.PatientNummer = @patient",
                new Dictionary<string, object> { { "@patient", nummer } }));
            if (dtPatient.Rows.Count == 0)
            {
                return Dossier;
            }

            DataRow drPatient = dtPatient.Rows[0];
            string geslacht = drPatient["PatientGeslacht"].ToString().ToLower();
            bool geboorteDatumBekend = drPatient["PatientGeboorteDatum"] != DBNull.Value && Convert.ToDateTime(drPatient["PatientGeboorteDatum"]) > new DateTime(1900, 1, 1);

            Dossier.pubPatientGegevensNVZCompleet = Gevuld(drPatient["PatientAchternaam"]) && Gevuld(drPatient["PatientVoorletters"]) && (geslacht == "m" || geslacht == "v")
                && geboorteDatumBekend && Gevuld(drPatient["PAdrPostcode"]) && Gevuld(drPatient["PAdrHuisNummer"]);
            Dossier.pubPatientGegevensCompleet = Dossier.pubPatientGegevensNVZCompleet && Gevuld(drPatient["PatientBSN"]);
            return Dossier;
        }

        private static bool Gevuld(object waarde)
        {
            return waarde != DBNull.Value && waarde.ToString().Trim() != "";
        }
    }
}
