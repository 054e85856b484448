/*
 * Lets the user create a CRM treatment for one customer. When the form is shown, it fills the
 * read-only customer fields and today's start date, then builds three multi-column combo boxes
 * (source, kind, status) next to their text boxes and fetches each back from Controls by name.
 * Bewaar checks that all three have a selection and copies the selected values into those text
 * boxes. It then stamps computer, user and time, draws a new key number if none exists, saves
 * through SaveStamgegevens and closes the form. The "Alle" button switches the source list between
 * active-only and all sources.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BeterSysDataLayer;
using System.Threading.Tasks;
using Edneeis.Controls;
using ScriptaUtil;

namespace GalsaVio
{
public partial class FrmCRMCreateBehandeling : FrmCRMBasis
{
    /// <summary>
    /// Placeholder instances; the Shown handler and the source toggle replace these with the
    /// controls fetched from Controls by name.
    /// </summary>
    MultiColumnComboBox mcbCampagne = new MultiColumnComboBox();
    MultiColumnComboBox mcbTrajectSoort = new MultiColumnComboBox();
    MultiColumnComboBox mcbTrajectStatus = new MultiColumnComboBox();

    public string CustomerData = "";
    public int CustomerNumber = 0;

    /// <summary>
    /// Source to preselect; 0 means no preselection. After a successful validation in Bewaar it
    /// holds the chosen source.
    /// </summary>
    public int Campagne = 0;

    /// <summary>
    /// Starts true, so only active sources are listed until "Alle" is clicked.
    /// </summary>
    bool OnlyActiveBronnen = true;

    public int TrajectNummer = 0;

    public FrmCRMCreateBehandeling()
    {
        InitializeComponent();
    }

    async void FrmCRMCreateBehandeling_Shown(object sender, EventArgs e)
    {
        tbCustomerData.Text = CustomerData;

        // Only a warning: the form keeps loading, and saving is not blocked.
        if (CustomerNumber == 0)
        {
            ScriptaMessageBoxNew.Show("Klantnummer is niet gevuld in FrmCRMCreateBehandeling, bewaar behandeling niet, waarschuw de leverancier");
        }

        tbRelatieNummer.Text = CustomerNumber.ToString();

        tbTrajectStartDatum.Text = DateTime.Today.ToShortDateString();

        await BeterSysUtil.McbClass.mcbCampagneCreate(this, tbTrajectCampagne, OnlyActiveBronnen, ScriptaTip1);
        // Fetched after the await so the combo built by mcbCampagneCreate is the one used by
        // Bewaar and the selection below.
        mcbCampagne = (MultiColumnComboBox)Controls["mcbCampagne"];
        if (Campagne == 0)
        {
            mcbCampagne.SelectedIndex = -1;
        } else {
            mcbCampagne.SelectedValue = Campagne;
        }

        BeterSysUtil.McbClass.mcbTrajectSoortCreate(this, tbCRMTrajectSoort, false, ScriptaTip1);

        mcbTrajectSoort = (MultiColumnComboBox)Controls["mcbTrajectSoort"];

        mcbTrajectSoort.SelectedIndex = -1;

        BeterSysUtil.McbClass.mcbTrajectStatusCreate(this, tbCRMTrajectStatus, ScriptaTip1);

        mcbTrajectStatus = (MultiColumnComboBox)Controls["mcbTrajectStatus"];

        mcbTrajectStatus.SelectedIndex = -1;

        mcbCampagne.Select();
    }

    void knStartDatumSelect_Click(object sender, EventArgs e)
    {
        // The calendar always opens on today, not on the date already in the text box.
        StartDatumKalender.SelectDate(DateTime.Today);
        StartDatumKalender.Visible = true;
    }

    void StartDatumKalender_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e)
    {
        tbTrajectStartDatum.Text = Convert.ToDateTime(e.Date).ToShortDateString();
        tbTrajectStartDatum.Select();
        StartDatumKalender.Visible = false;
    }

    /// <summary>
    /// Returns false and keeps the form open when a selection is missing or the save fails. It
    /// returns true only after a successful save and Close.
    /// </summary>
    protected override async Task<bool> Bewaar()
    {
        if (mcbCampagne.SelectedIndex == -1)
        {
            ScriptaMessageBoxNew.Show("Kies nog een bron, bewaren afgebroken");
            mcbCampagne.Select();
            return false;
        }

        if (mcbTrajectSoort.SelectedIndex == -1)
        {
            ScriptaMessageBoxNew.Show("Kies nog een soort behandeling, bewaren afgebroken");
            mcbTrajectSoort.Select();
            return false;
        }

        if (mcbTrajectStatus.SelectedIndex == -1)
        {
            ScriptaMessageBoxNew.Show("Kies nog een status van de behadeling, bewaren afgebroken");
            mcbTrajectStatus.Select();
            return false;
        }

        Campagne = Convert.ToInt32(mcbCampagne.SelectedValue);

        tbTrajectCampagne.Text = mcbCampagne.SelectedValue.ToString();
        tbCRMTrajectStatus.Text = mcbTrajectStatus.SelectedValue.ToString();
        tbCRMTrajectSoort.Text = mcbTrajectSoort.SelectedValue.ToString();

        tbComputer.Text = System.Environment.MachineName;
        tbGebruiker.Text = Program.Gebruiker;
        tbDatum.Text = ScriptaMySql.MaakMySqlDatumTijd(System.DateTime.Now, false);

        // A key number is drawn only when the key box is empty, so a record that already has a key
        // keeps it.
        if (tbKeyValue.Text == "")
        {
            TrajectNummer = await BeterSysUtil.DataTabellen.HaalSysteemTabelIntOpNaam("CRMTrajectNummer");

            tbKeyValue.Text = TrajectNummer.ToString();
        }

        if (!await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging))
        {
            return false;
        }

        Close();
        return true;
    }

    async void knAlleBronnen_Click(object sender, EventArgs e)
    {
        OnlyActiveBronnen = !OnlyActiveBronnen;
        // The combo is rebuilt and fetched again, so the previous mcbCampagne reference is
        // replaced.
        await BeterSysUtil.McbClass.mcbCampagneCreate(this, tbTrajectCampagne, OnlyActiveBronnen, ScriptaTip1);
        mcbCampagne = (MultiColumnComboBox)Controls["mcbCampagne"];
    }
}
}
