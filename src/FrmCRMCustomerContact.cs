using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace GalsaVio
{
    /// <summary>
    /// The customer's CRM file: the customer header of FrmCRMCustomerBasisSelect and the
    /// customer's actions (CRMContacts), newest follow-up date first. frmCustomer (inherited from
    /// FrmCRMBasisSelect) names the customer; pubCustomerNumberContact or ContactNumber the action
    /// to show, which is selected and marked. Bewerk opens an action in FrmCRMCreateActie, Nieuw
    /// starts a new action through clCRMUtil.CreateNewAction.
    /// </summary>
    public class FrmCRMCustomerContact : FrmCRMCustomerBasisSelect
    {
        public int pubCustomerNumberContact;
        public int ContactNumber;

        public FrmCRMCustomerContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The action to show: pubCustomerNumberContact (button Actie on the start list) or
        /// ContactNumber (button Bel); 0 when none is named.
        /// </summary>
        private int TeTonenActie()
        {
            return pubCustomerNumberContact > 0 ? pubCustomerNumberContact : ContactNumber;
        }

        protected override async void Ververs()
        {
            await VulDGVAsync();
        }

        protected override async Task VulDGVAsync()
        {
            // Without a customer there is nothing to list.
            if (frmCustomer == 0) { return; }

            // Left joins: an action without a track or result is still listed.
            DataTable dtActies = await Task.Run(() => ScriptaMySql.dtParameters(
                "Select Contacts.*, Traject.Omschrijving, TrajectSoort.TrajectOmschrijving, ResultType.ResultTypeDescription " +
                " from BS" + Program.VestigingString + "CRMContacts as Contacts " +
                " left outer join BS" + Program.VestigingString + "CRMTraject as Traject on Contacts.CRMTrajectNummer = Traject.CRMTraject " +
                " left outer join BS" + Program.VestigingString + "CRMTrajectSoort as TrajectSoort on Traject.CRMTrajectSoort = TrajectSoort.CRMTrajectSoort " +
                " left outer join BS" + Program.VestigingString + "CRMResultTypes as ResultType on Contacts.ResultType = ResultType.ResultTypeNumber " +
                " where Contacts.CustomerNumber = @Klant order by Contacts.ContactFollowUp DESC, Contacts.ContactNumber DESC;",
                new Dictionary<string, object> { { "@Klant", frmCustomer } }));

            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtActies;
            dgvSelect.pubSQLDGV = "CRMContacts van klant " + frmCustomer.ToString();

            // CellClick reads the "ContactNumber" cell, so the column stays in the grid (hidden for
            // normal users).
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ContactNumber", "Actie", "ContactNumber", Program.ZendatixBreedte, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ContactFollowUp", "Datum", "ContactFollowUp", 10, -1, "Datum dat deze actie gepland is", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ContactName", "Omschrijving", "ContactName", 40, 0, "Omschrijving van de actie", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "TrajectSoort", "Behandeling", "TrajectOmschrijving", 20, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "GebruikerFollowUp", "Gebruiker", "GebruikerFollowUp", 10, 0, "Gebruiker aangewezen voor opvolgen deze actie", "L");
            ZendatixUtil.Formulieren.AddCheckBoxKolom(dgvSelect, "cbContactFollowedUp", "Opgevolgd", "ContactFollowedUp", 5, "Actie opgevolgd?", false);
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ResultTypeDescription", "Resultaat", "ResultTypeDescription", 15, 0, "", "L");
            ZendatixUtil.Formulieren.AddTekstKolom(dgvSelect, "ContactNote", "Aantekening", "ContactNote", 40, 0, "", "L");
            ZendatixUtil.Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 6, "Bewerk deze actie");

            // The named action is marked by the base (RegelNummerGemarkeerd) and scrolled into view.
            RegelNummerGemarkeerd = -1;
            int Actie = TeTonenActie();
            if (Actie > 0)
            {
                for (int r = 0; r < dtActies.Rows.Count; r++)
                {
                    if (Convert.ToInt32(dtActies.Rows[r]["ContactNumber"]) == Actie)
                    {
                        RegelNummerGemarkeerd = r;
                        break;
                    }
                }
            }
            if (RegelNummerGemarkeerd > -1 && RegelNummerGemarkeerd < dgvSelect.Rows.Count)
            {
                dgvSelect.ClearSelection();
                dgvSelect.Rows[RegelNummerGemarkeerd].Selected = true;
                try { dgvSelect.FirstDisplayedScrollingRowIndex = RegelNummerGemarkeerd; } catch { }
            }

            await base.VulDGVAsync();
        }

        /// <summary>
        /// Nieuw starts a new action for this customer, without a track, at the default location.
        /// CreateNewAction shows FrmCRMCreateActie as a dialog but returns before that; tmNaActie
        /// fills the list again once that dialog has been closed.
        /// </summary>
        protected override void Nieuw()
        {
            if (frmCustomer == 0) { return; }
            ActieGeopend = false;
            TicksZonderActie = 0;
            tmNaActie.Start();
            clCRMUtil.CreateNewAction(frmCustomer, 0, 0, -1);
        }

        private bool ActieGeopend;
        private int TicksZonderActie;

        private async void tmNaActie_Tick(object sender, EventArgs e)
        {
            if (Application.OpenForms.OfType<FrmCRMCreateActie>().Any())
            {
                ActieGeopend = true;
                return;
            }
            // Not opened after 30 seconds: the new action failed, stop waiting.
            if (!ActieGeopend && ++TicksZonderActie < 100) { return; }

            tmNaActie.Stop();
            if (ActieGeopend && !IsDisposed) { await VulDGVAsync(); }
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header row or header column reports -1.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                int Actie = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["ContactNumber"].Value);
                pubCustomerNumberContact = Actie;

                // The same way clCRMUtil.CreateNewAction opens the form: the action by number, the
                // customer and the customer text of the header.
                var CRMActie = new GalsaVio.FrmCRMCreateActie
                {
                    pubCustomer = frmCustomer,
                    pubActieNummer = Actie,
                    pubCustomerData = tbCustomerData.Text,
                };
                CRMActie.ShowDialog();
                CRMActie.Dispose();

                await VulDGVAsync();
            }
        }

        private void FrmCRMCustomerContact_Shown(object sender, EventArgs e)
        {
            tbCustomerNumber.Text = frmCustomer.ToString();
            HuidigeKlant();
        }

        /// <summary>
        /// The customer menu (FrmBSContainer, clCRMUtil.OpenCRMFormulier) works on
        /// GalsaVioUtil.strCustomerNumber, so the customer of the file the user works in becomes
        /// the current customer.
        /// </summary>
        private void HuidigeKlant()
        {
            if (frmCustomer > 0)
            {
                GalsaVioUtil.strCustomerNumber = frmCustomer.ToString();
                GalsaVioUtil.CustomerNummer = frmCustomer;
            }
        }

        private void FrmCRMCustomerContact_Enter(object sender, EventArgs e)
        {
            HuidigeKlant();
        }

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;
        private Timer tmNaActie;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmNaActie = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCustomerData
            // 
            this.tbCustomerData.Size = new System.Drawing.Size(725, 77);
            // 
            // knScriptaVervers
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal de acties van deze klant opnieuw op");
            // 
            // knScriptaNieuw
            // 
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Maak een nieuwe actie voor deze klant");
            // 
            // tmNaActie
            // 
            this.tmNaActie.Interval = 300;
            this.tmNaActie.Tick += new System.EventHandler(this.tmNaActie_Tick);
            // 
            // FrmCRMCustomerContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1605, 639);
            this.Name = "FrmCRMCustomerContact";
            this.Text = "FrmCRMCustomerContact";
            this.Shown += new System.EventHandler(this.FrmCRMCustomerContact_Shown);
            this.Enter += new System.EventHandler(this.FrmCRMCustomerContact_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
