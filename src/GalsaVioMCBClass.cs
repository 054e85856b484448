/*
 * Builds multi-column combo boxes on a form, each from a DataTable: one from a fixed in-memory
 * list of result periods, the rest from per-branch CRM tables whose names get the
 * Program.VestigingString prefix. Each create method fills a table, describes its columns in a
 * three-string-per-row array, and passes both to Formulieren.MaakMcb together with the form, a
 * sample text box, a control name and a tooltip. The telephone-type method then looks the new
 * control up again by name to preselect a default row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ScriptaUtil;
using MCB = Edneeis.Controls;


namespace GalsaVio
{
    class GalsaViomcbClass
    {

        #region Algemene MCB's

        public static void mcbResultaatPeriodeCreate(Form Formulier, ScriptaTextBox Voorbeeld, ToolTip ttHelpTekst)
        {
            // The period list is built in memory, not read from the database, so it is the same
            // for every branch.
            DataTable dtPeriode = new DataTable();
            dtPeriode.Columns.Add(new DataColumn("Omschrijving", typeof(string)));
            dtPeriode.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            dtPeriode.Columns.Add(new DataColumn("Code", typeof(int)));

            // Codes run in groups of ten: 1–2 are days, 10–11 are weeks, 20–21 are months, and 99
            // means the user enters the from/through dates.
            dtPeriode.Rows.Add(new object[] { "Vandaag", "Resultaten van vandaag", 1 });
            dtPeriode.Rows.Add(new object[] { "Gisteren", "Resultaten van gisteren", 2 });
            dtPeriode.Rows.Add(new object[] { "Deze week", "Resultaten van deze zondag tm nu", 10 });
            dtPeriode.Rows.Add(new object[] { "Vorige week", "Resultaten van vorige week zondag tm afgelopen zaterdag", 11 });
            dtPeriode.Rows.Add(new object[] { "Deze maand", "Resultaten lopende maand tot nu toe", 20 });
            dtPeriode.Rows.Add(new object[] { "Vorige maand", "Resultaten van de vorige maand", 21 });
            dtPeriode.Rows.Add(new object[] { "Anders", "Specificeer datum vanaf/tm", 99 });

            // Each row gives a table column, its caption and a number string; the Code column gets
            // "0", as do other key columns in the methods below.
            string[,] Kolommen = new string[3, 3] { { "Omschrijving", "Periode", "100" }, { "Toelichting", "Toelichting", "500" }, { "Code", "Code", "0" } };

            Formulieren.MaakMcb(Formulier, Voorbeeld, dtPeriode, "mcbResultaatPeriode", Kolommen, "Code", "Omschrijving", ttHelpTekst );
        }

        public static void mcbTrajectSoortCreate(Form Formulier, ScriptaTextBox Voorbeeld, ToolTip ttHelpTekst )
        {
            // Unlike the other methods, this uses GalsaVioUtil.dtAlgemeen with an explicit table
            // name and Program.ConnectString.
            DataTable dtTrajectSoort = GalsaVioUtil.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMTrajectSoort order by TrajectSoortCode;", "TrajectSoort", Program.ConnectString);
            string[,] Kolommen = new string [4,3]{{"CRMTrajectSoort", "Soort", "0"}, {"TrajectSoortCode", "Code", "50"},{"CRMTrajectStatus","Status","0"}, {"TrajectOmschrijving","Omschrijving", "250"}};
            Formulieren.MaakMcb(Formulier, Voorbeeld, dtTrajectSoort, "mcbTrajectSoort", Kolommen, "CRMTrajectSoort", "TrajectSoortCode", ttHelpTekst);

        }

        public static void mcbEMailDefaultCreate(Form Formulier, ScriptaTextBox Voorbeeld, int Afzender, ToolTip ttHelpTekst)
        {
            // Only active templates for the given sender number are listed; Afzender is an int, so
            // its text is digits and an optional minus sign.
            DataTable dtEMailDefault = BeterSysUtil.DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMEMailDefault where EMailDefaultActive = true " +
                                        $@" and EMailAfzender = {Afzender.ToString()} order by EMailDefaultName ");
            string[,] Kolommen = new string[3, 3] { { "EMailDefaultNumber", "Nummer", "0" }, { "EMailDefaultName", "Naam", "200" }, { "EMailDefaultSubject", "Onderwerp", "300" } };
            Formulieren.MaakMcb(Formulier, Voorbeeld, dtEMailDefault, "mcbEMailDefault", Kolommen, "EMailDefaultNumber", "EMailDefaultName", ttHelpTekst);

        }

        public static void mcbEMailAfzenderCreate(Form Formulier, ScriptaTextBox Voorbeeld, ToolTip ttHelpTekst)
        {
            DataTable dtEMailAfzender = BeterSysUtil.DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMEMailAfzenders where CRMEMailAfzenderActief = true order by CRMEMailAfzenderOmschrijving");
            string[,] Kolommen = new string[4, 3] { { "CRMEMailAfzenderNummer", "Nummer", "0" }, { "CRMEMailAfzenderOmschrijving", "Afzender", "100" },
                                                { "CRMEMailAfzenderDisplayName", "Display", "200" }, { "CRMEMailAfzenderAdres", "EMail", "200" } };
            Formulieren.MaakMcb(Formulier, Voorbeeld, dtEMailAfzender, "mcbEMailAfzender", Kolommen, "CRMEMailAfzenderNummer", "CRMEMailAfzenderOmschrijving", ttHelpTekst);

        }

        /// <summary>
        /// Callers of this method get a compiler warning carrying the message text.
        /// </summary>
        [Obsolete ("Gebruik beterSysUtil")]
        public static void mcbTelefoonTypesCreate(Form Formulier, ScriptaTextBox Voorbeeld, ToolTip ttHelpTekst )
        {
            DataTable dtTelefoonTypes = BeterSysUtil.DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMTelefoonTypes order by TelefoonTypeCode;");
            string[,] Kolommen = new string [3,3]{{"TelefoonTypeNummer", "Type", "0"}, {"TelefoonTypeCode", "Code", "20"}, {"TelefoonTypeOmschrijving","Omschrijving", "100"}};
            Formulieren.MaakMcb(Formulier, Voorbeeld, dtTelefoonTypes, "mcbTelefoonTypes", Kolommen, "TelefoonTypeNummer", "TelefoonTypeCode", ttHelpTekst);
            // This runs after MaakMcb, so the control it preselects already exists;
            // DataTable.Select uses the TelefoonTypeDefault column that Select * brings in.
            DataRow[] Telefoon = dtTelefoonTypes.Select("TelefoonTypeDefault = true");
            // GetUpperBound(0) is -1 for an empty array, so this only proceeds when at least one
            // default row exists; if several match, the first one wins.
            if (Telefoon.GetUpperBound(0) > -1)
            {
                // The indexer searches only the form's direct child controls by name and returns
                // null if none matches, in which case the next line throws.
                MCB.MultiColumnComboBox mcbTelefoonTypes = (MCB.MultiColumnComboBox)Formulier.Controls["mcbTelefoonTypes"];
                mcbTelefoonTypes.SelectedValue = Telefoon[0]["TelefoonTypeNummer"];

            }
        }

        public static void mcbCampaignCreate(Form Formulier, ScriptaTextBox Voorbeeld, ToolTip ttHelpTekst )
        {
            DataTable dtCampaigns = BeterSysUtil.DataTabellen.dtAlgemeen($@"Select * from BS{Program.VestigingString}CRMCampaigns order by CampaignDescription;");
            string[,] Kolommen = new string [2,3]{{"CampaignNumber", "Campagne", "10"}, {"CampaignDescription", "Omschrijving", "50"}};
            Formulieren.MaakMcb(Formulier, Voorbeeld, dtCampaigns, "mcbCampaign", Kolommen, "CampaignNumber", "CampaignDescription", ttHelpTekst);
        }

        #endregion

    }
}
