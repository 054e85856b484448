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
        #region Tabbladen

        /// <summary>
        /// Zet het formulier op het tabblad met deze naam in het hoofdvenster (FrmBSContainer.tabControl1); een tabblad dat
        /// er nog niet is wordt gemaakt. Het formulier komt randloos en vullend op het tabblad, de andere formulieren daar
        /// worden verborgen. Tag krijgt de parameters, het tabblad wordt geselecteerd en het formulier getoond.
        /// </summary>
        public static void FormulierOpTabblad(Form formulier, string tabNaam, string menuNaam, string[] parameters = null, bool p5 = false)
        {
            TabControl tabControl = HoofdTabControl();
            TabPage tab = null;
            foreach (TabPage t in tabControl.TabPages)
                if (t.Name == tabNaam) { tab = t; break; }
            if (tab == null)
            {
                tab = new TabPage(tabNaam);
                tab.Name = tabNaam;
                tab.Tag = menuNaam;
                tabControl.TabPages.Add(tab);
            }

            foreach (Control c in tab.Controls)
                c.Visible = false;

            if (parameters != null) formulier.Tag = parameters;
            formulier.TopLevel = false;
            formulier.FormBorderStyle = FormBorderStyle.None;
            formulier.Dock = DockStyle.Fill;
            formulier.AutoScroll = true;
            tab.Controls.Add(formulier);
            tabControl.SelectedTab = tab;
            formulier.Show();
            formulier.BringToFront();
        }

        internal static TabControl HoofdTabControl()
        {
            Form container = Application.OpenForms["FrmBSContainer"];
            return (TabControl)container.Controls["tabControl1"];
        }

        /// <summary>
        /// Sluit het tabblad met deze naam; een lege naam sluit het geselecteerde tabblad.
        /// </summary>
        public static void SluitenTabblad(string naamTabblad)
        {
            TabControl tabControl = HoofdTabControl();
            TabPage tab = naamTabblad == "" ? tabControl.SelectedTab : tabControl.TabPages[naamTabblad];
            if (tab != null) tabControl.TabPages.Remove(tab);
        }

        /// <summary>
        /// Maakt het formulier met deze naam uit de applicatie (namespace = naam applicatie), zonder het te tonen.
        /// </summary>
        public static Form ToonFormulier(string naamFormulier, string naamApplicatie)
        {
            Type type = Type.GetType(naamApplicatie + "." + naamFormulier + "," + naamApplicatie);
            if (type == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + naamFormulier + " niet gevonden");
                return null;
            }
            Form formulier = (Form)Activator.CreateInstance(type);
            formulier.Name = naamFormulier;
            return formulier;
        }

        /// <summary>
        /// Maakt een BeterSys-formulier aan op zijn klassenaam.
        /// </summary>
        public static ScriptaForm FomulierInstantieer(string naamFormulier, string p2 = "")
        {
            foreach (Type type in typeof(Formulieren).Assembly.GetTypes())
                if (type.Name == naamFormulier && typeof(ScriptaForm).IsAssignableFrom(type))
                {
                    ScriptaForm formulier = (ScriptaForm)Activator.CreateInstance(type);
                    formulier.Name = naamFormulier;
                    return formulier;
                }
            ZendatixMessageBoxNew.Show("Formulier " + naamFormulier + " niet gevonden");
            return null;
        }

        #endregion

        public static async Task RunSQLAsync(string sql, bool p2 = false)
        {
            await ScriptaMySql.RunSQLAsync(sql);
        }

        #region Stamgegevens

        /// <summary>
        /// Vult de velden van het formulier met de regel met deze sleutel; naamFormulier is de definitie (meestal de naam van het formulier).
        /// </summary>
        public static Task LaadStamgegevens(Form formulier, int keyValue, int vestiging, string naamFormulier)
        {
            return Task.FromResult(Stamgegevens.Laad(formulier, keyValue, naamFormulier, Stamgegevens.TabelVoorvoegsel(vestiging)));
        }

        /// <summary>
        /// Idem, met de naam van het formulier als definitie; een negatieve vestiging is die van het programma.
        /// </summary>
        public static Task LaadStamgegevensAsync(Form formulier, int keyValue, string p3, int vestiging)
        {
            return Task.FromResult(Stamgegevens.Laad(formulier, keyValue, "", Stamgegevens.TabelVoorvoegsel(vestiging)));
        }

        /// <summary>
        /// Bewaart de velden van het formulier (nieuw of bijwerken); zonder naamFormulier geldt de naam van het formulier. True als het gelukt is.
        /// </summary>
        public static Task<bool> SaveStamgegevens(Form formulier, int vestiging, string naamFormulier = "", bool p4 = false)
        {
            return Task.FromResult(Stamgegevens.Bewaar(formulier, naamFormulier, Stamgegevens.TabelVoorvoegsel(vestiging)));
        }

        /// <summary>
        /// Idem, voor de vestiging van het programma.
        /// </summary>
        public static Task<bool> SaveStamgegevens2014(Form formulier)
        {
            return Task.FromResult(Stamgegevens.Bewaar(formulier, ""));
        }

        #endregion

        #region Patientdossier

        /// <summary>
        /// De naam van het BeterSys-formulier dat het dossier van een patient toont.
        /// </summary>
        public static string ZoekFormulierInPatientDossier()
        {
            return "FrmBSPatientDossier";
        }

        /// <summary>
        /// De naam van het tabblad van een patient: "{nummer} Patient\r\n{achternaam}".
        /// </summary>
        public static async Task<string> MaakPatientTab(int patientNummer)
        {
            return await Task.Run(() => PatientTabNaam(patientNummer));
        }

        private static string PatientTabNaam(int patientNummer)
        {
            DataTable dtPatient = ScriptaMySql.dtParameters("Select PatientAchternaam from BS" + ScriptaMySql.VestigingString + "Patient where PatientNummer = @patient",
                new System.Collections.Generic.Dictionary<string, object> { { "@patient", patientNummer } });
            return patientNummer.ToString() + " Patient\r\n" + (dtPatient.Rows.Count == 0 ? "Onbekend" : dtPatient.Rows[0]["PatientAchternaam"].ToString());
        }

        /// <summary>
        /// Opent het dossier van de patient van deze CRM-klant (CustomerBeterSys) op zijn eigen tabblad (menu "msPatient");
        /// de intakelijst geeft het klantnummer. Een klant zonder patient krijgt een melding.
        /// </summary>
        public static void OpenPatientDossier(int klantNummer)
        {
            DataTable dtKlant = ScriptaMySql.dtParameters("Select CustomerBeterSys from BS" + ScriptaMySql.VestigingString + "CRMCustomers where CustomerNumber = @klant",
                new System.Collections.Generic.Dictionary<string, object> { { "@klant", klantNummer } });
            int patientNummer = dtKlant.Rows.Count == 0 || dtKlant.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dtKlant.Rows[0][0]);
            if (patientNummer == 0)
            {
                ScriptaMessageBoxNew.Show("Klant " + klantNummer + " heeft nog geen patientdossier in BeterSys", "");
                return;
            }
            var FormPatient = FomulierInstantieer(ZoekFormulierInPatientDossier()) as FrmBeterSys;
            FormPatient.pubPatientNummer = patientNummer;
            FormulierOpTabblad(FormPatient, PatientTabNaam(patientNummer), "msPatient");
        }

        #endregion

        public static void MessageBoxScripta(string tekst, string titel)
        {
            ScriptaMessageBoxNew.Show(tekst, titel);
        }

        /// <summary>
        /// Zet de afspraken van de patient op die dag (de datum als tekst, zoals in een datumveld) in de agenda op behandeld.
        /// </summary>
        public static void ZetAfspraakAlsBehandeld(string patientNummer, string datum)
        {
            ScriptaMySql.RunSQL("Update BS" + ScriptaMySql.VestigingString + "Afspraken set AfspraakBehandeld = true where PatientNummer = @patient and AfspraakDatum = @datum",
                new System.Collections.Generic.Dictionary<string, object> { { "@patient", Convert.ToInt32(patientNummer) }, { "@datum", Convert.ToDateTime(datum).Date } });
        }

        /// <summary>
        /// De tekst met een hoofdletter vooraan (mrt → Mrt); met restKlein wordt de rest kleine letters.
        /// </summary>
        public static string EersteHoofdletter(string tekst, bool restKlein)
        {
            if (string.IsNullOrEmpty(tekst)) return tekst;
            string rest = tekst.Substring(1);
            return tekst.Substring(0, 1).ToUpper() + (restKlein ? rest.ToLower() : rest);
        }

        /// <summary>
        /// Legt de melding vast in het foutenlogboek; een meegegeven fout (Exception) komt bij de details.
        /// </summary>
        public static void BewaarFoutmelding(string bron, object fout, string melding)
        {
            ScriptaUtil.Formulieren.ScriptaFoutmelding(melding, bron, fout == null ? "" : fout.ToString());
        }
    }
}
