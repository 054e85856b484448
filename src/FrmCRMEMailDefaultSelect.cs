/*
 * Lists the standard CRM emails with their sender description and opens the maintenance form for a
 * new or an existing one. VulDGVAsync builds the query, binds the result and rebuilds the columns,
 * showing only active emails when rbActief is checked. The Bewerk button passes the row's number
 * to a new maintenance form through frmEMailNumber. Nieuw opens the form without a number, so it
 * starts empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BeterSysDataLayer;

using ScriptaUtil;
using Edneeis.Controls;
using BeterSysUtil;

namespace GalsaVio
{
    public partial class FrmCRMEMailDefaultSelect : FrmCRMBasisSelect
    {
        /// <summary>
        /// Set on every cell click, including header clicks, where it becomes -1.
        /// </summary>
        int RegelNummer = -1;


        public FrmCRMEMailDefaultSelect()
        {
            InitializeComponent();
        }

        protected override void Nieuw()
        {
            // frmEMailNumber is not set, so it stays -1 and the maintenance form loads nothing.
            BeterSysUtil.Formulieren.FormulierOpTabblad(new FrmCRMEMailDefaultMaint(), "CRM Email", "msAlgemeen", new string[0], false);
        }

        // ------------------------------------------
        // Lijst vullen
        // ------------------------------------------

        protected async override Task VulDGVAsync()
        {
            // Table names carry the branch string: with VestigingString 01 the tables become
            // BS01CRMEMailDefault and BS01CRMEMailAfzenders. The left outer join keeps an email
            // whose sender number has no match, and its description is then null.
            string sqlEmails = "Select CRMEMailDefault.*, CRMAfzenders.CRMEMailAfzenderOmschrijving " +
                    "from BS" + Program.VestigingString + "CRMEMailDefault as CRMEMailDefault " +
                    " left outer join BS" + Program.VestigingString + "CRMEMailAfzenders as CRMAfzenders on CRMEMailDefault.EMailAfzender = CRMAfzenders.CRMEMailAfzenderNummer ";

            // actieve records

            if (this.rbActief.Checked == true)
                sqlEmails = sqlEmails + " where EMailDefaultActive = true ";

            // The order clause comes after the optional where clause, so both variants of the
            // query stay valid SQL.
            sqlEmails = sqlEmails + "order by EMailDefaultName;";

            DataTable dtEmails = await BeterSysUtil.DataTabellen.dtAlgemeenAsync(sqlEmails);

            // Every refresh adds the columns again, so they are cleared first to keep them from
            // piling up.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtEmails;

            dgvSelect.pubSQLDGV = sqlEmails;

            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "EMailDefaultNumber", "Nummer", "EMailDefaultNumber", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "EMailDefaultName", "Naam EMail", "EMailDefaultName", 50, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "EMailAfzender", "Afzender", "EMailAfzender", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "CRMEMailAfzenderOmschrijving", "Afzender", "CRMEMailAfzenderOmschrijving", 10, 0, "", "L", false, true, false, false, "");

            // The Actief column appears only when inactive emails are listed too, since the
            // filtered list holds active ones only.
            if (this.rbActief.Checked == false)
                ScriptaUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "cbActive", "Actief", "EmailDefaultActive", 5, "Is dit mailtje te kiezen? ", false);

            // twee knoppen

            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 5, "Opties inzake deze standaard email");
            ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze standaard email");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Recorded before the header guard, so a header click also overwrites it.
            RegelNummer = e.RowIndex;

            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            string Kolom = dgvSelect.Columns[e.ColumnIndex].Name;

            if (Kolom == "knOpties")
            {
                ScriptaMessageBoxNew.Show("Er zijn nog geen opties gedefinieerd voor standaard EMails", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            else if (Kolom == "knBewerk")
            {
                // The row's number, converted to int, becomes frmEMailNumber, which makes the
                // maintenance form load that email when it is shown.
                FrmCRMEMailDefaultMaint oFrmCRMEMailDefaultMaint = new FrmCRMEMailDefaultMaint
                {
                    frmEMailNumber = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["EMailDefaultNumber"].Value)
                };

                BeterSysUtil.Formulieren.FormulierOpTabblad(oFrmCRMEMailDefaultMaint, "CRM Email", "msAlgemeen", new string[0], false);
            }
        }

        // ------------------------------------------
        // Formulier
        // ------------------------------------------

        private void FrmCRMEMailDefaultSelect_Load(object sender, EventArgs e)
        {
            // Sets the caption shown for this list.
            tbFormulierNaam.Text = "Standaard CRM EMails";
        }
    }
}
