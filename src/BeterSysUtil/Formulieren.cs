using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    public static class Formulieren
    {
        public static void FormulierOpTabblad(Form formulier, string tabNaam, string menuNaam, string[] parameters = null, bool p5 = false) { throw new NotImplementedException(); }
        public static Task LaadStamgegevens(Form formulier, int keyValue, int vestiging, string naamFormulier) { throw new NotImplementedException(); }
        public static Task LaadStamgegevensAsync(Form formulier, int keyValue, string p3, int p4) { throw new NotImplementedException(); }
        public static Task<bool> SaveStamgegevens(Form formulier, int vestiging, string naamFormulier = "", bool p4 = false) { throw new NotImplementedException(); }
        public static Task<bool> SaveStamgegevens2014(Form formulier) { throw new NotImplementedException(); }
        public static Task RunSQLAsync(string sql, bool p2 = false) { throw new NotImplementedException(); }
        public static ScriptaForm FomulierInstantieer(string naamFormulier, string p2 = "") { throw new NotImplementedException(); }
        public static string ZoekFormulierInPatientDossier() { throw new NotImplementedException(); }
        public static Task<string> MaakPatientTab(int patientNummer) { throw new NotImplementedException(); }
        public static Form ToonFormulier(string naamFormulier, string naamApplicatie) { throw new NotImplementedException(); }
        public static void OpenPatientDossier(int patientNummer) { throw new NotImplementedException(); }
        public static void MessageBoxScripta(string tekst, string titel) { throw new NotImplementedException(); }
        public static void ZetAfspraakAlsBehandeld(string patientNummer, string datum) { throw new NotImplementedException(); }
        public static string EersteHoofdletter(string tekst, bool p2) { throw new NotImplementedException(); }
        public static void BewaarFoutmelding(string bron, object p2, string melding) { throw new NotImplementedException(); }   // p2: only null is passed (probably an Exception)
        public static void SluitenTabblad(string naamTabblad) { throw new NotImplementedException(); }                      // only reached from FrmCRMBasis.cs:78 (ambiguous there, see report)
    }
}
