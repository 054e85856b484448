/*
 * Holds the shared CRM helpers for customers, trajectories, intakes and contacts, built on SQL
 * strings run through DataTabellen and ScriptaMySql against tables whose names carry
 * Program.VestigingString. Customer searches put every row they find in the shared cache
 * Program.dtCustomers, and the CustomerData overloads read that cache back to build a text summary
 * for dialogs. ActieOpvolgen applies a result type to a contact and, driven by that type's flag
 * columns, creates an intake, plans an appointment, changes the trajectory or opens a new callback
 * action. Several methods are async void or fire and forget, so their callers continue before the
 * database work ends.
 */
#region USE

using BeterSysDataLayer;
using BeterSysDataLayer.Patient;
using BeterSysUtil;
using ScriptaUtil;
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion USE

namespace GalsaVio
{
	/// <summary>
	/// Static, so its cache fields and those in Program are shared by every form for the life of
	/// the process.
	/// </summary>
	public static class clCRMUtil
	{
		/// <summary>
		/// Builds a display name as salutation, initials with prefix, then last name; for example
		/// CustomerSex "V", initials "J.", prefix "de" and last name "Smit" give "Mevrouw J. de
		/// Smit".
		/// </summary>
		public static string CustomerName(DataRow drCustomer)
		{
			// Stays "Onbekend" for any CustomerSex value other than v or m, compared without
			// regard to case.
			string Salutation = "Onbekend";

			if (drCustomer["CustomerSex"].ToString().ToLower() == "v")
			{
				Salutation = "Mevrouw";
			}

			if (drCustomer["CustomerSex"].ToString().ToLower() == "m")
			{
				Salutation = "Heer";
			}

			// The trim removes the gap left by an empty initials or prefix field, so initials "J."
			// with no prefix gives "J." and not "J. ".
			return Salutation + " " + (drCustomer["CustomerInitials"].ToString() + " " + drCustomer["CustomerVoorvoegsel"].ToString()).Trim() + " " + drCustomer["CustomerLastName"].ToString();
		}

		/// <summary>
		/// Opens a CRM form for a customer on a tab, either the tab now selected in tabControl1 or
		/// a new customer tab; strCustomerNumber must parse as an int or Convert.ToInt32 throws.
		/// </summary>
		public static void OpenCRMFormulier(string FormulierNaam, string strCustomerNumber, TabControl tabControl1)
		{
			string TabText = "";

			// With a tab control, the form goes on the tab that is selected now, so SelectedTab
			// must not be null.
			if (tabControl1 != null)
			{
				TabText = tabControl1.SelectedTab.Text;
			}
			else
			{
				TabText = GalsaVioUtil.MaakCustomerTab(Convert.ToInt32(strCustomerNumber), 0); // new Tab
			}

			// The cast throws InvalidCastException when the named form is not a FrmCRMBasisSelect.
			FrmCRMBasisSelect FormulierCRM = (FrmCRMBasisSelect)BeterSysUtil.Formulieren.ToonFormulier(FormulierNaam, "GalsaVio");

			// The customer is set before the form is placed on the tab.
			FormulierCRM.frmCustomer = Convert.ToInt32(strCustomerNumber);
			BeterSysUtil.Formulieren.FormulierOpTabblad(FormulierCRM, TabText, "msCRMCustomer", null, false);
		}

		/// <summary>
		/// Marks as finished today, with status 118, all intakes of the customer linked to this
		/// patient number whose trajectory kind has SpecialismeCode below 1000. The update is fire
		/// and forget, so the method returns before it ends and reports no result.
		/// </summary>
		public static void CustomerIntakeVerzekerdeZorgAfgehandeld(int PatientNummer)
		{
			// Only location 2 runs the update; elsewhere only Scripta staff with debug messages on
			// see a notice.
			if (Program.Vestiging != 2)
			{
				if (Program.ShowDebugMessages && Program.ScriptaMedewerker)
				{
#pragma warning disable CS0618 // Type or member is obsolete
					ScriptaMessageBoxNew.Show("CRM intake kan niet automatisch afgewikkeld worden");
#pragma warning restore CS0618 // Type or member is obsolete
				}

				return;
			}

			// Execute a Fire and Forget SQL statement;

			clAsync.FireAndForget
			(
				BeterSysUtil.Formulieren.RunSQLAsync
				(
					@"Update BS" + Program.VestigingString + @"CRMIntakes as Intakes 
  inner join  BS" + Program.VestigingString + @"CRMCustomers as Customers 
  on Intakes.CRMIntakeCustomer = Customers.CustomerNumber 
  inner join BS" + Program.VestigingString + @"CRMTrajectSoort as TrajectSoort
  on Intakes.CRMTrajectSoort = TrajectSoort.CRMTrajectSoort 
    set CRMIntakeDatumUitvoering = " + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + @",
        CRMIntakeAfgerond = true,
        CRMIntakeStatus = 118
  where CustomerBeterSys = " + PatientNummer.ToString() + @" and SpecialismeCode < 1000",
					true
				)
			);
		}

		/// <summary>
		/// Records an export and writes the rows to an Excel file; being async void, callers cannot
		/// await it or catch its errors.
		/// </summary>
		public static async void ExportUitvoeren(DataTable dtCRMTraject, string ResultName, DateTime DatumVan, DateTime DatumTot)
		{
			// The export number appears in the log row and in the file name, so both name the same
			// export.
			int VolgNummerExport = await DataTabellen.HaalSysteemTabelIntOpNaam("CRMTrajectExport");

			// The file goes under the user's Documents folder, in Leads\DownloadCRM.
			string SpecialFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			// The log row is awaited before the file is written, so an export is logged even if
			// writing the file fails.
			await ScriptaMySql.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMExports (CRMAantalRegels, CRMTrajectExport, CRMDatumExport, CRMDatumVan, CRMDatumTot, CRMComputerExport, CRMGebruikerExport) values (" + dtCRMTraject.Rows.Count.ToString() + @", " + VolgNummerExport.ToString() + @", " + ScriptaMySql.MaakMySqlDatumTijd(DateTime.Now) + @", " + ScriptaMySql.MaakMySqlDatum(DatumVan) + @", " + ScriptaMySql.MaakMySqlDatum(DatumTot) + @", '" + Environment.MachineName + @"', '" + Program.Gebruiker + @"');", "", true);

			// Dates use the current culture's short date format; the number is left padded to four
			// digits, so 7 gives "0007" while 12345 stays "12345".
			Excel.exportToExcel(dtCRMTraject, SpecialFolder + @"\Leads\DownloadCRM\" + ResultName + DatumVan.ToShortDateString() + "_" + DatumTot.ToShortDateString() + "_" + VolgNummerExport.ToString().PadLeft(4, '0') + @".xls", true);
		}

		/// <summary>
		/// Gives the cache its column layout on first use by cloning the schema of a query for
		/// customer -100; Clone copies structure only, so any rows that query returns are not
		/// cached.
		/// </summary>
		private static void AddCustomerDataStructure()
		{
			if (Program.dtCustomers.Columns.Count == 0)
			{
				Program.dtCustomers = AddCustomerDataTable(-100, 0).Clone();
			}
		}

		/// <summary>
		/// Searches by customer number, or by BeterSys patient number when the customer number is 0
		/// and the patient number is positive; for example (0, 55) gives "CustomerBeterSys = 55"
		/// and (0, 0) gives "CustomerNumber = 0".
		/// </summary>
		private static DataTable AddCustomerDataTable(int ZoekKlantNummer, int PatientNummerBeterSys)
		{
			string strSQL = @"Select * from BS" + Program.VestigingString + @"CRMCustomers where CustomerNumber = " + ZoekKlantNummer.ToString();
			if (ZoekKlantNummer == 0 && PatientNummerBeterSys > 0)
			{
				strSQL = @"Select * from BS" + Program.VestigingString + @"CRMCustomers where CustomerBeterSys = " + PatientNummerBeterSys.ToString();
			}
			return (DataTabellen.dtAlgemeen(strSQL));
		}

		/// <summary>
		/// Caches the customer linked to a BeterSys patient number when the cache has none yet.
		/// </summary>
		public static void AddCustomerDataRow(int PatientNummer, bool PatientNummerBeterSys)
		{
			AddCustomerDataStructure();
			// A zero patient number still sets up the cache's columns, but loads nothing.
			if (PatientNummer == 0)
			{
				return;
			}
			// Toevoegen in Klanten tabel

			if (Program.dtCustomers.Select("CustomerBeterSys = " + PatientNummer.ToString()).GetUpperBound(0) == -1)
			{
				// Rows[0] throws when the patient has no CRM customer row.
				AddCustomerDataRow(AddCustomerDataTable(0, PatientNummer).Rows[0]);
			}
		}

		/// <summary>
		/// Caches a customer by number, or by patient number when the customer number is 0, loading
		/// it only when the cache has no matching row.
		/// </summary>
		public static void AddCustomerDataRow(int CustomerNumber, int PatientNummerBeterSys)
		{
			AddCustomerDataStructure();
			if (CustomerNumber == 0 && PatientNummerBeterSys == 0)
			{
				return;
			}

			// Toevoegen in Klanten tabel
			string strFind = "CustomerNumber = " + CustomerNumber.ToString();
			// Example: (0, 55) looks up "CustomerBeterSys = 55" in the cache and, on a miss, loads
			// by that same key.
			if (CustomerNumber == 0 && PatientNummerBeterSys > 0)
			{
				strFind = "CustomerBeterSys = " + PatientNummerBeterSys.ToString();
			}

			if (Program.dtCustomers.Select(strFind).GetUpperBound(0) == -1 && CustomerNumber > -1)
			{
				// Negative customer numbers are never loaded; Rows[0] throws if the database has
				// no such customer.
				AddCustomerDataRow(AddCustomerDataTable(CustomerNumber, PatientNummerBeterSys).Rows[0]);
			}
		}

		public static void AddCustomerDataRow(DataRow drCustomer)
		{
			AddCustomerDataStructure();
			// A customer already in the cache is replaced by the row just read, so each customer has one, current row.
			foreach (DataRow drOud in Program.dtCustomers.Select("CustomerNumber = " + drCustomer["CustomerNumber"].ToString()))
			{
				Program.dtCustomers.Rows.Remove(drOud);
			}
			// ImportRow copies the row, so the cache does not keep the source table's row.
			Program.dtCustomers.ImportRow(drCustomer);
		}

		/// <summary>
		/// Returns -1 for an empty criterion, otherwise the result of ZoekCustomer. The text is
		/// first tried as a date, then as a whole number, and otherwise used as the start of a last
		/// name.
		/// </summary>
		public static int ZoekCustomerStart(string ZoekCriterium)
		{
			if (ZoekCriterium == "")
			{
				ScriptaMessageBoxNew.Show("Vul een zoekcriterium in", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				return -1;
			}

			// Puts the raw criterion in a process environment variable before it is changed by the
			// date check.
			Environment.SetEnvironmentVariable("ScriptaVariabeleInhoud", ZoekCriterium);

			// From here on, the value returned by ScriptaIsDatum is the one tested and searched.
			ZoekCriterium = ScriptaUtils.ScriptaIsDatum(ZoekCriterium, false);

			string CriteriumField = "CustomerBirthDate";
			string ZoekCriteriumMySQL = "";
			string Compare = " = ";
			try
			{
				ZoekCriteriumMySQL = ScriptaMySql.MaakMySqlDatum(Convert.ToDateTime(ZoekCriterium));
			}
			catch
			{
				CriteriumField = "CustomerNumber";
				try
				{
					// A number that does not round-trip, such as "0123", leaves the criterion
					// empty; "12abc" or a value too large for an int throws and falls through to
					// the last name search.
					if (Convert.ToInt32(ZoekCriterium).ToString() == ZoekCriterium)
					{
						ZoekCriteriumMySQL = ZoekCriterium;
					}
				}
				catch
				{
					CriteriumField = "CustomerLastName";
					// "Jan" becomes "Jan%" with Like; backslashes are doubled and double quotes
					// become single quotes so the text stays inside its quoted literal.
					ZoekCriteriumMySQL = "\"" + ZoekCriterium.Replace("\\", "\\\\").Replace("\"", "\'") + "%\"";
					Compare = " Like ";
				}
			}

			return ZoekCustomer(CriteriumField, Compare, ZoekCriteriumMySQL);
		}

		/// <summary>
		/// Returns the single matching customer number, the number picked in the choice dialog, 0
		/// when nothing is picked or found, or -1 when the query returns no table.
		/// </summary>
		public static int ZoekCustomer(string CriteriumField, string Compare, string Criterium)
		{
			DataTable dtCustomers = DataTabellen.dtAlgemeen("Select *, CustomerFirstName as FirstName, CustomerLastName as LastName, CustomerBirthDate as DOB, Customerstraat as Street from BS" + Program.VestigingString + @"CRMCustomers where " + CriteriumField + Compare + Criterium);

			if (dtCustomers == null)
			{
				return -1;
			}

			// Every hit goes into the shared cache, even when the user then picks one or none.
			for (int Klantloop = 0; Klantloop < dtCustomers.Rows.Count; Klantloop++)
			{
				// Toevoegen in Klanten tabel
				AddCustomerDataRow(dtCustomers.Rows[Klantloop]);
			}

			if (dtCustomers.Rows.Count == 1)
			{
				return Convert.ToInt32(dtCustomers.Rows[0]["CustomerNumber"]);
			}
			else if (dtCustomers.Rows.Count > 1)
			{
				var FormulierCustomerChoice = new FrmCRMCustomerChoice();
				FormulierCustomerChoice.dtCustomersForm = dtCustomers;
				FormulierCustomerChoice.ShowDialog();

				// A choice of 0 or less counts as no pick, and 0 is returned.
				if (FormulierCustomerChoice.frmCustomerNumber > 0)
				{
					int CustomerNumber = FormulierCustomerChoice.frmCustomerNumber;
					FormulierCustomerChoice.Dispose();
					return CustomerNumber;
				}
				FormulierCustomerChoice.Dispose();
			}
			else if (dtCustomers.Rows.Count == 0)
			{
				// With no hit, the user may open a new customer form that is prefilled from the
				// criterion; 0 is returned in both cases.
				DialogResult dres = ScriptaMessageBoxNew.Show("Niet gevonden, nieuw toevoegen ? ", "Niet gevonden", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a");

				if (dres == DialogResult.Yes)
				{
					var NewCRMCustomer = new GalsaVio.FrmCRMCustomerStam();
					if (CriteriumField == "CustomerLastName")
					{
						// Removes the quotes and the trailing % added by ZoekCustomerStart to
						// recover the typed name.
						string strCriterium = Criterium.Replace("\"", "");
						NewCRMCustomer.CustomerLastName = strCriterium.Replace("%", "");
					}
					if (CriteriumField == "CustomerBirthDate")
					{
						// Removes single quotes from the formatted date criterion before
						// converting it back.
						NewCRMCustomer.CustomerBirthDate = Convert.ToDateTime(Criterium.Replace("\'", "")); ;
					}

					BeterSysUtil.Formulieren.FormulierOpTabblad(NewCRMCustomer, "nieuw CRM", "msCRMCustomer", new string[] { "", "" }, false);

					return 0;
				}

				return 0;
			}
			return 0;
		}

		/// <summary>
		/// Gives a fixed-width text report of followed-up contacts by one user from DatumVanaf to
		/// the end of DatumTM, since the upper bound is the day after DatumTM.
		/// </summary>
		public static string BerekenResultaten(DateTime DatumVanaf, DateTime DatumTM, string Gebruiker)
		{
			DataTable dtContacts = DataTabellen.dtAlgemeen("Select ContactNumber, Gebruiker, CustomerNumber, ContactDate, ResultType, CRMTrajectNummer from BS" + Program.VestigingString + @"CRMContacts where ContactDate >= " + ScriptaMySql.MaakMySqlDatum(DatumVanaf) + " and ContactDate < " + ScriptaMySql.MaakMySqlDatum(DatumTM.AddDays(1)) + " and Gebruiker = '" + ScriptaUtil.Formulieren.EscapeQuotes(Gebruiker) + "' and ContactFollowedUp = true;");
			int Contacten = dtContacts.Rows.Count;
			string Resultaat = "Aantal contacten ".PadRight(28, ' ') + ": " + Contacten.ToString().PadLeft(10, ' ');

			// Result types are loaded into Program.dtCRMResultTypes once, when that table is still
			// empty.
			if (Program.dtCRMResultTypes.Rows.Count == 0)
			{
				Program.dtCRMResultTypes = DataTabellen.dtAlgemeen(@"Select * from BS" + Program.VestigingString + @"CRMResultTypes; ");
			}

			for (int Loop = 0; Loop < Program.dtCRMResultTypes.Rows.Count; Loop++)
			{
				// GetUpperBound plus one is the number of matching contacts: 0 when none match.
				int Aantal = dtContacts.Select("ResultType = " + Program.dtCRMResultTypes.Rows[Loop]["ResultTypeNumber"].ToString()).GetUpperBound(0) + 1;
				Resultaat = Resultaat + @"
" + Program.dtCRMResultTypes.Rows[Loop]["ResultTypeDescription"].ToString().PadRight(28, ' ') + ": " + Aantal.ToString().PadLeft(10, ' ');
				// What is left over are contacts whose result type is not in the table; for
				// example 10 contacts with types counting 4 and 3 leave 3, shown as "Onbekend".
				Contacten = Contacten - Aantal;
			}

			if (Contacten > 0)
			{
				// The width of 30, not 28, makes up for the line break held in the same literal.
				Resultaat = Resultaat + @"
Onbekend".PadRight(30, ' ') + ": " + Contacten.ToString().PadLeft(10, ' ');
			}

			Resultaat = Resultaat + @"
" + Gebruiker + ", " + DatumVanaf.ToShortDateString() + ", " + DatumTM.ToShortDateString();

			return Resultaat;
		}

		/// <summary>
		/// Opens the appointment planner for a customer who is already a complete patient, and the
		/// new-patient form otherwise. The customer row must exist, since Rows[0] throws when it
		/// does not.
		/// </summary>
		private static async Task<bool> AfspraakNHC(int CustomerNumber)
		{
			Boolean NieuwePatient = true;

			DataTable dtCustomerBeterSys;
			dtCustomerBeterSys = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + @"CRMCustomers where CustomerNumber = " + CustomerNumber.ToString());

			int CustomerBeterSys = Convert.ToInt32(dtCustomerBeterSys.Rows[0]["CustomerBeterSys"]);
			// A customer with no linked patient gets one created and always goes to the
			// new-patient form.
			if (CustomerBeterSys == 0)
			{
				CustomerBeterSys = await GalsaVioUtil.CreatePatientBeterSys(CustomerNumber);
			}
			else
			{
				// The customer's data is synchronised first, so the completeness flags are read
				// from current patient data.
				await new clCRMSynchronisePatient { clCustomerNummer = CustomerNumber }.Synchronise();
				BeterSysDataLayer.Patient.Patient Patient = await BeterSysDataLayer.Patient.Patient.PatientDossier(CustomerBeterSys);

				// Either completeness flag is enough to skip the new-patient form.
				if (Patient.pubPatientGegevensCompleet || Patient.pubPatientGegevensNVZCompleet)
				{
					NieuwePatient = false;
				}
			}

			if (NieuwePatient == false)
			{
				var Formulier = BeterSysUtil.Formulieren.FomulierInstantieer("FrmBSAfspraakPlannen") as FrmBSmdiBasis;

				Formulier.pubPatientNummer = CustomerBeterSys;
				BeterSysUtil.Formulieren.FormulierOpTabblad(Formulier, "Plannen\r\n" + CustomerBeterSys.ToString(), "msAlgemeen");
			}
			else
			{
				var FormulierNieuw = BeterSysUtil.Formulieren.FomulierInstantieer("FrmBSPatientNieuw") as FrmBSmdiBasis;
				FormulierNieuw.pubPatientNummer = CustomerBeterSys;
				BeterSysUtil.Formulieren.FormulierOpTabblad(FormulierNieuw, "Nieuw\r\n" + CustomerBeterSys.ToString(), "msAlgemeen");
			}
			return true;
		}

		private static bool AfspraakCKN(int CustomerNumber)
		{
#pragma warning disable CS0618 // Type or member is obsolete
			ScriptaMessageBoxNew.Show("De afspraak moet nu nog handmatig in Contact Guide gezet worden");
#pragma warning restore CS0618 // Type or member is obsolete

			return true;
		}

		/// <summary>
		/// CreateNewAction is async void, so true is returned once its first await yields, not when
		/// its dialog closes.
		/// </summary>
		private static bool TerugBellen(int CustomerNumber, int TrajectNumber, int Campagne, int Locatie)
		{
			CreateNewAction(CustomerNumber, TrajectNumber, Campagne, Locatie);
			return true;
		}

		/// <summary>
		/// Fills in the last action date of every trajectory that lacks one, using its newest
		/// contact; trajectories without contacts stay empty and are selected again on the next
		/// run.
		/// </summary>
		public static async void VulDatumLaatsteActie()
		{

			string strSQL;

			// Datum Laatste actie vullen, een enkele keer uitvoeren

			strSQL = "Select CRMTraject, CRMDatumLaatsteActie from BS" + Program.VestigingString + "CRMTraject where isnull(CRMDatumLaatsteActie )";
			DataTable dtCRMTraject = DataTabellen.dtAlgemeen(strSQL);

			for (int i = 0; i < dtCRMTraject.Rows.Count; i++)
			{
				DataTable dtDatumActie = DataTabellen.dtAlgemeen("Select ContactDate, CRMTrajectNummer from BS" + Program.VestigingString + "CRMContacts where CRMTrajectNummer = " + dtCRMTraject.Rows[i]["CRMTraject"].ToString() + " order by ContactDate DESC");

				// The contacts are ordered newest first, so row 0 holds the latest date.
				if (dtDatumActie.Rows.Count > 0)
				{
					await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMTraject set CRMDatumLaatsteActie = " + ScriptaMySql.MaakMySqlDatumTijd(Convert.ToDateTime(dtDatumActie.Rows[0]["ContactDate"])) + " where CRMTraject = " + dtCRMTraject.Rows[i]["CRMTraject"].ToString(), true);
				}
			}
		}
		/// <summary>
		/// Applies result type ActieUitvoeren to contact ActieNummer and its trajectory, then runs
		/// the follow-ups switched on by that type's flag columns, in the order they appear.
		/// Unknown types stop at a message before anything is changed.
		/// </summary>
		public static async void ActieOpvolgen(int ActieUitvoeren, int CustomerNumber, int TrajectNummer, int Campagne, int ActieNummer, int IntakeLocatie)
		{
			// This class keeps its own copy of the result types, loaded once, apart from
			// Program.dtCRMResultTypes.
			if (dtResultTypes.Rows.Count == 0)
			{
				// Eenmalig de gegevens van de tabel ophalen

				dtResultTypes = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + @"CRMResultTypes");
			}

			DataRow[] drResultType = dtResultTypes.Select("ResultTypeNumber = \'" + ActieUitvoeren.ToString() + "\'");

			if (drResultType.GetUpperBound(0) == -1)
			{
				ScriptaMessageBoxNew.Show("Resultaattype " + ActieUitvoeren.ToString() + " is nog niet gedefinieerd in stamgegevens, waarschuw uw applicatiebeheerder");
				return;
			}

			// The trajectory object is saved before the contact update and the follow-ups below,
			// which change the same trajectory row again.
			BeterSysDataLayer.CRMTraject.CRMTraject Traject = await BeterSysDataLayer.CRMTraject.CRMTraject.CRMTrajectDossier(TrajectNummer);
			Traject.pubCRMTrajectResult = Convert.ToInt32(drResultType[0]["ResultTypeNumber"]);
			Traject.pubTrajectGebruikerEigenaar = Program.Gebruiker;
			// A result that closes the track ends it; every other result keeps it running.
			Traject.pubCRMTrajectLopend = !Convert.ToBoolean(drResultType[0]["ResultCloseTraject"]);
			Traject.pubCRMTrajectLocatie = IntakeLocatie;
			await Traject.SaveData();

			await BeterSysUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMContacts set ResultType = " + drResultType[0]["ResultTypeNumber"].ToString() + " where ContactNumber = " + ActieNummer.ToString(), true);

			// The intake is awaited before the appointment, so both exist before the later steps
			// run.
			if (drResultType[0]["ResultCreateIntake"].ToString() == "1")
			{
				await CreateNewIntake(CustomerNumber, TrajectNummer, "NHC Intake", "", IntakeLocatie);
			}

			if (drResultType[0]["ResultCreateAfspraak"].ToString() == "1")
			{
				await AfspraakNHC(CustomerNumber);
			}

			// These three trajectory updates are not awaited, so the email dialog and the callback
			// can run before they finish.
			if (drResultType[0]["ResultCloseTraject"].ToString() == "1")
			{
				clAsync.FireAndForget
				(
					ScriptaMySql.RunSQLAsync("Update BS" + Program.VestigingString + "CRMTraject set CRMTrajectLopend = false where CRMTraject = " + TrajectNummer.ToString(), "", true)
				);
			}

			// Only a value of exactly "0" marks the trajectory as unsuccessful; any other value
			// leaves it as it is.
			if (drResultType[0]["ResultTypeSuccess"].ToString() == "0")
			{
				clAsync.FireAndForget
				(
					ScriptaMySql.RunSQLAsync("Update BS" + Program.VestigingString + "CRMTraject set TrajectNietSuccesvol = True where CRMTraject = " + TrajectNummer.ToString(), "", true)
				);
			}

			// An empty status leaves the trajectory status unchanged; any other value is written
			// into the SQL as it is.
			string TrajectNewStatus = drResultType[0]["ResultTrajectStatus"].ToString();
			if (TrajectNewStatus != "")
			{
				clAsync.FireAndForget
				(
					ScriptaMySql.RunSQLAsync("Update BS" + Program.VestigingString + "CRMTraject set CRMTrajectStatus = " + TrajectNewStatus + " where CRMTraject = " + TrajectNummer.ToString(), "", true)
				);
			}

			if (drResultType[0]["ResultTypeEmail"].ToString() == "1")
			{
				var FormulierEmailKlant = new FrmCRMCustomerMailCreate { pubCustomer = CustomerNumber };
				FormulierEmailKlant.ShowDialog();
				FormulierEmailKlant.Dispose();
			}

			// A new callback action, with its own dialog, is opened for the same trajectory.
			if (drResultType[0]["ResultTypeTerugbellen"].ToString() == "1")
			{
				TerugBellen(CustomerNumber, TrajectNummer, Campagne, IntakeLocatie);
			}
		}
		/// <summary>
		/// Inserts an intake and returns its number, or -1 when the trajectory is missing, belongs
		/// to another customer, the query fails, or no default intake status is marked.
		/// </summary>
		public static async Task<int> CreateNewIntake(int CustomerNumber, int TrajectNummer, string CRMIntakeType, string DoorverwezenDoor, int IntakeLocatie)
		{
			int CRMOpbrengstGeschat = 0;
			int CRMOpbrengstGeoffreerd = 0;
			int CRMTrajectSoort = 0;

			string strSQL;
			// Without a referrer, type and revenue come from the trajectory TrajectNummer. With a
			// referrer (the user who refers the customer from an intake), TrajectNummer is the
			// treatment type referred to: type and revenue come from that type, and TrajectNummer
			// becomes 0, so the intake gets no trajectory and the trajectory update below finds none.
			if (DoorverwezenDoor == "")
			{
				DataTable dtTraject;
				strSQL = "Select * from BS" + Program.VestigingString + "CRMTraject where CRMTraject = " + TrajectNummer.ToString() + ";";
				dtTraject = DataTabellen.dtAlgemeen(strSQL);

				if (dtTraject == null)
				{
					return -1;
				}

				if (dtTraject.Rows.Count == 0)
				{
#pragma warning disable CS0618 // Type or member is obsolete
					ScriptaMessageBoxNew.Show("CRM Traject niet gevonden");
#pragma warning restore CS0618 // Type or member is obsolete
					return -1;
				}

				// Guards against linking an intake to a trajectory that belongs to another
				// customer; the mismatch is also logged.
				if (dtTraject.Rows[0]["RelatieNummer"].ToString() != CustomerNumber.ToString())
				{
#pragma warning disable CS0618 // Type or member is obsolete
					ScriptaMessageBoxNew.Show("Relatienummer CRM Traject komt niet overeen met CustomerNumber in CreateNewIntake");
#pragma warning restore CS0618 // Type or member is obsolete
					BeterSysUtil.Formulieren.BewaarFoutmelding("clCRMUtil", null, "CreateNewIntake, Relatienummer CRM Traject komt niet overeen met CustomerNumber in CreateNewIntake");
					return -1;
				}
				// The estimated and the offered revenue both start as the trajectory's revenue.
				CRMOpbrengstGeoffreerd = Convert.ToInt32(dtTraject.Rows[0]["TrajectOpbrengst"]);
				CRMOpbrengstGeschat = Convert.ToInt32(dtTraject.Rows[0]["TrajectOpbrengst"]);
				CRMTrajectSoort = (int)dtTraject.Rows[0]["CRMTrajectSoort"];
			}
			else
			{
				CRMTrajectSoort = TrajectNummer;
				// Rows[0] throws when no trajectory kind has this number.
				CRMOpbrengstGeschat = CRMOpbrengstGeoffreerd = Convert.ToInt32(ScriptaMySql.dtParameters("Select TrajectOpbrengst from BS" + Program.VestigingString +
					"CRMTrajectSoort where CRMTrajectSoort = @soort", new System.Collections.Generic.Dictionary<string, object> { { "@soort", CRMTrajectSoort } }).Rows[0][0]);
				TrajectNummer = 0;
			}
			strSQL = @"Select * from BS" + Program.VestigingString + @"CRMIntakeStatussen where CRMIntakeStatusDefault = true";

			DataTable dtIntakeStatusDefault;
			dtIntakeStatusDefault = DataTabellen.dtAlgemeen(strSQL);
			// Every intake needs a default status; without one nothing is inserted.
			if (dtIntakeStatusDefault.Rows.Count == 0)
			{
#pragma warning disable CS0618 // Type or member is obsolete
				ScriptaMessageBoxNew.Show("Er is geen default intake status gemarkeerd, vraag uw applicatiebeheerder");
#pragma warning restore CS0618 // Type or member is obsolete
				return -1;
			}
			// The intake number comes from the system table before the insert and is also what the
			// method returns.
			int IntakeNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("CRMIntakeNummer");

			await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMIntakes (CRMIntakeNummer, CRMIntakeLocatie, CRMTrajectSoort, CRMIntakeDatumAfspraak, CRMIntakeGebruiker, CRMIntakeGebruikerActie, CRMIntakeComputer, CRMIntakeCustomer, CRMIntakeOpbrengstGeschat, CRMIntakeOpbrengstGeoffreerd, CRMIntakeStatus, CRMIntakeDoorverwezenDoor, CRMIntakeType, CRMTrajectID) values (" + IntakeNummer.ToString() + ", " + IntakeLocatie.ToString() + ", " + CRMTrajectSoort.ToString() + ", " + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ", '" + Program.Gebruiker + "', '" + Program.Gebruiker + "', '" + Environment.MachineName + "', " + CustomerNumber.ToString() + ", " + CRMOpbrengstGeoffreerd.ToString() + ", " + CRMOpbrengstGeschat.ToString() + ", " + dtIntakeStatusDefault.Rows[0]["CRMIntakeStatusNummer"].ToString() + ", '" + ScriptaUtil.Formulieren.EscapeQuotes(DoorverwezenDoor) + "', '" + ScriptaUtil.Formulieren.EscapeQuotes(CRMIntakeType) + "', " + TrajectNummer.ToString() + ")", true);

			// The trajectory dossier is loaded again so its intake link can be set; in the
			// referral case it is loaded for number 0.
			BeterSysDataLayer.CRMTraject.CRMTraject Traject = await BeterSysDataLayer.CRMTraject.CRMTraject.CRMTrajectDossier(TrajectNummer);

			Traject.pubCRMIntakeID = IntakeNummer;
			await Traject.SaveData();

			return IntakeNummer;
		}
		/// <summary>
		/// Inserts a new contact for today and opens the action dialog for it; being async void,
		/// its caller continues at the first await.
		/// </summary>
		public static async void CreateNewAction(int CustomerNumber, int CRMTrajectNumber, int Campagne, int Locatie)
		{
			string ContactName = "";

			if (Campagne > 0)
			{
				DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMCampaigns where CampaignNumber = " + Campagne.ToString());
			}

			// -1 means the default contact type is not loaded yet; if none is marked it stays -1,
			// is written into the contact, and is looked up again on the next call.
			if (Program.DefaultContactType == -1)
			{
				DataTable dtContactType = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + @"CRMContactTypes where ContactTypeDefault = true");
				if (dtContactType.Rows.Count > 0)
				{
					Program.DefaultContactType = Convert.ToInt32(dtContactType.Rows[0]["ContactType"]);
				}
				else if (Program.ShowDebugMessages)
				{
#pragma warning disable CS0618 // Type or member is obsolete
					ScriptaMessageBoxNew.Show("Default contact type is nog niet ingesteld");
#pragma warning restore CS0618 // Type or member is obsolete
				}
			}


			// The trajectory's description becomes the contact name; with no trajectory, or no row
			// for it, the name is empty.
			if (CRMTrajectNumber > 0)
			{
				DataTable dtCRMTraject = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + "CRMTraject where CRMTraject = " + CRMTrajectNumber.ToString());
				if (dtCRMTraject.Rows.Count != 0)
				{
					ContactName = dtCRMTraject.Rows[0]["Omschrijving"].ToString();
				}
			}
			else
			{
				ContactName = "";
			}

			// The contact number is taken before the insert and then passed to the dialog, so the
			// dialog works on the inserted row.
			int ActieNummer = await DataTabellen.HaalSysteemTabelIntOpNaam("ContactNumber");

			await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMContacts (ContactNumber, NieuweActie, CRMTrajectNummer, CampaignNumber, Gebruiker, GebruikerFollowUp, CustomerNumber, ContactType, UserGroupNumber, ContactNote, ContactDate, ContactFollowUp, ContactName, ContactComputer ) values (" + ActieNummer.ToString() + ", 1, " + CRMTrajectNumber.ToString() + @", " + Campagne.ToString() + @", '" + Program.Gebruiker + @"', '" + Program.Gebruiker + @"', " + CustomerNumber.ToString() + ", " + Program.DefaultContactType.ToString() + @", 0, '', " + ScriptaMySql.MaakMySqlDatumTijd(DateTime.Now) + @", " + ScriptaMySql.MaakMySqlDatum(DateTime.Today) + @", '" + ScriptaUtil.Formulieren.EscapeQuotes(ContactName) + "',  '" + Environment.MachineName + "');", true);

			DataTable dtCustomer;
			dtCustomer = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + @"CRMCustomers where CustomerNumber = " + CustomerNumber.ToString());

			var CRMActie = new GalsaVio.FrmCRMCreateActie
			{
				pubCustomer = CustomerNumber,
				pubActieNummer = ActieNummer,
				pubLocatie = Locatie,
				pubCustomerData = CustomerData(dtCustomer),
			};

			CRMActie.ShowDialog();
			CRMActie.Dispose();
		}

		/// <summary>
		/// Builds a multi-line summary from the last row of the table: name, birth date, address,
		/// email and any phone columns.
		/// </summary>
		public static string CustomerData(DataTable dtCustomer)
		{
			if (dtCustomer.Rows.Count == 0)
			{
				if (Program.ScriptaMedewerker || Program.ShowDebugMessages)
				{
#pragma warning disable CS0618 // Type or member is obsolete
					ScriptaMessageBoxNew.Show("Geen regels in dtCustomer");
#pragma warning restore CS0618 // Type or member is obsolete
				}
				return "Geen klantgegevens gevonden";
			}

			// CustomerData(int) adds phone values to row 0; with a single cached row per customer
			// this is the same row.
			int CustomerRij = dtCustomer.Rows.Count - 1;

			string CustomerString = CustomerName(dtCustomer.Rows[CustomerRij]) + " (" + Convert.ToDateTime(dtCustomer.Rows[CustomerRij]["CustomerBirthDate"]).ToShortDateString() + ")" + @"
" + dtCustomer.Rows[CustomerRij]["CustomerStraat"].ToString() + " " + dtCustomer.Rows[CustomerRij]["CustomerHuisNummer"].ToString() +
@"
" + dtCustomer.Rows[CustomerRij]["CustomerPostCode"].ToString() + " " + dtCustomer.Rows[CustomerRij]["CustomerPlaats"].ToString() +
@"
" + dtCustomer.Rows[CustomerRij]["CustomerEmail"].ToString() + @"
";
			// Phone columns exist only when CustomerData(int) added them, so the first missing
			// column throws and stops the list; with two phones, Phone0 and Phone1 are added and
			// Phone2 ends it.
			try
			{
				CustomerString = CustomerString + dtCustomer.Rows[CustomerRij]["Phone0"].ToString() + @"
";
				CustomerString = CustomerString + dtCustomer.Rows[CustomerRij]["Phone1"].ToString() + @"
";
				CustomerString = CustomerString + dtCustomer.Rows[CustomerRij]["Phone2"].ToString() + @"
";
			}
			catch { }

			return CustomerString;
		}

		/// <summary>
		/// Returns the summary and hands back the table built by CustomerData(int).
		/// </summary>
		public static string CustomerData(int CustomerNumber, ref DataTable dtCustomerRetour)
		{
			string CustomerString = CustomerData(CustomerNumber);
			// This is the shared field that the call above has just replaced.
			dtCustomerRetour = dtCustomer;
			return CustomerString;
		}

		/// <summary>
		/// Cache of result types for ActieOpvolgen, filled once when it is empty.
		/// </summary>
		private static DataTable dtResultTypes = new DataTable();
		/// <summary>
		/// The last table built by CustomerData(int), replaced on every call and read by the ref
		/// overload.
		/// </summary>
		private static DataTable dtCustomer = new DataTable();
		/// <summary>
		/// No member of this class sets it back to false, so the refetch in CustomerData(int)
		/// happens at most once while the process runs.
		/// </summary>
		private static Boolean HerhaalophalenGegevensKlant = false;
		/// <summary>
		/// Loads the customer through the normal search so it is cached, copies the cached row, and
		/// adds one column per phone number before building the summary.
		/// </summary>
		public static string CustomerData(int CustomerNumber)
		{
			// The search may show dialogs; it is run only to fill Program.dtCustomers.
			ZoekCustomerStart(CustomerNumber.ToString());
			// drCustomerData[0] throws when the search cached no customer with this number.
			DataRow[] drCustomerData = Program.dtCustomers.Select("CustomerNumber = " + CustomerNumber.ToString());

			// A cached row with no patient link is dropped and searched again once, to pick up a
			// link made since it was cached.
			if (drCustomerData[0]["CustomerBeterSys"].ToString() == "0" && !HerhaalophalenGegevensKlant)
			{
				Program.dtCustomers.Rows.Remove(drCustomerData[0]);
				HerhaalophalenGegevensKlant = true;
				return CustomerData(CustomerNumber);
			}

			dtCustomer = drCustomerData.CopyToDataTable();

			DataTable dtCustomerPhone = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + @"CRMCustomerPhoneNumbers where CustomerNumber = " + CustomerNumber.ToString());

			for (int Loop = 0; Loop < dtCustomerPhone.Rows.Count; Loop++)
			{
				int Columnoffset = dtCustomer.Columns.Count;

				// Three phone numbers give columns Phone0, Phone1 and Phone2, each set on row 0 at
				// the new column's index.
				dtCustomer.Columns.Add(new DataColumn("Phone" + Loop.ToString(), typeof(string)));
				dtCustomer.Rows[0][Columnoffset] = dtCustomerPhone.Rows[Loop]["PhoneNumber"];
			}

			return CustomerData(dtCustomer);
		}

		/// <summary>
		/// Places a call by writing a one-line batch file with a javaws command and starting it;
		/// returns false when there is no phone number, the choice is cancelled or the folder is
		/// missing.
		/// </summary>
		public static bool CallClientXelion(string CustomerNumber)
		{
			int KlantNummer;
			// A number that does not parse leaves KlantNummer at 0.
			int.TryParse(CustomerNumber, out KlantNummer);
			DataTable dtTelephoneNumbers = DataTabellen.dtAlgemeen("Select * from BS" + Program.VestigingString + @"CRMCustomerPhoneNumbers where CustomerNumber = " + KlantNummer.ToString() + @";");

			if (dtTelephoneNumbers.Rows.Count == 0)
			{
#pragma warning disable CS0618 // Type or member is obsolete
				ScriptaMessageBoxNew.Show("Klant heeft nog geen telefoonnummers geregistreerd, bellen afgebroken");
#pragma warning restore CS0618 // Type or member is obsolete
				return false;
			}

			string TelephoneSelected = "";
			if (dtTelephoneNumbers.Rows.Count > 1)
			{
				FrmCRMTelephoneSelect FormulierTelephoneSelect = new FrmCRMTelephoneSelect();
				FormulierTelephoneSelect.dtTelephone = dtTelephoneNumbers;
				FormulierTelephoneSelect.ShowDialog();
				// The selection form reports "0" when no number was chosen.
				if (FormulierTelephoneSelect.TelephoneSelected == "0")
				{
					FormulierTelephoneSelect.Dispose();
					return false;
				}
				TelephoneSelected = FormulierTelephoneSelect.TelephoneSelected;
				FormulierTelephoneSelect.Dispose();
			}

			if (dtTelephoneNumbers.Rows.Count == 1)
			{
				TelephoneSelected = dtTelephoneNumbers.Rows[0]["PhoneNumber"].ToString();
			}

			char[] toStrip = { '\'', ' ' };

			// Dropping double quotes, % and line breaks keeps the number inside its quoted
			// argument, away from batch variable expansion, and on a single command line.
			string CMD = "javaws -Xnosplash -open \"call=" + ScriptaUtil.Formulieren.StripSpaces(TelephoneSelected, toStrip).Replace("\"", "").Replace("%", "").Replace("\r", "").Replace("\n", "") + "\" \"%APPDATA%\\Xelion\\xcc.jnlp\"";

			// Verzamelmap aanmaken als die niet bestaat

			if (Computer.BestaatMyFiles(@"c:\myfiles\GalsaVio", " is noodzakelijk voor de samenwerking van GalsaVio met Xelion telefooncentrale. Het is niet gelukt om deze directory aan te maken, neem contact op met uw systeembeheerder") == false)
			{
				return false;
			}

			System.IO.StreamWriter objFile = null;

			// FileMode.Create replaces any bel.bat left by an earlier call.
			objFile = new System.IO.StreamWriter(new System.IO.FileStream(@"c:\myfiles\GalsaVio\bel.bat", System.IO.FileMode.Create, System.IO.FileAccess.Write));
			objFile.WriteLine(CMD);

			objFile.Flush();
			objFile.Close();

			System.Diagnostics.ProcessStartInfo startInfo = null;
			System.Diagnostics.Process process = null;
			process = new System.Diagnostics.Process();
			process.EnableRaisingEvents = false;

			startInfo = process.StartInfo;
			startInfo.FileName = @"c:\myfiles\galsaVio\bel.bat";
			// The process is started and not waited for, so true means only that the batch file
			// was launched.
			process.Start();
			process.Dispose();

			return true;
		}
	}
}
