using System;
using System.Data;
using System.Threading.Tasks;
using BeterSysUtil;

namespace BeterSysDataLayer.CRMTraject
{
    /// <summary>
    /// Een behandeltraject (lead) van een klant: de regel uit CRMTraject met de velden die de CRM bijwerkt.
    /// </summary>
    public class CRMTraject
    {
        public int pubCRMTraject { get; private set; }
        public int pubCRMTrajectResult { get; set; }
        public string pubTrajectGebruikerEigenaar { get; set; }
        public bool pubCRMTrajectLopend { get; set; }
        public int pubCRMTrajectLocatie { get; set; }
        public int pubCRMIntakeID { get; set; }

        /// <summary>
        /// Laadt het traject met dit nummer; een traject dat niet bestaat geeft een leeg dossier dat bij SaveData niets bijwerkt.
        /// </summary>
        public static async Task<CRMTraject> CRMTrajectDossier(int trajectNummer)
        {
            var Traject = new CRMTraject { pubCRMTraject = trajectNummer, pubTrajectGebruikerEigenaar = "" };
            DataRow drTraject = await new DataCRMTraject().LaadTraject(trajectNummer);
            if (drTraject != null)
            {
                Traject.pubCRMTrajectResult = IntWaarde(drTraject["CRMTrajectResult"]);
                Traject.pubTrajectGebruikerEigenaar = drTraject["TrajectGebruikerEigenaar"].ToString();
                Traject.pubCRMTrajectLopend = drTraject["CRMTrajectLopend"] != DBNull.Value && Convert.ToBoolean(drTraject["CRMTrajectLopend"]);
                Traject.pubCRMTrajectLocatie = IntWaarde(drTraject["CRMTrajectLocatie"]);
                Traject.pubCRMIntakeID = IntWaarde(drTraject["CRMIntakeID"]);
            }
            return Traject;
        }

        public async Task SaveData()
        {
            await new DataCRMTraject().BewaarTraject(pubCRMTraject, pubCRMTrajectResult, pubTrajectGebruikerEigenaar, pubCRMTrajectLopend, pubCRMTrajectLocatie, pubCRMIntakeID);
        }

        private static int IntWaarde(object waarde)
        {
            return waarde == DBNull.Value ? 0 : Convert.ToInt32(waarde);
        }
    }
}
