/*
 * Starts the program: Main calls Start, which reads App.config, copies connection and mail
 * settings into the ScriptaUtil classes and looks the configured user up in BSccGebruikers for the
 * configured branch. Only when that user is found active does Main open FrmBSContainer; otherwise
 * a message appears and the process ends. The static fields hold the settings other forms read
 * later, such as VestigingString in the table names that FrmCRMZoekBijzonder queries.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalsaVio
{
    /// <summary>
    /// Start van GalsaVio en de algemene instellingen van het programma (alles statisch).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread, for example for the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A false result means a message has already been shown, so the program ends without
            // opening a window.
            if (!Start()) return;

            Application.Run(new FrmBSContainer());
        }

        public static string Gebruiker;         // inlognaam van de huidige gebruiker
        public static int Vestiging;            // filiaalnummer
        public static string VestigingString;   // filiaal als 2 cijfers in de tabelnamen: "BS" + VestigingString + "CRM..."
        public static int ScriptaBreedte;       // breedte van technische kolommen (0 = verborgen)
        public static int ZendatixBreedte;
        public static bool ScriptaMedewerker;
        public static bool ZendatixMedewerker;
        public static bool ShowDebugMessages;
        public static bool Kleur4eRegel;
        public static int ScaleX = 100;         // schermschaal in procenten
        /// <summary>
        /// Start gives ConnectString, ConnectStringCRM and MySQLServer the same connection string.
        /// </summary>
        public static string ConnectString;
        public static string ConnectStringCRM;
        public static string MySQLServer;
        public static string PhoneNumberNew;
        public static int DefaultContactType = -1;   // -1 = nog niet geladen
        public static DataTable dtCRMResultTypes = new DataTable();
        public static DataTable dtCustomers = new DataTable();
        public static DataTable dtEMailDefault;
        public static DataTable dtGebruiker;        // de regel van de gebruiker uit BSccGebruikers

        /// <summary>
        /// Leest de instellingen uit App.config, vult de globale gegevens van het programma en de bibliotheken
        /// en controleert of de gebruiker een actieve gebruiker van deze vestiging is.
        /// </summary>
        public static bool Start()
        {
            Gebruiker = ConfigurationManager.AppSettings["Gebruiker"] ?? "";
            // A missing setting means branch 1; a value that is not a whole number makes
            // Convert.ToInt32 throw before the database is tried.
            Vestiging = Convert.ToInt32(ConfigurationManager.AppSettings["Vestiging"] ?? "1");
            // PadLeft pads without cutting off, so 7 becomes "07" and 123 stays "123".
            VestigingString = Vestiging.ToString().PadLeft(2, '0');
            ConnectString = ConfigurationManager.ConnectionStrings["GalsaVio"].ConnectionString;
            ConnectStringCRM = ConnectString;
            MySQLServer = ConnectString;

            ScriptaUtil.ScriptaMySql.ConnectString = ConnectString;
            ScriptaUtil.ScriptaMySql.Vestiging = Vestiging;
            ScriptaUtil.ScriptaMySql.Gebruiker = Gebruiker;
            // EMailObject.Verstuur reads these two values each time it sends a mail.
            ScriptaUtil.EMailObject.SmtpServer = ConfigurationManager.AppSettings["SmtpServer"] ?? "127.0.0.1";
            ScriptaUtil.EMailObject.SmtpPoort = Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPoort"] ?? "25");

            try
            {
                // Both values go in as parameters; a connection error is caught and ends the start
                // with a message.
                dtGebruiker = ScriptaUtil.ScriptaMySql.dtParameters("Select * from BSccGebruikers where Gebruikersnaam = @gebruiker and Vestiging = @vestiging and Actief = 1",
                    new Dictionary<string, object> { { "@gebruiker", Gebruiker }, { "@vestiging", Vestiging } });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Geen verbinding met de database: " + ex.Message, Application.ProductName);
                return false;
            }
            if (dtGebruiker.Rows.Count == 0)
            {
                MessageBox.Show("Gebruiker " + Gebruiker + " is geen actieve gebruiker van vestiging " + VestigingString, Application.ProductName);
                return false;
            }

            // Only the first row is used if several rows match.
            ZendatixUtil.Program.Initials = dtGebruiker.Rows[0]["Initialen"].ToString();
            ScriptaUtil.Program.ScriptaColor = Color.LightYellow;

            ZendatixMedewerker = false;
            ScriptaMedewerker = ZendatixMedewerker;
            ShowDebugMessages = false;
            Kleur4eRegel = false;
            // Both flags were just set to false, so this gives 0 for both widths.
            ZendatixBreedte = (ZendatixMedewerker || ShowDebugMessages) ? 5 : 0;
            ScriptaBreedte = ZendatixBreedte;
            ZendatixUtil.Program.ZendatixBreedte = ZendatixBreedte;

            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                ScaleX = Convert.ToInt32(g.DpiX / 96 * 100);

            // Resets the cached tables and the contact type, so every successful call of Start
            // leaves them empty or not yet loaded.
            dtCustomers = new DataTable();
            dtCRMResultTypes = new DataTable();
            dtEMailDefault = null;
            DefaultContactType = -1;
            return true;
        }
    }
}
