using System;
using System.Threading.Tasks;
namespace BeterSysDataLayer.CRMTraject
{
    public class CRMTraject
    {
        public static Task<CRMTraject> CRMTrajectDossier(int trajectNummer) { throw new NotImplementedException(); }

        public int pubCRMTrajectResult { get; set; }
        public string pubTrajectGebruikerEigenaar { get; set; }
        public bool pubCRMTrajectLopend { get; set; }
        public int pubCRMTrajectLocatie { get; set; }
        public int pubCRMIntakeID { get; set; }
        public Task SaveData() { throw new NotImplementedException(); }
    }
}
