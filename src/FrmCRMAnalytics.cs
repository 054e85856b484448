/*
 * Lists CRM trajectories of one chosen treatment type that started within a date range. On load,
 * McbClass builds a multi-column combo box, which is then fetched back from Controls by name and
 * given a selection handler. Each selection runs VulDGVAsync. It checks both date boxes, builds a
 * MySQL query joining trajectories to intakes, and binds the result to dgvSelect with three text
 * columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using BeterSysUtil;

using Edneeis.Controls;

using ScriptaUtil;
using Formulieren = ScriptaUtil.Formulieren;

namespace GalsaVio
{
    public partial class FrmCRMAnalytics : BeterSysUtil.FrmBSScriptaSelect
    {
        /// <summary>
        /// The instance created here is replaced in Load by the combo box that
        /// mcbCRMTrajectSoortCreate adds, and only that one gets the selection handler.
        /// </summary>
        MultiColumnComboBox mcbBehandelingen = new MultiColumnComboBox();
        public FrmCRMAnalytics()
        {
            InitializeComponent();
            this.Name = nameof(FrmCRMAnalytics);
            this.pubGebruikDGVAsync = true;
            this.tbFormulierNaam.Text = "CRM Analytics";           

        }
        private async void FrmCRMAnalytics_Load(object sender, EventArgs e)
        {

            this.knScriptaNieuw.Visible = false;
            await McbClass.mcbCRMTrajectSoortCreate(this, this.tbFormulierNaam, true, ttScripta, "mcbCRMTrajectSoort");
            this.mcbBehandelingen = (MultiColumnComboBox)this.Controls["mcbCRMTrajectSoort"];
            // The selection is cleared before the handler is attached, so this reset does not
            // start a query.
            this.mcbBehandelingen.SelectedIndex = -1;
            this.mcbBehandelingen.SelectedIndexChanged += McbBehandelingen_SelectedIndexChanged;      
            
        }

        private async void McbBehandelingen_SelectedIndexChanged(object sender, EventArgs e)
        {
            
         
            await this.VulDGVAsync();
        }

        protected override async Task VulDGVAsync(   )
        {
           // With no treatment chosen there is nothing to filter on, so the grid keeps its current
           // contents.
           if (this.mcbBehandelingen.SelectedIndex == -1) { return; }
            if (!Formulieren.TestDatum(this.tbAnalyticsVanaf, false))
            {
                ScriptaMessageBoxNew.Show("Vul datum vanaf nog in");
                return;
            }
            if (!Formulieren.TestDatum(this.tbAnalyticsTM, false))
            {
                ScriptaMessageBoxNew.Show("Vul datum TM nog in");
                return;
            }
            // Both boxes passed TestDatum, so they can be converted to MySQL date literals; the
            // range includes both end dates.
            string datumVanaf = ScriptaMySql.MaakMySqlDatum(this.tbAnalyticsVanaf.Text);
            string datumTM = ScriptaMySql.MaakMySqlDatum(this.tbAnalyticsTM.Text);

            // The left join keeps trajectories that have no matching intake, and the selected
            // treatment value is inserted without quotes.
            string sql = "Select * "
                + "from BS" + Program.VestigingString + "CRMTraject as CRMTraject "
                + " left outer join (Select * from BS" + Program.VestigingString + "CRMIntakes) as CRMIntakes "
                + " on CRMTraject.RelatieNummer = CRMIntakes.CRMIntakeCustomer "
                + " where TrajectStartDatum >= " + datumVanaf + " and TrajectStartDatum <= " + datumTM
                + " and CRMTraject.CRMTrajectSoort = " + this.mcbBehandelingen.SelectedValue.ToString()
                +" order by TrajectStartDatum";
           

            dgvSelect.pubSQLDGV = sql;            
            DataTable dt =await DataTabellen.dtAlgemeenAsync(sql);
            // Clearing first means each refresh starts without the columns that the previous run's
            // AddTekstKolom calls added.
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = dt;
            Formulieren.AddTekstKolom(this.dgvSelect, "RelatieNummer", "Klant", "RelatieNummer", 10, 0, "", "L", false, true, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "TrajectStartDatum", "Start", "TrajectStartDatum", 10, -1, "Startdatum CRM traject (eerste contact)", "L", false, true, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "CRMTrajectStatus", "Status", "CRMTrajectStatus", 10, 0, "", "L", false, true, false);
            await DataTabellen.dtAlgemeenAsync(sql);


        }
    }
}
