using System;
using System.Threading.Tasks;
namespace BeterSysDataLayer.Patient
{
    public class Patient
    {
        public static Task<Patient> PatientDossier(int nummer) { throw new NotImplementedException(); }

        public bool pubPatientGegevensCompleet { get; set; }
        public bool pubPatientGegevensNVZCompleet { get; set; }
    }
}
