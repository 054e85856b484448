/*
 * Builds the combo lists of the CRM screens. Each Create method queries one lookup table of the
 * program's branch, or takes a table from the caller, and describes its columns as rows of column,
 * caption and width. It hands both, under a fixed or given name, to
 * ScriptaUtil.Formulieren.MaakMcbBijTekstvak, which places the list at the sample text box. Table
 * names go through Tabel, so every query except the user list reads the branch-specific BS tables.
 * The async methods await their query; the others block the calling thread until the data is in.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using ZendatixUtil;

namespace BeterSysUtil
{
    /// <summary>
    /// Maakt de keuzelijsten (MultiColumnComboBox) van de CRM-schermen op de plaats van hun tekstvak; elke lijst heeft een
    /// vaste naam waaronder het formulier hem terugvindt.
    /// </summary>
    public static class McbClass
    {
        /// <summary>
        /// Replaced by each mcbLocatieCreate call and null before the first one, so any reader sees
        /// the locations of the last call; the field is public, so other code can also overwrite
        /// it.
        /// </summary>
        public static DataTable dtLocaties;

        /// <summary>
        /// Puts the branch string between BS and the name: a VestigingString of xx with naam
        /// Locaties gives BSxxLocaties.
        /// </summary>
        private static string Tabel(string naam)
        {
            return "BS" + ScriptaMySql.VestigingString + naam;
        }

        /// <summary>
        /// De actieve gebruikers van de vestiging.
        /// </summary>
        internal static DataTable dtGebruikers()
        {
            // Unlike the other lookups, this table name has no branch string; the branch is a
            // bound parameter instead, and only rows with Actief = 1 come back.
            return ScriptaMySql.dtParameters("Select Gebruikersnaam, Initialen from BSccGebruikers where Vestiging = @vestiging and Actief = 1 order by Gebruikersnaam",
                new System.Collections.Generic.Dictionary<string, object> { { "@vestiging", ScriptaMySql.Vestiging } });
        }

        /// <summary>
        /// One row per column: column name, caption and width as text; every call of the Task
        /// overload shares it.
        /// </summary>
        private static readonly string[,] KolommenGebruiker = new string[2, 3] { { "Gebruikersnaam", "Gebruiker", "120" }, { "Initialen", "Initialen", "60" } };

        /// <summary>
        /// De combo staat er als de taak terugkomt: een formulier dat hem in Load maakt, vindt hem in Shown (FrmCRMResults).
        /// </summary>
        public static Task mcbGebruikerCreate(Form formulier, TextBox voorbeeld, ToolTip ttHelpTekst, string naamMcb = "")
        {
            // The query runs synchronously before the completed task is returned, so awaiting adds
            // nothing. An empty naamMcb falls back to mcbGebruiker.
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dtGebruikers(), naamMcb == "" ? "mcbGebruiker" : naamMcb, KolommenGebruiker, "Gebruikersnaam", "Gebruikersnaam", ttHelpTekst);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Overload for callers that already hold the user table: no query, no default name, and
        /// only the Gebruikersnaam column, without Initialen.
        /// </summary>
        public static void mcbGebruikerCreate(Form formulier, ZendatixTextBox voorbeeld, DataTable dtGebruikers, ToolTip ttHelpTekst, string naamMcb)
        {
            string[,] kolommen = new string[1, 3] { { "Gebruikersnaam", "Gebruiker", "120" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dtGebruikers, naamMcb, kolommen, "Gebruikersnaam", "Gebruikersnaam", ttHelpTekst);
        }

        /// <summary>
        /// De actieve locaties; ze blijven ook in dtLocaties staan (LocatieDefault wijst de standaardlocatie aan).
        /// </summary>
        public static async Task mcbLocatieCreate(Form formulier, TextBox voorbeeld, ToolTip ttHelpTekst, bool p4 = false, bool p5 = false)
        {
            // The result is stored in the static field before the list is built, so dtLocaties and
            // the combo are given the same DataTable.
            dtLocaties = await ScriptaMySql.dtAlgemeenAsync("Select LocatieNummer, LocatieCode, LocatieNaam, LocatieDefault from " + Tabel("Locaties") + " where LocatieActief = true order by LocatieCode");
            // LocatieDefault is selected but has no column here; it stays in the rows for code
            // that reads dtLocaties.
            string[,] kolommen = new string[3, 3] { { "LocatieNummer", "Nummer", "0" }, { "LocatieCode", "Code", "60" }, { "LocatieNaam", "Locatie", "200" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dtLocaties, "mcbLocatie", kolommen, "LocatieNummer", "LocatieCode", ttHelpTekst);
        }

        /// <summary>
        /// De bronnen (campagnes); alleenIntake beperkt de lijst tot de bronnen voor intakes.
        /// </summary>
        public static async Task mcbCampagneCreate(Form formulier, TextBox voorbeeld, bool alleenActief, ToolTip ttHelpTekst, bool alleenIntake = false)
        {
            // The 1 = 1 lets each optional filter start with and: alleenActief true with
            // alleenIntake false gives where 1 = 1 and CampaignActive = true order by
            // CampaignDescription.
            string sql = "Select CampaignNumber, CampaignDescription, CampaignDate from " + Tabel("CRMCampaigns") + " where 1 = 1";
            if (alleenActief) sql += " and CampaignActive = true";
            if (alleenIntake) sql += " and CampaignIntake = true";
            DataTable dt = await ScriptaMySql.dtAlgemeenAsync(sql + " order by CampaignDescription");
            string[,] kolommen = new string[3, 3] { { "CampaignNumber", "Nummer", "0" }, { "CampaignDescription", "Bron", "250" }, { "CampaignDate", "Datum", "80" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbCampagne", kolommen, "CampaignNumber", "CampaignDescription", ttHelpTekst);
        }

        /// <summary>
        /// De behandelingen (trajectsoorten) met kliniek, specialisme en opbrengst; kolom 1 is de omschrijving.
        /// </summary>
        public static async Task mcbCRMTrajectSoortCreate(Form formulier, TextBox voorbeeld, bool alleenActief, ToolTip ttHelpTekst, string naamMcb)
        {
            // Shares its query with mcbTrajectSoortCreate; this list shows six columns, and its
            // name comes from the caller.
            DataTable dt = await ScriptaMySql.dtAlgemeenAsync(SqlTrajectSoort(alleenActief));
            // CRMTrajectStatus is in the query but not among these columns, so it is only in the
            // table behind the list.
            string[,] kolommen = new string[6, 3] { { "CRMTrajectSoort", "Nummer", "0" }, { "TrajectOmschrijving", "Behandeling", "250" }, { "TrajectSoortCode", "Code", "60" },
                                                    { "CRMKliniek", "Kliniek", "60" }, { "SpecialismeCode", "Specialisme", "0" }, { "TrajectOpbrengst", "Opbrengst", "70" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, naamMcb, kolommen, "CRMTrajectSoort", "TrajectOmschrijving", ttHelpTekst);
        }

        internal static string SqlTrajectSoort(bool alleenActief)
        {
            // With alleenActief false there is no filter and every trajectsoort comes back,
            // ordered by description; a column added here reaches the tables of both trajectsoort
            // lists.
            return "Select CRMTrajectSoort, TrajectOmschrijving, TrajectSoortCode, CRMKliniek, SpecialismeCode, TrajectOpbrengst, CRMTrajectStatus from " + Tabel("CRMTrajectSoort") +
                   (alleenActief ? " where CRMTrajectActief = true" : "") + " order by TrajectOmschrijving";
        }

        public static async Task mcbCRMIntakeStatusCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst, bool alleenActief)
        {
            // Select * brings every status column; the column table below picks the number and the
            // description.
            DataTable dt = await ScriptaMySql.dtAlgemeenAsync("Select * from " + Tabel("CRMIntakeStatussen") + (alleenActief ? " where CRMIntakeStatusActief = true" : "") +
                                                               " order by CRMIntakeStatusOmschrijving");
            string[,] kolommen = new string[2, 3] { { "CRMIntakeStatusNummer", "Nummer", "0" }, { "CRMIntakeStatusOmschrijving", "Status", "200" } };
            // The fixed name ends in New; a form that looks the list up must use exactly this
            // string.
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbCRMIntakeStatusNew", kolommen, "CRMIntakeStatusNummer", "CRMIntakeStatusOmschrijving", ttHelpTekst);
        }

        public static void mcbContactTypeCreate(Form formulier, TextBox voorbeeld, ToolTip ttHelpTekst)
        {
            // A synchronous query on the calling thread, always limited to active contact types.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select ContactType, ContactTypeDescription from " + Tabel("CRMContactTypes") + " where ContactTypeActief = true order by ContactTypeDescription");
            string[,] kolommen = new string[2, 3] { { "ContactType", "Nummer", "0" }, { "ContactTypeDescription", "Contacttype", "200" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbContactType", kolommen, "ContactType", "ContactTypeDescription", ttHelpTekst);
        }

        public static void mcbTrajectSoortCreate(Form formulier, TextBox voorbeeld, bool alleenActief, ToolTip ttHelpTekst)
        {
            // Same query as mcbCRMTrajectSoortCreate, but with a fixed name and no kliniek or
            // specialisme column.
            DataTable dt = ScriptaMySql.dtAlgemeen(SqlTrajectSoort(alleenActief));
            string[,] kolommen = new string[4, 3] { { "CRMTrajectSoort", "Nummer", "0" }, { "TrajectOmschrijving", "Behandeling", "250" }, { "TrajectSoortCode", "Code", "60" },
                                                    { "TrajectOpbrengst", "Opbrengst", "70" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbTrajectSoort", kolommen, "CRMTrajectSoort", "TrajectOmschrijving", ttHelpTekst);
        }

        public static void mcbTrajectStatusCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst)
        {
            // There is no active filter here: every status comes back, in StatusSorteerCode order
            // rather than by text.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select CRMTrajectStatus, StatusOmschrijving from " + Tabel("CRMTrajectStatus") + " order by StatusSorteerCode");
            string[,] kolommen = new string[2, 3] { { "CRMTrajectStatus", "Nummer", "0" }, { "StatusOmschrijving", "Status", "200" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbTrajectStatus", kolommen, "CRMTrajectStatus", "StatusOmschrijving", ttHelpTekst);
        }

        /// <summary>
        /// No query: the caller supplies dtSpecialismen, and the two column names listed below are
        /// expected in it.
        /// </summary>
        public static void mcbSpecialismeCreate(Form formulier, ScriptaTextBox voorbeeld, DataTable dtSpecialismen, ToolTip ttHelpTekst)
        {
            string[,] kolommen = new string[2, 3] { { "SpecialismeCode", "Code", "60" }, { "SpecialismeOmschrijving", "Specialisme", "200" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dtSpecialismen, "mcbSpecialismen", kolommen, "SpecialismeCode", "SpecialismeOmschrijving", ttHelpTekst);
        }

        public static void mcbCRMBehandelCategorieCreate(Form formulier, ScriptaTextBox voorbeeld, ToolTip ttHelpTekst)
        {
            // Only active categories, ordered by code. The two names passed on are the number and
            // the code, so the code rather than the description is the second column name.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select BehandelCategorieNummer, BehandelCategorieCode, BehandelCategorieOmschrijving from " + Tabel("CRMBehandelCategorie") +
                                                   " where BehandelCategorieActief = true order by BehandelCategorieCode");
            string[,] kolommen = new string[3, 3] { { "BehandelCategorieNummer", "Nummer", "0" }, { "BehandelCategorieCode", "Code", "80" }, { "BehandelCategorieOmschrijving", "Categorie", "200" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbBehandelCategorie", kolommen, "BehandelCategorieNummer", "BehandelCategorieCode", ttHelpTekst);
        }

        public static void mcbCRMDefaultNotesCreate(Form formulier, ZendatixTextBox voorbeeld, ToolTip ttHelpTekst, bool alleenActief, string naamMcb)
        {
            // Ordered by code; with alleenActief false, inactive notes come back as well.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select CRMDefaultNotesNumber, CRMDefaultNotesCode, CRMDefaultNotesContent from " + Tabel("CRMDefaultNotes") +
                                                   (alleenActief ? " where CRMDefaultNotesActive = true" : "") + " order by CRMDefaultNotesCode");
            string[,] kolommen = new string[3, 3] { { "CRMDefaultNotesNumber", "Nummer", "0" }, { "CRMDefaultNotesCode", "Code", "80" }, { "CRMDefaultNotesContent", "Aantekening", "300" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, naamMcb, kolommen, "CRMDefaultNotesNumber", "CRMDefaultNotesCode", ttHelpTekst);
        }

        /// <summary>
        /// De trajecten van de klant (alleenLopend: alleen de lopende) met hun behandeling en opbrengst.
        /// </summary>
        public static void mcbCRMTrajectCreate(Form formulier, ZendatixTextBox voorbeeld, bool alleenLopend, string klant, ToolTip ttHelpTekst)
        {
            // The left outer join keeps trajects without a matching soort, which then have no
            // TrajectOmschrijving. klant is bound as text to RelatieNummer, and rows come newest
            // start date first.
            DataTable dt = ScriptaMySql.dtParameters("Select Traject.CRMTraject, TrajectSoort.TrajectOmschrijving, Traject.TrajectStartDatum, Traject.TrajectOpbrengst from " + Tabel("CRMTraject") +
                " as Traject left outer join " + Tabel("CRMTrajectSoort") + " as TrajectSoort on Traject.CRMTrajectSoort = TrajectSoort.CRMTrajectSoort where Traject.RelatieNummer = @klant" +
                (alleenLopend ? " and Traject.CRMTrajectLopend = true" : "") + " order by Traject.TrajectStartDatum desc",
                new System.Collections.Generic.Dictionary<string, object> { { "@klant", klant } });
            // Here the traject number has a caption and a width of 60, while the number columns of
            // the other lists get width 0.
            string[,] kolommen = new string[4, 3] { { "CRMTraject", "Traject", "60" }, { "TrajectOmschrijving", "Behandeling", "250" }, { "TrajectStartDatum", "Start", "80" }, { "TrajectOpbrengst", "Opbrengst", "70" } };
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "mcbCRMTraject", kolommen, "CRMTraject", "TrajectOmschrijving", ttHelpTekst);
        }

        /// <summary>
        /// De vervolgacties: de actieve resultaattypes in hun volgorde.
        /// </summary>
        public static void mcbCRMVervolgActieCreate(Form formulier, ZendatixTextBox voorbeeld, ToolTip ttHelpTekst)
        {
            // ResultTypeDescription breaks ties between types with the same ResultTypeOrder.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select ResultTypeNumber, ResultTypeDescription from " + Tabel("CRMResultTypes") + " where ResultTypeActief = true order by ResultTypeOrder, ResultTypeDescription");
            string[,] kolommen = new string[2, 3] { { "ResultTypeNumber", "Nummer", "0" }, { "ResultTypeDescription", "Vervolgactie", "250" } };
            // Unlike the other lists, this name has no mcb prefix; forms must look the list up
            // under CRMVervolgActie.
            ScriptaUtil.Formulieren.MaakMcbBijTekstvak(formulier, voorbeeld, dt, "CRMVervolgActie", kolommen, "ResultTypeNumber", "ResultTypeDescription", ttHelpTekst);
        }
    }
}
