using System;
using System.Data;

namespace BeterSysUtil
{
    /// <summary>
    /// De lijst van samenvoegvelden voor standaardteksten (e-mails).
    /// </summary>
    public static class VindVelden
    {
        public static bool ToonCRMVelden;
        public static bool ToonBeterSysVelden;      // de BeterSys-velden (patiënt) staan niet in de CRM; er zijn er geen

        /// <summary>
        /// De velden (VeldNaam, VeldToelichting, VeldTabel) met als VeldInhoud het voorbeeld van de klant van vervangVelden.
        /// </summary>
        public static DataTable VindenVelden(clVervangVelden vervangVelden)
        {
            DataTable dt = new DataTable("Velden");
            dt.Columns.Add("VeldNaam", typeof(string));
            dt.Columns.Add("VeldToelichting", typeof(string));
            dt.Columns.Add("VeldTabel", typeof(string));
            dt.Columns.Add("VeldInhoud", typeof(string));
            if (!ToonCRMVelden) return dt;

            var waarden = vervangVelden.Waarden();
            for (int i = 0; i < clVervangVelden.Velden.GetLength(0); i++)
            {
                string naam = clVervangVelden.Velden[i, 0];
                dt.Rows.Add(naam, clVervangVelden.Velden[i, 1], clVervangVelden.Velden[i, 2], waarden[naam]);
            }
            return dt;
        }
    }
}
