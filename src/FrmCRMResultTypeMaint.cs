/*
 * Edits one result type. On Shown it builds a trajectory-status combo box and a clinic combo box
 * over their text boxes. For an existing type it loads the row and then sets both boxes from the
 * loaded fields. Bewaar copies the boxes' selections back into the text boxes, numbers a new type
 * from the system table, stamps user, date and computer, saves through the master-data routine and
 * closes only on success. Shown must have replaced both combo fields before Bewaar runs, since
 * Bewaar reads their selection.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using ScriptaUtil;
using BeterSysUtil;

namespace GalsaVio
{
    /// <summary>
    /// Onderhoud van een resultaattype: wat "Go" bij een actie met dit resultaat doet (clCRMUtil.ActieOpvolgen).
    /// pubKeyValueInt is het resultaattype; -1 is een nieuw type.
    /// </summary>
    public partial class FrmCRMResultTypeMaint : FrmCRMBasis
    {
        /// <summary>
        /// Shown replaces this instance with the control found under the name mcbTrajectStatus;
        /// until then it only keeps the field non-null.
        /// </summary>
        MultiColumnComboBox mcbTrajectStatus = new MultiColumnComboBox();
        MultiColumnComboBox mcbKliniek = new MultiColumnComboBox();

        public FrmCRMResultTypeMaint()
        {
            InitializeComponent();
        }

        protected override async Task<bool> Bewaar()
        {
            if (tbResultTypeDescription.Text.Trim() == "")
            {
                ScriptaMessageBoxNew.Show("Geef een omschrijving van het resultaattype, bewaren afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // Zonder kliniek of status blijft de kolom leeg; geen status laat de status van het traject staan.
            tbResultTypeClinic.Text = mcbKliniek.SelectedIndex == -1 ? "" : mcbKliniek.SelectedValue.ToString();
            tbResultTrajectStatus.Text = mcbTrajectStatus.SelectedIndex == -1 ? "" : mcbTrajectStatus.SelectedValue.ToString();

            // An empty key means a new type, so it takes the next number from the system table
            // before the save writes the row under that key.
            if (tbKeyValue.Text == "")
            {
                tbKeyValue.Text = (await DataTabellen.HaalSysteemTabelIntOpNaam("ResultTypeNumber")).ToString();
            }
            tbGebruiker.Text = Program.Gebruiker;
            tbDatum.Text = DateTime.Now.ToString();
            tbComputer.Text = Environment.MachineName;

            if (await BeterSysUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging))
            {
                // De resultaattypes worden elders eenmalig gelezen
                Program.dtCRMResultTypes = new DataTable();
                // The form is closed only after a successful save; a failed save leaves it open
                // with the entered values.
                Sluit();
                return true;
            }
            return false;
        }

        private async void FrmCRMResultTypeMaint_Shown(object sender, EventArgs e)
        {
            lblKeyValue.Text = "Resultaattype";

            McbClass.mcbTrajectStatusCreate(this, tbResultTrajectStatus, ScriptaTip1);
            mcbTrajectStatus = (MultiColumnComboBox)Controls["mcbTrajectStatus"];
            // Clearing the selection means an untouched box saves an empty status.
            mcbTrajectStatus.SelectedIndex = -1;

            DataTable dtKlinieken = DataTabellen.dtAlgemeen("Select KliniekNummer, KliniekCode from BS" + Program.VestigingString + "Klinieken order by KliniekCode;");
            ScriptaUtil.Formulieren.MaakMcb(this, tbResultTypeClinic, dtKlinieken, "mcbKliniek",
                new string[,] { { "KliniekNummer", "Nummer", "0" }, { "KliniekCode", "Kliniek", "100" } }, "KliniekNummer", "KliniekCode", ScriptaTip1);
            mcbKliniek = (MultiColumnComboBox)Controls["mcbKliniek"];
            // With no clinic chosen, Bewaar writes an empty clinic column.
            mcbKliniek.SelectedIndex = -1;

            if (pubKeyValueInt > -1)
            {
                tbKeyValue.Text = pubKeyValueInt.ToString();
                await BeterSysUtil.Formulieren.LaadStamgegevens(this, pubKeyValueInt, Program.Vestiging, Name);
                // De keuzelijsten volgen de geladen velden
                if (tbResultTrajectStatus.Text != "") mcbTrajectStatus.SelectedValue = tbResultTrajectStatus.Text;
                if (tbResultTypeClinic.Text != "") mcbKliniek.SelectedValue = tbResultTypeClinic.Text;
            }
        }
    }
}
