/*
 * Replaces %Name% codes in a text with data of one CRM customer. VervangVelden finds the codes
 * with a regular expression and looks each one up in the dictionary that Waarden builds. Waarden
 * reads the customer row once and reuses the result until CRMCustomer changes. Velden lists each
 * code with its explanation and table, and VindVelden reads that list for display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using ScriptaUtil;

namespace BeterSysUtil
{
    /// <summary>
    /// Samenvoegvelden van een klant: in een tekst (onderwerp of inhoud van een e-mail) wordt elke code %Veld% vervangen
    /// door het gegeven van de klant CRMCustomer. Onbekende codes blijven staan.
    /// </summary>
    public class clVervangVelden
    {
        /// <summary>De velden: naam (de code tussen %), toelichting, tabel.</summary>
        internal static readonly string[,] Velden =
        {
            { "Klantnummer", "Nummer van de klant", "CRMCustomers" },
            { "Aanhef", "Geachte heer/mevrouw met tussenvoegsel en achternaam", "CRMCustomers" },
            { "Naam", "Voorletters, tussenvoegsel en achternaam", "CRMCustomers" },
            { "Voornaam", "Voornaam", "CRMCustomers" },
            { "Voorletters", "Voorletters", "CRMCustomers" },
            { "Tussenvoegsel", "Tussenvoegsel", "CRMCustomers" },
            { "Achternaam", "Achternaam", "CRMCustomers" },
            { "Geboortedatum", "Geboortedatum (dd-mm-jjjj)", "CRMCustomers" },
            { "Adres", "Straat, huisnummer en toevoeging", "CRMCustomers" },
            { "Postcode", "Postcode", "CRMCustomers" },
            { "Plaats", "Plaats", "CRMCustomers" },
            { "EMail", "E-mailadres", "CRMCustomers" },
            { "Datum", "Datum van vandaag", "Systeem" },
        };

        private Dictionary<string, string> waarden;
        /// <summary>
        /// Customer number the cached waarden belong to. Together with the null check on waarden,
        /// it decides whether Waarden must query again.
        /// </summary>
        private int waardenVanKlant = -1;

        public int CRMCustomer { get; set; }

        public string VervangVelden(string tekst)
        {
            // Null or empty text comes back unchanged without touching the database.
            if (string.IsNullOrEmpty(tekst)) return tekst;
            Dictionary<string, string> w = Waarden();
            // Codes match letters only, so %Veld_1% or %% stay as they are. The dictionary ignores
            // case, so %naam% matches Naam. An unknown code such as %Foo% is left in place.
            return Regex.Replace(tekst, "%([A-Za-z]+)%", m => w.ContainsKey(m.Groups[1].Value) ? w[m.Groups[1].Value] : m.Value);
        }

        /// <summary>
        /// De waarde van elk veld voor de klant CRMCustomer (leeg als er geen klant is); eenmaal gelezen per klant.
        /// </summary>
        internal Dictionary<string, string> Waarden()
        {
            // Only a different CRMCustomer triggers a new query. Changes to the same customer's
            // row in the database are not seen until the number changes.
            if (waarden != null && waardenVanKlant == CRMCustomer) return waarden;

            DataTable dt = ScriptaMySql.dtParameters("Select * from BS" + ScriptaMySql.VestigingString + "CRMCustomers where CustomerNumber = @klant",
                new Dictionary<string, object> { ["@klant"] = CRMCustomer });
            // With no matching row, every field becomes an empty string instead of failing on
            // Rows[0]. A DBNull column also gives empty text.
            Func<string, string> kolom = naam => dt.Rows.Count == 0 ? "" : dt.Rows[0][naam].ToString().Trim();
            string tussenvoegsel = kolom("CustomerVoorvoegsel");
            // Prefix and last name are joined: "van" plus "Dijk" gives "van Dijk", and an empty
            // prefix leaves "Dijk" after Trim.
            string achternaam = (tussenvoegsel + " " + kolom("CustomerLastName")).Trim();
            string geboren = "";
            // Only a real DateTime value is formatted; DBNull or any other type leaves the birth
            // date empty.
            if (dt.Rows.Count > 0 && dt.Rows[0]["CustomerBirthDate"] is DateTime)
                geboren = ((DateTime)dt.Rows[0]["CustomerBirthDate"]).ToString("dd-MM-yyyy");
            // Lower-cased so that both "M" and "m" select the male salutation.
            string sexe = kolom("CustomerSex").ToLower();

            // Aanhef capitalises only the first letter of the joined surname: sex "v", prefix
            // "van" and surname "Dijk" give "Geachte mevrouw Van Dijk". Any other sex value gives
            // "Geachte heer/mevrouw", and an empty surname leaves only the salutation. Klantnummer
            // stays empty when no row was found.
            waarden = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["Klantnummer"] = dt.Rows.Count == 0 ? "" : CRMCustomer.ToString(),
                ["Aanhef"] = (sexe == "m" ? "Geachte heer" : sexe == "v" ? "Geachte mevrouw" : "Geachte heer/mevrouw") +
                             (achternaam == "" ? "" : " " + char.ToUpper(achternaam[0]) + achternaam.Substring(1)),
                ["Naam"] = (kolom("CustomerInitials") + " " + achternaam).Trim(),
                ["Voornaam"] = kolom("CustomerFirstName"),
                ["Voorletters"] = kolom("CustomerInitials"),
                ["Tussenvoegsel"] = tussenvoegsel,
                ["Achternaam"] = kolom("CustomerLastName"),
                ["Geboortedatum"] = geboren,
                ["Adres"] = (kolom("CustomerStraat") + " " + kolom("CustomerHuisnummer") + " " + kolom("CustomerHuisnummerToevoeging")).Trim(),
                ["Postcode"] = kolom("CustomerPostCode"),
                ["Plaats"] = kolom("CustomerPlaats"),
                ["EMail"] = kolom("CustomerEmail"),
                ["Datum"] = DateTime.Today.ToString("dd-MM-yyyy"),
            };
            // Set only after the dictionary is complete, so a failing query leaves the previous
            // cache marker in place.
            waardenVanKlant = CRMCustomer;
            return waarden;
        }
    }
}
