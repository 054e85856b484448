using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalsaVio
{
    /// Application entry point + global settings (all static).
    public static class Program
    {
        [STAThread]
        static void Main() { throw new NotImplementedException(); }     // required: the project is a WinExe (CS5001 otherwise)

        public static string Gebruiker;         // current user name
        public static int Vestiging;            // branch number
        public static string VestigingString;   // branch as table-name infix: "BS" + VestigingString + "CRM..."
        public static int ScriptaBreedte;       // column width used for debug/technical columns (Scripta screens)
        public static int ZendatixBreedte;      // idem (Zendatix screens)
        public static bool ScriptaMedewerker;
        public static bool ZendatixMedewerker;
        public static bool ShowDebugMessages;
        public static bool Kleur4eRegel;
        public static int ScaleX;               // screen scaling in percent (compared with 100)
        public static string ConnectString;
        public static string ConnectStringCRM;
        public static string MySQLServer;
        public static string PhoneNumberNew;
        public static int DefaultContactType = -1;   // -1 = not loaded yet (clCRMUtil.CreateNewAction)
        public static DataTable dtCRMResultTypes = new DataTable();   // must be non-null (Rows.Count read before first fill)
        public static DataTable dtCustomers = new DataTable();        // must be non-null (Columns.Count read before first fill)
        public static DataTable dtEMailDefault;     // compared with null before it is filled
        public static DataTable dtGebruiker;        // current user's rights row: Rows[0]["authCRMBeherenActies"]
    }
}
