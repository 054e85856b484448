using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace GalsaVio
{
    /// Synchronises a BeterSys patient and a CRM customer.
    public class clCRMSynchronisePatient
    {
        public int clCustomerNummer;
        public int clPatientNummer;

        /// <summary>
        /// Het adresnummer van patient PatientNummer; een patient zonder adres (of nog zonder rij) krijgt een nieuw nummer.
        /// </summary>
        public static async Task<int> AdresNummer(int PatientNummer)
        {
            DataTable dtPatient = await Task.Run(() => ScriptaMySql.dtParameters("Select PAdrNummer from BS" + ScriptaMySql.VestigingString + "Patient where PatientNummer = @patient",
                new Dictionary<string, object> { { "@patient", PatientNummer } }));
            int PAdrNummer = dtPatient.Rows.Count > 0 && dtPatient.Rows[0]["PAdrNummer"] != DBNull.Value ? Convert.ToInt32(dtPatient.Rows[0]["PAdrNummer"]) : 0;
            if (PAdrNummer == 0)
            {
                PAdrNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("PatientAdresNummer");
            }
            return PAdrNummer;
        }

        /// <summary>
        /// Kopieert de gegevens van klant clCustomerNummer naar zijn BeterSys-patient (CustomerBeterSys), zoals
        /// GalsaVioUtil.CreatePatientBeterSys dat voor een nieuwe patient doet: naam, e-mail, geboortedatum, geslacht,
        /// het adres en de eerste drie telefoonnummers. Lege klantgegevens laten de gegevens van de patient staan.
        /// Een klant zonder patient wordt niet gesynchroniseerd.
        /// </summary>
        public async Task Synchronise()
        {
            string Vestiging = ScriptaMySql.VestigingString;
            var Klant = new Dictionary<string, object> { { "@klant", clCustomerNummer } };
            DataTable dtCustomer = await Task.Run(() => ScriptaMySql.dtParameters("Select * from BS" + Vestiging + "CRMCustomers where CustomerNumber = @klant", Klant));
            if (dtCustomer.Rows.Count == 0 || Convert.ToInt32(dtCustomer.Rows[0]["CustomerBeterSys"]) == 0)
            {
                return;
            }
            DataRow drCustomer = dtCustomer.Rows[0];
            int PatientNummer = Convert.ToInt32(drCustomer["CustomerBeterSys"]);

            int PAdrNummer = await AdresNummer(PatientNummer);

            DateTime GeboorteDatum = drCustomer["CustomerBirthDate"] == DBNull.Value ? new DateTime(1900, 1, 1) : Convert.ToDateTime(drCustomer["CustomerBirthDate"]);
            var Waarden = new Dictionary<string, object>
            {
                { "@patient", PatientNummer }, { "@adres", PAdrNummer }, { "@email", drCustomer["CustomerEmail"].ToString() },
                { "@achternaam", drCustomer["CustomerLastName"].ToString() }, { "@voornaam", drCustomer["CustomerFirstName"].ToString() },
                { "@voorvoegsel", drCustomer["CustomerVoorvoegsel"].ToString() }, { "@voorletters", drCustomer["CustomerInitials"].ToString() },
                { "@geslacht", drCustomer["CustomerSex"].ToString().ToLower() }, { "@geboorte", GeboorteDatum > new DateTime(1900, 1, 1) ? (object)GeboorteDatum : DBNull.Value },
                { "@postcode", drCustomer["CustomerPostCode"].ToString() }, { "@straat", drCustomer["CustomerStraat"].ToString() },
                { "@huisnummer", drCustomer["CustomerHuisnummer"].ToString() }, { "@plaats", drCustomer["CustomerPlaats"].ToString() },
                { "@gebruiker", Program.Gebruiker }, { "@nu", DateTime.Now }, { "@vandaag", DateTime.Today }
            };

            await Task.Run(() => ScriptaMySql.RunSQL("Insert into BS" + Vestiging + "Patient (PatientNummer, PAdrNummer, PatientEMail, PatientAchternaam, PatientNaam, " +
                "PatientMaatschappelijkeNaam, PatientDatumInvoer, PatientGeboorteDatum, PatientVoorvoegsel, PatientVoorletters, PatientGeslacht, PatientCodeNaamGebruik, PatientVoornaam) " +
                "values (@patient, @adres, @email, @achternaam, @achternaam, @achternaam, @vandaag, @geboorte, @voorvoegsel, @voorletters, @geslacht, 1, @voornaam) " +
                "on duplicate key update PAdrNummer = @adres, PatientEMail = coalesce(nullif(@email, ''), PatientEMail), " +
                "PatientAchternaam = coalesce(nullif(@achternaam, ''), PatientAchternaam), PatientNaam = coalesce(nullif(@achternaam, ''), PatientNaam), " +
                "PatientMaatschappelijkeNaam = coalesce(nullif(@achternaam, ''), PatientMaatschappelijkeNaam), PatientGeboorteDatum = coalesce(@geboorte, PatientGeboorteDatum), " +
                "PatientVoorvoegsel = @voorvoegsel, PatientVoorletters = coalesce(nullif(@voorletters, ''), PatientVoorletters), " +
                "PatientGeslacht = coalesce(nullif(@geslacht, ''), PatientGeslacht), PatientVoornaam = coalesce(nullif(@voornaam, ''), PatientVoornaam)", Waarden));

            DataTable dtPhoneNumbers = await Task.Run(() => ScriptaMySql.dtParameters("Select * from BS" + Vestiging + "CRMCustomerPhoneNumbers where CustomerNumber = @klant " +
                "order by CustomerPhoneNumber desc limit 0,3", Klant));
            string PhoneOmschrijving = "";
            for (int i = 0; i < 3; i++)
            {
                Waarden["@telefoon" + (i + 1)] = i < dtPhoneNumbers.Rows.Count ? dtPhoneNumbers.Rows[i]["PhoneNumber"].ToString() : "";
                PhoneOmschrijving += i < dtPhoneNumbers.Rows.Count ? dtPhoneNumbers.Rows[i]["PhoneDescription"].ToString() : "";
            }
            Waarden["@telefoonopm"] = PhoneOmschrijving;

            await Task.Run(() => ScriptaMySql.RunSQL("Insert into BS" + Vestiging + "PatientAdres (PatientNummer, PAdrNummer, PAdrGebruiker, PAdrDatumInvoer, PAdrDatumIngang, " +
                "PAdrPostcode, PAdrStraat, PAdrHuisNummer, PAdrPlaats, PAdrTelefoon1, PAdrTelefoon2, PAdrTelefoon3, PAdrTelefoonOpm) " +
                "values (@patient, @adres, @gebruiker, @nu, @vandaag, @postcode, @straat, @huisnummer, @plaats, @telefoon1, @telefoon2, @telefoon3, @telefoonopm) " +
                "on duplicate key update PAdrPostcode = coalesce(nullif(@postcode, ''), PAdrPostcode), PAdrStraat = coalesce(nullif(@straat, ''), PAdrStraat), " +
                "PAdrHuisNummer = coalesce(nullif(@huisnummer, ''), PAdrHuisNummer), PAdrPlaats = coalesce(nullif(@plaats, ''), PAdrPlaats), " +
                "PAdrTelefoon1 = @telefoon1, PAdrTelefoon2 = @telefoon2, PAdrTelefoon3 = @telefoon3, PAdrTelefoonOpm = @telefoonopm", Waarden));
        }
    }
}
