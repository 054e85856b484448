/*
 * Static helpers for a CRM module that runs alongside a patient system: they log phone calls, pick
 * a customer's number to call, build customer tab captions, create or link a patient record from a
 * CRM customer, and open forms embedded in tab pages of a container window. State is shared
 * through public static members: BelCustomer fills LogPhone, LogNote and LogUitgaand before
 * calling SchrijfPhoneLog, which writes one log row from them and then resets them.
 * CreatePatientBeterSys works out a patient and address number, upserts the patient and address
 * rows, and only then writes the patient number back onto the CRM customer, which is the link
 * CheckCustomerInCRM later searches on. Most queries are built by concatenation, with table names
 * made from a BS prefix, the branch string from Program and a fixed suffix.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZendatixUtil;

namespace GalsaVio
{
    public class GalsaVioUtil
    {
        public static int CustomerNummer;
        /// <summary>
        /// When true, CustomerSearch also reports how many rows its query returned.
        /// </summary>
        public static bool ToonDebug;

        /// <summary>
        /// Written unquoted into PhoneLogCustomer by SchrijfPhoneLog, so it has to hold a numeric
        /// value whenever a log row is written; an empty value leaves a gap in the VALUES list.
        /// </summary>
        public static string strCustomerNumber { get; set; }
        public static string strCustomerLastName { get; set; }
        /// <summary>
        /// LogPhone, LogNote and LogUitgaand together form the pending phone-log entry: callers set
        /// them, SchrijfPhoneLog reads them and then clears them back to empty, empty and true.
        /// </summary>
        public static string LogPhone { get; set; }
        public static string LogNote { get; set; }
        public static bool LogUitgaand { get; set; }

        public static string CustomerData(DataTable dtCustomer)
        {
            return clCRMUtil.CustomerData(dtCustomer);
        }


        /// <summary>
        /// Only stores the number in Program.PhoneNumberNew; the result is true in every case.
        /// </summary>
        public static bool setPhoneNumber(string TelefoonSearch)
        {
            Program.PhoneNumberNew = TelefoonSearch;
            return true;
        }

        /// <summary>
        /// Writes the pending log fields as one row and returns true, or returns false without
        /// touching the database when both the phone and the note are empty strings. Only the empty
        /// string counts as empty here; a null value is not matched by this test.
        /// </summary>
        public static async Task<bool> SchrijfPhoneLog()
        {
            if (LogPhone == "" && LogNote == "")
            {
                return false;
            }
            var Vestiging = Program.VestigingString;
            // The new row's key is the integer system-table value named CRMPhoneLogNummer, fetched
            // for each log written.
            int PhoneNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("CRMPhoneLogNummer");
            // The table name is built from the branch string, so a branch string of 01 gives
            // BS01CRMPhoneLog. The boolean is written through ToString as True or False, which
            // MySQL reads as its TRUE and FALSE keywords; phone and note go through EscapeQuotes
            // before being placed between single quotes.
            string sql = "Insert into BS" + Vestiging + "CRMPhoneLog (PhoneLogNummer, PhoneLogGebruiker, PhoneLogDatum, PhoneLogComputer, PhoneLogCustomer, PhoneLogPhone, PhoneLogNote, PhoneLogUitgaand) values ( " +
                       PhoneNummer.ToString() + ", " +
                       "'" + Program.Gebruiker + "', " +
                       ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", " +
                       "'" + System.Environment.MachineName + "', " +
                       strCustomerNumber + ", " +
                       "'" + Formulieren.EscapeQuotes(LogPhone) + "', " +
                       "'" + Formulieren.EscapeQuotes(LogNote) + "', " +
                       LogUitgaand.ToString() + ");";


            await ZendatixMySql.RunSQLAsync(sql, "", true, true);

            // Clearing after the write means a second call without new values hits the empty check
            // above and writes nothing; LogUitgaand goes back to true as the default for the next
            // entry.
            LogNote = "";
            LogUitgaand = true;
            LogPhone = "";
            return true;

        }


        /// <summary>
        /// Looks up the customer's phone numbers and chooses one: none stops the call, one is used
        /// directly, and two or more open a modal selection dialog. Each path writes a phone-log
        /// row through the shared Log fields. The parameter hides the static CustomerNummer field
        /// inside this method.
        /// </summary>
        public static async Task<bool> BelCustomer(int CustomerNummer)
        {
            DataTable dtPhone;
            dtPhone = BeterSysUtil.DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMCustomerPhoneNumbers where CustomerNumber = " + CustomerNummer.ToString() + ";");
            string Telefoon = "";
            if (dtPhone.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen telefoonnummer geregistreerd bij klant, bellen afgebroken");
                LogPhone = "";
                LogNote = "Geen telefoonnummer bij klant";
                LogUitgaand = true;
                await SchrijfPhoneLog();
                return false;
            }
            if (dtPhone.Rows.Count == 1)
            {
                Telefoon = dtPhone.Rows[0]["CustomerPhoneNumber"].ToString();
            }
            else
            {
                // ShowDialog blocks until the dialog closes, after which selectedPhoneNumber holds
                // the choice for the log entry.
                var FrmCsPN = new FrmCRMPhoneNumberSelect();
                FrmCsPN.CustomerNumber = CustomerNummer;

                FrmCsPN.ShowDialog();
                Telefoon = FrmCsPN.selectedPhoneNumber;
            }

            // If the chosen number is an empty string, phone and note are both empty and
            // SchrijfPhoneLog skips the write.
            LogUitgaand = true;
            LogPhone = Telefoon;
            LogNote = "";

            await SchrijfPhoneLog();

            ZendatixMessageBoxNew.Show("Programma om nummer " + Telefoon + " te bellen nog schrijven");
            return true;

        }

        /// <summary>
        /// Asks clCRMUtil to add the customer's data row, then looks the customer up in
        /// Program.dtCustomers and builds a two-line caption from the first match: the CRM number
        /// followed by " CRM", then the last name. The lookup is by CRM number unless that is 0 and
        /// a patient number is given; for example (0, 1234) filters on CustomerBeterSys = 1234,
        /// while (57, 1234) filters on CustomerNumber = 57.
        /// </summary>
        public static string MaakCustomerTab(int CustomerNumber, int PatientNummerBeterSys)
        {
            clCRMUtil.AddCustomerDataRow(CustomerNumber, PatientNummerBeterSys);
            string Filter = "CustomerNumber = " + CustomerNumber.ToString();
            if (CustomerNumber == 0 & PatientNummerBeterSys > 0)
            {
                Filter = "CustomerBeterSys = " + PatientNummerBeterSys.ToString();
            }
            DataRow[] drFound = Program.dtCustomers.Select(Filter);
            // An upper bound of -1 means Select returned an empty array; the caller then gets the
            // literal text Niet gevonden instead of a caption.
            if (drFound.GetUpperBound(0) == -1)
            {
                ZendatixMessageBoxNew.Show("Klant niet gevonden in program.dtCustomer, waarschuw Zendatix Consultancy");
                return "Niet gevonden";
            }
            else
            {
                return drFound[0]["CustomerNumber"].ToString() + " CRM\r\n" + drFound[0]["CustomerLastName"].ToString();
            }
        }

        /// <summary>
        /// Creates or updates the patient and address rows for a CRM customer and returns the
        /// patient number. The customer row must exist, since row 0 is read without a count check.
        /// The number comes from the existing link if there is one, otherwise from a patient found
        /// on birth date, otherwise a new one; only the last case also draws a new address number
        /// here, the others get theirs further down.
        /// </summary>
        public static async Task<int> CreatePatientBeterSys(int CRMCustomerNumber)
        {
            string sql = "Select * from BS" + Program.VestigingString + "CRMCustomers where CustomerNumber = " + CRMCustomerNumber.ToString();
            DataTable dtCRMCustomer = BeterSysUtil.DataTabellen.dtAlgemeen(sql);
            int PAdrNummer = 0;
            int PatientNummer = Convert.ToInt32(dtCRMCustomer.Rows[0]["CustomerBeterSys"]);
            // A birth date of 1 January 1900 skips the birth-date search and goes straight to the
            // else-if branch for a new number.
            if (PatientNummer == 0 && Convert.ToDateTime(dtCRMCustomer.Rows[0]["CustomerBirthDate"]) != new DateTime(1900, 1, 1))
            {
                BeterSysUtil.Program.TempPatient = 0;
                int PatientGevondenOpGeboorteDatum = BeterSysUtil.ZoekGegevens.ZoekPatientOpGeboorteDatum(dtCRMCustomer.Rows[0]["CustomerBirthDate"].ToString());
                if (PatientGevondenOpGeboorteDatum > 0)
                {
                    PatientNummer = PatientGevondenOpGeboorteDatum;
                }
                else
                {
                    // Example: CRM customer 20500 becomes patient 20500, while CRM customer 150
                    // takes the system-table value named PatientNummer. The same rule is repeated
                    // in the else-if branch below.
                    if (CRMCustomerNumber > 20000)
                    {
                        PatientNummer = CRMCustomerNumber;
                    }
                    else
                    {
                        PatientNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("PatientNummer");
                    }

                    PAdrNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("PatientAdresNummer");
                }
            }
            else if (PatientNummer == 0)
            {
                if (CRMCustomerNumber > 20000)
                {
                    PatientNummer = CRMCustomerNumber;
                }
                else
                {
                    PatientNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("PatientNummer");
                }
                PAdrNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("PatientAdresNummer");
            }
            if (PAdrNummer == 0)
            {
                // Een bestaande patient (gekoppeld of op geboortedatum gevonden) houdt zijn adres; zonder adres krijgt hij een nieuw adresnummer
                PAdrNummer = await clCRMSynchronisePatient.AdresNummer(PatientNummer);
            }
            // In the insert below this constant is written to PatientCodeNaamGebruik, while
            // PatientGeslacht receives the CustomerSex text in lower case.
            int Geslacht = 1;

            // The last name fills three name columns. If the insert meets an existing key, only
            // the address number, last name and email are updated, so other fields of an existing
            // patient stay as they are. Every text value goes through SafeStringInsert, which also
            // supplies the surrounding quotes.
            sql = "Insert into BS" + Program.VestigingString + "Patient (PatientNummer, " +
                  "PAdrNummer, PatientEMail, PatientAchternaam, PatientNaam, PatientMaatschappelijkeNaam, PatientDatumInvoer, " +
                  "PatientGeboorteDatum, PatientVoorvoegsel, PatientVoorletters, PatientGeslacht, PatientCodeNaamGebruik, PatientVoornaam  ) " +
                  "values (" + PatientNummer.ToString() + ", " + PAdrNummer.ToString() + ",  " +
                  SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerEmail"].ToString()) + ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerLastName"].ToString()) + ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerLastName"].ToString()) + ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerLastName"].ToString()) + ", " + ZendatixMySql.MaakMySqlDatum(DateTime.Now) + ", " +
                  ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(dtCRMCustomer.Rows[0]["CustomerBirthDate"])) + ", " +
                  SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerVoorvoegsel"].ToString()) + ", " +
                  SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerInitials"].ToString()) + ", " +
                  SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerSex"].ToString().ToLower()) + ", " +
                    Geslacht.ToString() + ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerFirstName"].ToString()) + ") " +
                  "on duplicate key update  PAdrNummer = " + PAdrNummer.ToString() + ",  PatientAchternaam = " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerLastName"].ToString()) +
                  ",  PatientEmail = " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerEmail"].ToString()) + ";";

            await BeterSysUtil.Formulieren.RunSQLAsync(sql, true);

            DataTable dtPhoneNumbers;
            // Takes at most three numbers, in descending CustomerPhoneNumber order; the limit
            // keeps the loop index inside the three array slots. Missing rows leave a slot empty,
            // and the descriptions are joined without a separator, so Thuis and Mobiel become
            // ThuisMobiel.
            dtPhoneNumbers = BeterSysUtil.DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMCustomerPhoneNumbers where CustomerNumber = " + CRMCustomerNumber.ToString() + " order by CustomerPhoneNumber desc limit 0,3;");
            string[] strPhoneNumbers = new string[] { "", "", "" };
            string PhoneOmschrijving = "";
            for (int i = 0; i < dtPhoneNumbers.Rows.Count; i++)
            {
                strPhoneNumbers[i] = dtPhoneNumbers.Rows[i]["PhoneNumber"].ToString();
                PhoneOmschrijving = PhoneOmschrijving + dtPhoneNumbers.Rows[i]["PhoneDescription"].ToString();
            }

            // This only warns; the address insert below still runs with address number 0.
            if (PAdrNummer == 0)
            {
                ZendatixMessageBoxNew.Show("PAdrNummer is nog 0, waarschuw Zendatix Consultancy (GalsaVioUtil.CreatePatientBeterSys)");
            }

            // PAdrDatumInvoer gets the current date and time and PAdrDatumIngang today's date. On
            // a duplicate key only the three phone columns are refreshed, so an existing address
            // keeps its postcode, street, house number and place.
            sql = "Insert into BS" + Program.VestigingString + "PatientAdres (PatientNummer, " +
                  "PAdrNummer, PAdrGebruiker, PAdrDatumInvoer, PAdrDatumIngang, PAdrPostcode, PAdrStraat, PAdrHuisNummer, PAdrPlaats,  PAdrTelefoon1, PAdrTelefoon2, PAdrTelefoon3, PAdrTelefoonOpm ) " +
                  "values (  " + PatientNummer.ToString() + ", " + PAdrNummer.ToString() + ",  " + "'" + Program.Gebruiker + "', " +
                  ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true) + ", " +
                  ZendatixMySql.MaakMySqlDatum(System.DateTime.Today, true) + ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerPostCode"].ToString()) +
                  ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerStraat"].ToString()) + ", " + SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerHuisnummer"].ToString()) + ", " +
                  SafeStringInsert(dtCRMCustomer.Rows[0]["CustomerPlaats"].ToString()) + ", " + SafeStringInsert(strPhoneNumbers[0]) + ", " + SafeStringInsert(strPhoneNumbers[1]) + ", " + SafeStringInsert(strPhoneNumbers[2]) + ", " + SafeStringInsert(PhoneOmschrijving) + ") " +
                  "on duplicate key update  PAdrTelefoon1 = " + SafeStringInsert(strPhoneNumbers[0]) + ",  PAdrTelefoon2 = " + SafeStringInsert(strPhoneNumbers[1]) + ",  PAdrTelefoon3 = " + SafeStringInsert(strPhoneNumbers[2]) + ";";

            await BeterSysUtil.Formulieren.RunSQLAsync(sql, true);

            // Runs only after both upserts; once CustomerBeterSys is set, a later call for this
            // customer skips every numbering branch and reuses this patient number.
            await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMCustomers set CustomerBeterSys = " + PatientNummer.ToString() + " where CustomerNumber = " + CRMCustomerNumber.ToString(), true);
            return PatientNummer;

        }

        /// <summary>
        /// Wraps the text in double quotes after doubling each backslash and turning each double
        /// quote into a single quote, so O"Brien\x becomes "O'Brien\\x". A null argument throws at
        /// the first Replace; DataRow values read through ToString arrive as strings, with DBNull
        /// giving an empty one.
        /// </summary>
        public static string SafeStringInsert(string UnsafeString)
        {
            return "\"" + UnsafeString.Replace("\\", "\\\\").Replace("\"", "'") + "\"";
        }

        /// <summary>
        /// Returns the CRM connection string by decrypting an embedded value with a key made from
        /// an MD5 hash through PhpCompatible.
        /// </summary>
        public static string ConnectStringCRM()
        {
            return Encryptie.Decrypt("<encrypted-crm-connection-string>", true, PhpCompatible.Md5Hash("<encryption-key>"));
        }

        #region CRMFormShowContact

        /// <summary>
        /// Reads the customer and contact numbers from the clicked grid row and opens
        /// FrmCRMCustomer on a tab named after the customer number, with tooltip Naam Klant. The
        /// contact number is passed to the form as a one-element string array in its Tag.
        /// </summary>
        public static void ShowContact(ref DataGridView dgvSelect, DataGridViewCellEventArgs e)
        {
            int CustomerNumber = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["CustomerNumber"].Value);
            int ContactNumber = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["ContactNumber"].Value);
            var FrmCsCs = (FrmCRMCustomer)FormulierOpTabblad("FrmCRMCustomer", CustomerNumber.ToString(), "Naam Klant");
            FrmCsCs.Tag = new string[] { ContactNumber.ToString() };
            return;
        }

        #endregion

        #region Subs Local Procedures

        /// <summary>
        /// Returns the name of the selected tab in TabControl1 on the open FrmBSContainer form, or
        /// an empty string when that control is not found, since the indexer then yields null and
        /// the cast keeps it null.
        /// </summary>
        public static string NaamAanroependTabblad()
        {
            TabControl tabctr = (TabControl)Application.OpenForms["FrmBSContainer"].Controls["TabControl1"];
            if (tabctr != null)
            {
                return tabctr.SelectedTab.Name;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Passes the form, key value and branch to the shared loader together with the BS prefix
        /// and the form's own name.
        /// </summary>
        public static async Task<bool> LaadStamgegevens(Form LaadFormulier, int Vestiging, int KeyValue)
        {
            return await ZendatixUtil.Formulieren.LaadStamgegevens(LaadFormulier, KeyValue, "", Vestiging, "BS", 2, LaadFormulier.Name);
        }

        public static async Task<bool> SaveStamgegevens(Form SaveFormulier, int Vestiging)
        {
            // Pads the branch to at least two digits: 3 becomes 03, 12 stays 12, and 123 stays
            // 123.
            string VestigingString = Vestiging.ToString().PadLeft(2, '0');
            return await ZendatixUtil.Formulieren.SaveStamgegens2014Async(SaveFormulier, VestigingString, "BS", SaveFormulier.Name);

        }

        /// <summary>
        /// Fills a contacts grid on the form. Each false flag, and a non-zero customer number, adds
        /// one condition joined with and; for example AllActions false, AllUsers true,
        /// FutureContacts false and customer 0 give ContactFollowedUp = false and ContactFollowUp
        /// &lt;= today. Unlike the other queries here, the tables are CRM plus Program.Vestiging,
        /// without the BS prefix.
        /// </summary>
        public static void vulDgvActies(Form Formulier, bool AllUsers, bool FutureContacts, bool AllActions, int CustomerNumber, string NaamDataGridView)
        {
            bool HaveWhere = false;
            string sql = @"Select * from CRM" + Program.Vestiging + "Contacts as Contacts inner join CRM" + Program.Vestiging + "Customers as Customers on Contacts.CustomerNumber = Customers.CustomerNumber where ";
            if (!AllActions)
            {
                sql += " ContactFollowedUp = false ";
                HaveWhere = true;
            }
            if (!AllUsers)
            {
                if (HaveWhere)
                {
                    sql += " and ";
                }
                sql = sql + " GebruikerFollowUp = '" + Program.Gebruiker + "' ";
                HaveWhere = true;
            }
            if (!FutureContacts)
            {
                if (HaveWhere)
                {
                    sql += " and ";
                }
                sql = sql + " ContactFollowUp <= " + ZendatixMySql.MaakMySqlDatum(DateTime.Today);
                HaveWhere = true;
            }
            if (CustomerNumber != 0)
            {
                if (HaveWhere)
                {
                    sql += " and ";
                }
                sql = sql + " Contacts.CustomerNumber = " + CustomerNumber.ToString();
                HaveWhere = true;
            }

            // The query text already ends in where, so with no conditions the filter ContactNumber
            // > 0 is appended to keep the statement complete.
            if (!HaveWhere)
            {
                ZendatixMessageBoxNew.Show("Geen condities gesteld, waarschuw Zendatix Consultancy");
                sql += " ContactNumber > 0";
            }

            DataTable dt = dtAlgemeen(sql, "ContactsFollowUp", Program.ConnectStringCRM);
            // Looks for the grid first among the form's direct controls, then among their children
            // and grandchildren. The break only leaves the innermost loop, but every loop
            // condition also checks DGV == null, so the search stops at the first match.
            ZendatixDataGridView DGV = (ZendatixDataGridView)Formulier.Controls[NaamDataGridView];
            if (DGV == null)
            {
                for (int i = 0; i < Formulier.Controls.Count && DGV == null; i++)
                {
                    for (int i2 = 0; i2 < Formulier.Controls[i].Controls.Count && DGV == null; i2++)
                    {
                        if (Formulier.Controls[i].Controls[i2].Name == NaamDataGridView)
                        {
                            DGV = (ZendatixDataGridView)Formulier.Controls[i].Controls[NaamDataGridView];
                            break;
                        }
                        for (int i3 = 0; i3 < Formulier.Controls[i].Controls[i2].Controls.Count && DGV == null; i3++)
                        {
                            if (Formulier.Controls[i].Controls[i2].Controls[i3].Name == NaamDataGridView)
                            {
                                DGV = (ZendatixDataGridView)Formulier.Controls[i].Controls[i2].Controls[NaamDataGridView];
                                break;
                            }
                        }
                    }
                }
            }
            // With AutoGenerateColumns off, only the columns added below are shown even though the
            // data source has every joined column. Columns for a value fixed by the filter are
            // left out: the followed-up flag only when all actions are listed, the user only when
            // all users are listed, and the customer fields only when no single customer is
            // chosen.
            DGV.AutoGenerateColumns = false;
            DGV.DataSource = dt;

            DGV.Columns.Clear();
            DGV.AllowUserToAddRows = false;
            Formulieren.AddTekstKolom(DGV, "ContactNumber", "Contact", "ContactNumber", 0, 0, "", "L", false);
            if (AllActions)
            {
                Formulieren.AddCheckBoxKolom(DGV, "ContactFollowedUp", "Opgevolgd", "ContactFollowedUp", 10, "Is actie opgevolgd?");
            }
            if (AllUsers)
            {
                Formulieren.AddTekstKolom(DGV, "GebruikerFollowUp", "Actie", "GebruikerFollowUp", 10, 0, "Welke gebruiker moet actie opvolgen", "L", false);
            }
            if (CustomerNumber == 0)
            {
                Formulieren.AddTekstKolom(DGV, "CustomerNumber", "Klant", "CustomerNumber", 10, 0, "", "L", false);
                Formulieren.AddTekstKolom(DGV, "CustomerSex", "M/V", "CustomerSex", 5, 0, "", "L", false);
                Formulieren.AddTekstKolom(DGV, "CustomerLastName", "Naam", "CustomerLastName", 30, 0, "", "L", false);
            }
            Formulieren.AddTekstKolom(DGV, "ContactFollowUp", "Datum", "ContactFollowUp", 10, -1, "Datum dat deze actie gepland is", "L", false);
            Formulieren.AddTekstKolom(DGV, "ContactNote", "Aantekening", "ContactNote", 50, 0, "", "L", false);
            Formulieren.AddButtonKolom(DGV, "knBewerk", "Edit", 5, "Bewerk actie");
            Formulieren.AddButtonKolom(DGV, "knBellen", "Bel", 5, "Bel klant voor deze actie");
        }

        public static string ConnectStringBeterSys()
        {
            return ZendatixUtil.Encryptie.Decrypt("<encrypted-betersys-connection-string>", true, PhpCompatible.Md5Hash("<encryption-key>"));
        }

        /// <summary>
        /// Reads an integer system-table value by name for Program.Vestiging, passing 1 as the
        /// third argument.
        /// </summary>
        public static async Task<int> HaalSysteemTabelByName(string SystemValueName)
        {
            return await ZendatixUtil.SysteemTabel.HaalSysteemTabelIntOpNaam(Program.Vestiging, SystemValueName, 1);
        }

        public static DataTable dtAlgemeen(string sql, string NaamRetourTabel, string ConnectString)
        {
            return ZendatixUtil.ZendatixMySql.dtAlgemeen(sql);
        }

        /// <summary>
        /// Returns username, password and active flag for the users of one branch, sorted by
        /// username; AlleenActief adds the condition Actief = 1. The initial value of sql is
        /// replaced in both branches.
        /// </summary>
        public static DataTable dtGebruikers(int Vestiging, bool AlleenActief)
        {
            string sql = "Test";
            string gebruikers;

            gebruikers = "HCCccGebruikers";

            if (AlleenActief == true)
            {
                sql = "select Gebruikersnaam, Wachtwoord, Actief from " + gebruikers + " WHERE (((Actief) = 1) and ((" + gebruikers + ".Vestiging) = " + Vestiging.ToString() + ")) order by Gebruikersnaam;";
            }
            else
            {
                sql = "select Gebruikersnaam, Wachtwoord, Actief from " + gebruikers + " WHERE (((" + gebruikers + ".Vestiging) = " + Vestiging.ToString() + ")) order by Gebruikersnaam;";
            }
            return dtAlgemeen(sql, "RetourTabel", "");
        }

        /// <summary>
        /// Same as the three-argument overload with an empty tooltip.
        /// </summary>
        public static Form FormulierOpTabblad(string formuliernaam, string TabNaam)
        {
            return FormulierOpTabblad(formuliernaam, TabNaam, "");
        }
        /// <summary>
        /// Creates a new instance of the form type and shows it inside the tab page named TabNaam,
        /// creating that page when it does not exist. The type is resolved as an assembly-qualified
        /// name, so FrmCRMCustomer becomes GalsaVio.FrmCRMCustomer,GalsaVio. The result is null,
        /// after a message, when the type or the tab control cannot be found; otherwise it is the
        /// new instance.
        /// </summary>
        public static Form FormulierOpTabblad(string formuliernaam, string TabNaam, string strToolTip)
        {
            string NaamApplication = "GalsaVio";
            string NaamFormulier = NaamApplication + "." + formuliernaam + "," + NaamApplication;
            Type FrmType = Type.GetType(NaamFormulier);
            if (FrmType == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + NaamFormulier + " niet gevonden, waarschuw Zendatix Consultancy.");
                return null;
            }
            //DEFINEER EEN MAINT FORM
            var FormMaint = (Form)Activator.CreateInstance(FrmType);
            FormMaint.Name = formuliernaam;
            FormMaint.AutoScroll = true;


            //DEFINEER TABCONTROL
            TabControl tabctr = new TabControl();

            // OpenForms[0] throws when no form is open; the catch turns that into null so it is
            // handled by the same check as a missing tabContro control.
            try
            {
                tabctr = (TabControl)Application.OpenForms[0].Controls["tabContro"];
            }
            catch
            {
                tabctr = null;
            }
            if (tabctr == null)
            {
                ZendatixMessageBoxNew.Show("Tabblad voor formulier " + NaamFormulier + " niet gevonden, waarschuw Zendatix Consultancy.");
                return null;
            }




            //MAAK TAB OP POSITIE
            FormMaint.Dock = DockStyle.Fill;
            FormMaint.FormBorderStyle = FormBorderStyle.None;
            // A Form can only be added to another control's Controls collection when TopLevel is
            // false; adding a top-level form throws ArgumentException.
            FormMaint.TopLevel = false;

            //TEST OF HET TABBLAD OPENSTAAT
            bool ExistingTabPage = false;
            for (int i = 0; i < tabctr.TabPages.Count; i++)
            {
                if (tabctr.TabPages[i].Name == TabNaam)
                {
                    ExistingTabPage = true;
                }
            }
            // From here the flag means a control named like the form was found on the page. A
            // match is shown and every other control on the page is hidden; the new instance is
            // added only when no match was found.
            if (ExistingTabPage == true)
            {
                ExistingTabPage = false;
                for (int i = 0; i < tabctr.TabPages[TabNaam].Controls.Count; i++)
                {
                    if (tabctr.TabPages[TabNaam].Controls[i].Name == FormMaint.Name)
                    {
                        tabctr.TabPages[TabNaam].Controls[i].Show();
                        ExistingTabPage = true;
                    }
                    else
                    {
                        tabctr.TabPages[TabNaam].Controls[i].Hide();
                    }
                }
                if (ExistingTabPage == false)
                {
                    tabctr.TabPages[TabNaam].Controls.Add(FormMaint);
                }
            }
            else
            {

                var TabMaint = new TabPage();
                TabMaint.Name = TabNaam;
                TabMaint.Controls.Add(FormMaint);
                TabMaint.AutoScroll = true;
                tabctr.TabPages.Add(TabMaint);
                TabMaint.Text = TabNaam;

            }
            // The string indexer finds the page by its Name, which was set to TabNaam in both
            // branches above.
            tabctr.SelectedTab = tabctr.TabPages[TabNaam];
            tabctr.SelectedTab.ToolTipText = strToolTip;
            FormMaint.Show();

            return FormMaint;
        }

        /// <summary>
        /// Opens a form by name, either as a modal dialog or embedded in the currently selected tab
        /// of the HCC container, and sets its Tag. The Tag rule is: TagArray when it is not null,
        /// otherwise TagString when it is not empty, otherwise the integer; so (5, "", null) gives
        /// the int 5 and (5, "abc", null) gives abc.
        /// </summary>
        public static void OpenMaintFormulier(string NaamMaintFormulier, int TagWaarde, string TagString, string[] TagArray, bool ModalForm, string NaamSelectFormulier)
        {
            //DEFINEER EEN ED MAINT FORM

            if (NaamMaintFormulier.Length == 0)
            {
                ZendatixMessageBoxNew.Show("De naam van het maint formulier is nog niet gedefinieerd. Procedure afgebroken");
                return;
            }
            // The type name uses Application.ProductName for both namespace and assembly, whereas
            // FormulierOpTabblad uses a fixed name.
            string NaamFormulier = Application.ProductName + "." + NaamMaintFormulier + "," + Application.ProductName;

            Type FrmType = Type.GetType(NaamFormulier);
            if (FrmType == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + NaamFormulier + " niet gevonden, waarschuw Zendatix Consultancy.");
                return;
            }
            // An empty argument array makes Activator use the parameterless constructor.
            var FormMaint = (Form)Activator.CreateInstance(FrmType, new object[] { });
            FormMaint.Name = NaamMaintFormulier;
            if (TagArray == null)
            {
                if (TagString == "")
                {
                    FormMaint.Tag = TagWaarde;
                }
                else
                {
                    FormMaint.Tag = TagString;
                }
            }
            else
            {
                FormMaint.Tag = TagArray;
            }
            // A modal form stays top-level and is shown with ShowDialog; the embedding steps below
            // apply only to the non-modal case.
            if (ModalForm == true)
            {
                FormMaint.ShowDialog();
                return;
            }


            //MAAK TAB OP POSITIE
            FormMaint.Dock = DockStyle.Fill;
            FormMaint.FormBorderStyle = FormBorderStyle.None;
            FormMaint.TopLevel = false;

            TabControl tabctr = (TabControl)Application.OpenForms["FrmHCCContainer"].Controls["tabContro"];


            // The new form is added next to whatever the selected page already holds; hiding the
            // named select form afterwards leaves the new form visible in its place.
            tabctr.TabPages[tabctr.SelectedTab.Name].Controls.Add(FormMaint);
            FormMaint.Show();
            if (NaamSelectFormulier != "")
            {
                tabctr.SelectedTab.Controls[NaamSelectFormulier].Hide();
            }
        }

        /// <summary>
        /// Searches CRM customers joined to their phone numbers; strWhere is appended as is after
        /// the join, so it must include its own where keyword. Because of the inner join, customers
        /// without a phone number never match, and a customer with two numbers yields two rows and
        /// so opens the choice dialog. The result is 0 when the query returns null, -1 when nothing
        /// matches, the number when one row matches, or the dialog's choice.
        /// </summary>
        public static int CustomerSearch(string strWhere, bool Verbose, out string CustomerName)
        {
            // CustomerName is only filled in by the choice dialog; in every other outcome it stays
            // empty.
            CustomerName = "";
            string sql = "";

            string CustomerTable = "BS" + Program.VestigingString + "CRMCustomers";
            string CustomerPhoneNumberTable = "BS" + Program.VestigingString + "CRMCustomerPhoneNumbers";

            sql = "SELECT Customers.CustomerNumber,Customers.CustomerFirstName AS FirstName, Customers.CustomerLastName AS LastName,Customers.CustomerBirthDate AS DOB,  Concat (Customers.CustomerStraat, ' ' ,Customers.CustomerHuisnummer) as Street, Customers.CustomerPlaats,     Phone.PhoneNumber FROM " + CustomerTable + " as  Customers INNER JOIN " + CustomerPhoneNumberTable + " as Phone ON Customers.CustomerNumber=Phone.CustomerNumber " + strWhere;

            // In debug mode the full SQL is copied to the clipboard as well as shown.
            if (Program.ShowDebugMessages)
            {
                Clipboard.SetText(sql);
                ZendatixMessageBoxNew.Show("SQL GalsaVio.GalsaVioUtil.CustomerSearch: \r\n" + sql);
            }

            DataTable dtCustomers = ZendatixMySql.dtAlgemeen(sql);
            if (ToonDebug && dtCustomers != null)
            {
                ZendatixMessageBoxNew.Show("Aantal records in Customer:" + dtCustomers.Rows.Count);
            }
            if (dtCustomers == null)
            {
                ZendatixMessageBoxNew.Show("Fout, geen klant kunnen zoeken");
                return 0;
            }
            if (dtCustomers.Rows.Count == 0)
            {
                if (Verbose)
                {
                    ZendatixMessageBoxNew.Show("Geen klant gevonden met dit criterium");
                }
                return -1;
            }
            if (dtCustomers.Rows.Count == 1)
            {
                return Convert.ToInt32(dtCustomers.Rows[0]["CustomerNumber"]);
            }
            if ((dtCustomers.Rows.Count > 1))
            {
                var FrmCsCsC = new FrmCRMCustomerChoice();
                FrmCsCsC.dtCustomersForm = dtCustomers;
                FrmCsCsC.ShowDialog();
                CustomerName = FrmCsCsC.frmCustomerName;
                return FrmCsCsC.frmCustomerNumber;
            }
            return -1;
        }

        #endregion
    }

    #region clClasses
    public static class clCRMCustomer
    {
        /// <summary>
        /// Fills the rich text box with the customer's data text and returns that same text. The
        /// handler is removed before it is added, so repeated calls leave exactly one MouseEnter
        /// subscription.
        /// </summary>
        public static string CustomerRTFData(ref RichTextBox rtfCustomer, int CustomerNumber)
        {
            DataTable dtCustomer;
            rtfCustomer.MouseEnter -= rtfCustomer_MouseEnter;
            rtfCustomer.MouseEnter += rtfCustomer_MouseEnter;
            dtCustomer = new DataTable();
            return rtfCustomer.Text = clCRMUtil.CustomerData(CustomerNumber, ref dtCustomer);

        }

        public static void rtfCustomer_MouseEnter(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Test");
        }

        /// <summary>
        /// Returns the CRM customer rows linked to a patient number. When none exist, a
        /// clCRMSynchronisePatient run is started for that patient before the lookup is repeated
        /// with a parameterised query.
        /// </summary>
        public static async Task<DataTable> CheckCustomerInCRM(int PatientNummer)
        {
            DataTable dtCRMCustomer = BeterSysUtil.DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMCustomers where CustomerBeterSys = " + PatientNummer.ToString());
            if (dtCRMCustomer.Rows.Count == 0)
            {
                var clCRMSync = new clCRMSynchronisePatient();
                clCRMSync.clPatientNummer = PatientNummer;
                await clCRMSync.Synchronise();

                // Eén keer opnieuw lezen: maakt de synchronisatie geen klant, dan komt een lege tabel terug
                dtCRMCustomer = ScriptaUtil.ScriptaMySql.dtParameters("Select * from BS" + Program.VestigingString + "CRMCustomers where CustomerBeterSys = @patient",
                    new System.Collections.Generic.Dictionary<string, object> { { "@patient", PatientNummer } });
            }
            return dtCRMCustomer;
        }
    }


    #endregion
}
