/*
 * Merges a sub customer record into a main one. Leaving either number box loads that record into
 * its column: tb1 is the main record and tb2 the sub record. Double-clicking a sub field copies it
 * into the matching main field. Saving, which runs through BewaarAsync because the constructor
 * sets pubBewaarAsync, first validates both numbers. It then saves the main record from the form,
 * moves rows in five related tables from the sub number to the main number, deletes the sub
 * customer row and saves the form under the "FrmCRMCustomerMerge1" key. The main record takes
 * whatever the tb1 boxes hold at that moment, so its column should be loaded first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BeterSysUtil;
using BeterSysDataLayer;
using ScriptaUtil;
using Formulieren = BeterSysUtil.Formulieren;

namespace GalsaVio
{
    /// <summary>
    /// FrmCustomerMerge wordt gebruikt voor het samenvoegen van twee klantendossiers. De gegevens van het subdossieer wordne gecopieerd naar het hoofddossier,
    /// vervolgens worden alle koppelingen in de database van het subdossier naar het hoofddossier omgezet en wordt het subdossier verwijderd.
    /// </summary>
    public class FrmCRMCustomerMerge : FrmCRMBasis
    {
        public System.Windows.Forms.Form pubFrmBSContainer;

        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FrmCRMCustomerMerge()
        {
            InitializeComponent();
            pubBewaarAsync = true;
        }



        /// <summary>
        /// BewaarAsync bewaart het hoofddossier, zet alle koppelingen van het subdossier om naar het hoofddossier en verwijdert het subdossier.
        /// </summary>
        protected override async Task<bool> BewaarAsync()
        {
            // Only truly empty text is caught here. Whitespace-only text passes this check, then
            // fails Convert.ToInt32 below and ends in the catch message.
            if (tb1CustomerNumber.Text == "" || tb2CustomerNumber.Text == "")
            {
                ScriptaMessageBoxNew.Show("Kies twee klantendossiers die samengevoegd moeten worden, bewerking afgebroken","");
                return false;
            }

            try
            {
                // The round trip parse, then ToString, then compare with the trimmed text rejects
                // anything that does not print back the same. For example "007" parses to 7 and
                // "7" differs, so it is rejected, while " 12 " parses to 12 and matches the
                // trimmed "12". Non-numeric text or values beyond the int range throw and land in
                // the catch.
                if (Convert.ToInt32(tb1CustomerNumber.Text).ToString() != tb1CustomerNumber.Text.Trim())
                {
                    ScriptaMessageBoxNew.Show("Klantnummer hoofddossier is ongeldig, bewerking afgebroken", "");
                    return false;
                }
                if (Convert.ToInt32(tb2CustomerNumber.Text).ToString() != tb2CustomerNumber.Text.Trim())
                {
                    ScriptaMessageBoxNew.Show("Klantnummer subdossier is ongeldig, bewerking afgebroken", "");
                    return false;
                }
            }
            catch
            {
                ScriptaMessageBoxNew.Show("Vul geldige klantnummers in, bewerking afgebroken", "");
                return false;
                
            }

            // These are the patient numbers, not the customer numbers; Trim means surrounding
            // spaces do not make two equal numbers look different.
            string patient1 = tb1CustomerBeterSys.Text.Trim();
            string patient2 = tb2CustomerBeterSys.Text.Trim();
            if (patient1 == "" || patient1 == "0")
            {
                patient1 = tb1CustomerNumber.Text;
            }

            if (patient2 == "" || patient2 == "0")
            {
                patient2 = tb2CustomerNumber.Text;
            }

            // This compares the patient numbers, not the customer numbers. An empty or 0 (not linked)
            // patient number was replaced by its customer number just above, for this comparison only (the
            // main file stays unlinked), so two files without patient numbers
            // are compared by customer number. The orange marking is removed again when the user
            // leaves either box.
            if (patient1 == patient2)
            {
                tb1CustomerBeterSys.BackColor = Color.Orange;
                tb2CustomerBeterSys.BackColor = Color.Orange;

                ScriptaMessageBoxNew.Show("Vul twee verschillende nummers in voor hoofd-- en subdossier (Patientnummers)", "");
                return false;
                
            }

            // Both texts have already parsed without error above, so these conversions cannot
            // throw here.
            int hoofdNummer = Convert.ToInt32(tb1CustomerNumber.Text);
            int subNummer = Convert.ToInt32(tb2CustomerNumber.Text);

                // The main record is loaded by number before SaveDataFromForm(this) is called, so
                // the save works on the existing record with this form's values.
                BeterSysDataLayer.CRMCustomers.CRMCustomers CustomerDossier = new BeterSysDataLayer.CRMCustomers.CRMCustomers(); ;
                CustomerDossier.pubCustomerNumber = hoofdNummer;
            await CustomerDossier.LaadData();
                await CustomerDossier.SaveDataFromForm(this);

            // Each statement moves one table's rows from the sub number to the main number, with
            // the table name built from "BS" plus Program.VestigingString. With main 120 and sub
            // 345 the first becomes "Update BS…CRMContacts set CustomerNumber = 120 where
            // CustomerNumber = 345". Intakes and trajects use their own key columns,
            // CRMIntakeCustomer and RelatieNummer. The statements run one after another, each
            // awaited.
            await Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMContacts set CustomerNumber = " + hoofdNummer + " where CustomerNumber = " + subNummer, true);
            await Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMCustomerPhoneNumbers set CustomerNumber = " + hoofdNummer + " where CustomerNumber = " + subNummer, true);
            await Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMEMailCustomer set CustomerNumber = " + hoofdNummer + " where CustomerNumber = " + subNummer, true);
            await Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMIntakes set CRMIntakeCustomer = " + hoofdNummer + " where CRMIntakeCustomer = " + subNummer, true);
            await Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMTraject set RelatieNummer = " + hoofdNummer + " where RelatieNummer = " + subNummer, true);

            // The sub customer row is removed only after its linked rows have been moved, so none
            // of them are left pointing at the deleted number.
            await Formulieren.RunSQLAsync("Delete from BS" + Program.VestigingString + "CRMCustomers where CustomerNumber = " + subNummer, true);

            // The form is closed only when this save reports success, and its result becomes the
            // return value. The updates and the delete above have already run whatever this
            // returns.
            bool opslaanOK = await Formulieren.SaveStamgegevens(this, Program.Vestiging, "FrmCRMCustomerMerge1", true);
            if (opslaanOK)
            {
                Sluit();
            }
            return opslaanOK;
        }

        private void FrmCRMCustomerMerge_Load(object sender, EventArgs e)
        {
            // Relabels the save button inherited from the base form, so pressing it starts
            // BewaarAsync.
            knBewaar.Text = "Merge";

        }


        /// <summary>
        /// Loads the main record into the tb1 column under the key "FrmCRMCustomerMerge1", the same
        /// key BewaarAsync saves with. Text that does not parse, or a number below 1, returns
        /// silently and leaves the boxes as they were.
        /// </summary>
        private async void tb1CustomerNumber_Leave(object sender, EventArgs e)
        {
            int nummer = 0;

            try
            {
                nummer = Convert.ToInt32(tb1CustomerNumber.Text);
            }
            catch
            {
                return;
            }

            if (nummer< 1)
            {
                return;
            }

            await Formulieren.LaadStamgegevens(this, nummer,Program.Vestiging,"FrmCRMCustomerMerge1");
        }

        /// <summary>
        /// Same as the tb1 handler, but it fills the sub column under the key
        /// "FrmCRMCustomerMerge2". BewaarAsync never saves with this key.
        /// </summary>
        private async void tb2CustomerNumber_Leave(object sender, EventArgs e)
        {
            int nummer = 0;

            try
            {
                nummer = Convert.ToInt32(tb2CustomerNumber.Text);
            }
            catch
            {
                return;
            }

            if (nummer < 1)
            {
                return;
            }
            await Formulieren.LaadStamgegevens(this, nummer,Program.Vestiging,"FrmCRMCustomerMerge2");
        }

        /// <summary>
        /// The Designer wires both Dossier buttons to this one handler.
        /// </summary>
        private async void knDossierHoofd_Click(object sender, EventArgs e)
        {
            // De Dossier-knop van het hoofd- of het subdossier: het patientnummer van dat dossier
            ScriptaTextBox tbPatient = sender == knDossierSub ? tb2CustomerBeterSys : tb1CustomerBeterSys;

            // Whitespace-only text is not equal to "", so it goes on to the parse and gets the
            // invalid-number message rather than the not-filled one.
            if (tbPatient.Text != "")
            {
                int nummer = 0;
                try
                {
                    nummer = Convert.ToInt32(tbPatient.Text);
                }
                catch
                {
                    ScriptaMessageBoxNew.Show("Geen geldig patientnummer, actie afgebroken", "");
                    return;
                }

                // The same round-trip rule as for customer numbers: "0042" parses to 42 and is
                // rejected.
                if (nummer.ToString() != tbPatient.Text.Trim())
                {
                    ScriptaMessageBoxNew.Show("Ongeldig patientnummer, actie afgebroken", "");
                    return;
                }


                // The patient number is set on the new form before it is placed on the tab. The
                // tab name comes from MaakPatientTab for that number, and the tab goes under
                // "msPatient".
                ScriptaForm FormPatient = Formulieren.FomulierInstantieer(Formulieren.ZoekFormulierInPatientDossier()) as FrmBSmdiBasis ;
                (FormPatient as FrmBeterSys).pubPatientNummer = nummer ;
                string NaamTab = await Formulieren.MaakPatientTab(nummer);
                Formulieren.FormulierOpTabblad(FormPatient, NaamTab, "msPatient");

            }
            else
            {

                ScriptaMessageBoxNew.Show("PatientNummer is niet gevuld, actie afgebroken", "");
                return;
            }

        }

        private void tb2CustomerLastName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pairs controls by name. The suffix after "tb1" or "tb2" must match exactly, and both
        /// controls must sit directly in this.Controls, otherwise the indexer finds nothing. For
        /// example, the suffix "CustomerStraat" copies tb2CustomerStraat.Text into
        /// tb1CustomerStraat.
        /// </summary>
        private void DubbelKlik(string VeldNaam)
        {
            string VeldNaam1 = "tb1"+VeldNaam;
            string VeldNaam2 = "tb2" + VeldNaam;
            this.Controls[VeldNaam1].Text = this.Controls[VeldNaam2].Text;

        }
        /// <summary>
        /// Substring(3) strips the three-character "tb2" prefix from the sender's name. Every
        /// double-click handler below does the same for its own field.
        /// </summary>
        private void tb2CustomerLastName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerVoorvoegsel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerFirstName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerInitials_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerBirthDate_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerSex_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        /// <summary>
        /// Copying the sub patient number into the main box makes both patient numbers equal.
        /// BewaarAsync then refuses the merge, unless that number is empty or 0, in which case the
        /// customer numbers are compared instead.
        /// </summary>
        private void tb2CustomerBeterSys_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerStraat_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerHuisnummer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerHuisnummerToevoeging_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerPostCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerPlaats_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerEmail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb2CustomerNote_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DubbelKlik(((ScriptaTextBox)sender).Name.Substring(3));
        }

        private void tb1CustomerBeterSys_Leave(object sender, EventArgs e)
        {
            // Clears the orange marking set by BewaarAsync, for this box only.
            tb1CustomerBeterSys.BackColor = Color.White;
        }

        /// <summary>
        /// Clears the orange marking set by BewaarAsync, for the tb2 box only.
        /// </summary>
        private void tb2CustomerBeterSys_Leave(object sender, EventArgs e)
        {
            tb2CustomerBeterSys.BackColor = Color.White;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag limits the release to an explicit Dispose call; base.Dispose
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb1CustomerNumber = new ScriptaUtil.ScriptaTextBox();
            this.tb2CustomerNumber = new ScriptaUtil.ScriptaTextBox();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tb1CustomerLastName = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerLastName = new ScriptaUtil.ScriptaTextBox();
            this.tb2CustomerFirstName = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerFirstName = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerBirthDate = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerBirthDate = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerSex = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerSex = new ScriptaUtil.ScriptaTextBox();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerVoorvoegsel = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerVoorvoegsel = new ScriptaUtil.ScriptaTextBox();
            this.label7 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerBeterSys = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerBeterSys = new ScriptaUtil.ScriptaTextBox();
            this.label8 = new ScriptaUtil.ScriptaLabel();
            this.knDossierHoofd = new ScriptaUtil.ScriptaButton();
            this.knDossierSub = new ScriptaUtil.ScriptaButton();
            this.tb2CustomerInitials = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerInitials = new ScriptaUtil.ScriptaTextBox();
            this.label9 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerStraat = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerStraat = new ScriptaUtil.ScriptaTextBox();
            this.label10 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerHuisnummer = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerHuisnummer = new ScriptaUtil.ScriptaTextBox();
            this.label11 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerHuisnummerToevoeging = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerHuisnummerToevoeging = new ScriptaUtil.ScriptaTextBox();
            this.tb2CustomerPostCode = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerPostCode = new ScriptaUtil.ScriptaTextBox();
            this.label12 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerPlaats = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerPlaats = new ScriptaUtil.ScriptaTextBox();
            this.label13 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerEmail = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerEmail = new ScriptaUtil.ScriptaTextBox();
            this.label14 = new ScriptaUtil.ScriptaLabel();
            this.tb2CustomerNote = new ScriptaUtil.ScriptaTextBox();
            this.tb1CustomerNote = new ScriptaUtil.ScriptaTextBox();
            this.label15 = new ScriptaUtil.ScriptaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // tb1CustomerNumber
            // 
            this.tb1CustomerNumber.ScriptaTextDUT = null;
            this.tb1CustomerNumber.ScriptaTextENG = null;
            this.tb1CustomerNumber.ContextHelpID = "tb1CustomerNumber";
            this.tb1CustomerNumber.Location = new System.Drawing.Point(226, 42);
            this.tb1CustomerNumber.Name = "tb1CustomerNumber";
            this.tb1CustomerNumber.ScriptaDbType = null;
            this.tb1CustomerNumber.ScriptaDoubleVeld = false;
            this.tb1CustomerNumber.ScriptaHelpNummer = 0;
            this.tb1CustomerNumber.ScriptaVeld = false;
            this.tb1CustomerNumber.Size = new System.Drawing.Size(100, 20);
            this.tb1CustomerNumber.TabIndex = 10;
            this.tb1CustomerNumber.TextOld = null;
            this.tb1CustomerNumber.Leave += new System.EventHandler(this.tb1CustomerNumber_Leave);
            // 
            // tb2CustomerNumber
            // 
            this.tb2CustomerNumber.ScriptaTextDUT = null;
            this.tb2CustomerNumber.ScriptaTextENG = null;
            this.tb2CustomerNumber.ContextHelpID = "tb2CustomerNumber";
            this.tb2CustomerNumber.Location = new System.Drawing.Point(440, 42);
            this.tb2CustomerNumber.Name = "tb2CustomerNumber";
            this.tb2CustomerNumber.ScriptaDbType = null;
            this.tb2CustomerNumber.ScriptaDoubleVeld = false;
            this.tb2CustomerNumber.ScriptaHelpNummer = 0;
            this.tb2CustomerNumber.ScriptaVeld = false;
            this.tb2CustomerNumber.Size = new System.Drawing.Size(100, 20);
            this.tb2CustomerNumber.TabIndex = 11;
            this.tb2CustomerNumber.TextOld = null;
            this.tb2CustomerNumber.Leave += new System.EventHandler(this.tb2CustomerNumber_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ScriptaTextDUT = null;
            this.label1.ScriptaTextENG = null;
            this.label1.ContextHelpID = "label1";
            this.label1.Location = new System.Drawing.Point(343, 45);
            this.label1.Name = "label1";
            this.label1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label1.ScriptaVeld = false;
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Subdossier";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ScriptaTextDUT = null;
            this.label2.ScriptaTextENG = null;
            this.label2.ContextHelpID = "label2";
            this.label2.Location = new System.Drawing.Point(134, 45);
            this.label2.Name = "label2";
            this.label2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label2.ScriptaVeld = false;
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Hoofddossier";
            // 
            // tb1CustomerLastName
            // 
            this.tb1CustomerLastName.ScriptaTextDUT = null;
            this.tb1CustomerLastName.ScriptaTextENG = null;
            this.tb1CustomerLastName.ContextHelpID = "tb1CustomerLastName";
            this.tb1CustomerLastName.Location = new System.Drawing.Point(137, 68);
            this.tb1CustomerLastName.Name = "tb1CustomerLastName";
            this.tb1CustomerLastName.ScriptaDbType = null;
            this.tb1CustomerLastName.ScriptaDoubleVeld = false;
            this.tb1CustomerLastName.ScriptaHelpNummer = 0;
            this.tb1CustomerLastName.ScriptaVeld = false;
            this.tb1CustomerLastName.Size = new System.Drawing.Size(189, 20);
            this.tb1CustomerLastName.TabIndex = 14;
            this.tb1CustomerLastName.TextOld = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ScriptaTextDUT = null;
            this.label3.ScriptaTextENG = null;
            this.label3.ContextHelpID = "label3";
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label3.ScriptaVeld = false;
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Achternaam";
            // 
            // tb2CustomerLastName
            // 
            this.tb2CustomerLastName.ScriptaTextDUT = null;
            this.tb2CustomerLastName.ScriptaTextENG = null;
            this.tb2CustomerLastName.ContextHelpID = "tb2CustomerLastName";
            this.tb2CustomerLastName.Location = new System.Drawing.Point(351, 68);
            this.tb2CustomerLastName.Name = "tb2CustomerLastName";
            this.tb2CustomerLastName.ScriptaDbType = null;
            this.tb2CustomerLastName.ScriptaDoubleVeld = false;
            this.tb2CustomerLastName.ScriptaHelpNummer = 0;
            this.tb2CustomerLastName.ScriptaVeld = false;
            this.tb2CustomerLastName.Size = new System.Drawing.Size(189, 20);
            this.tb2CustomerLastName.TabIndex = 16;
            this.tb2CustomerLastName.TextOld = null;
            this.tb2CustomerLastName.TextChanged += new System.EventHandler(this.tb2CustomerLastName_TextChanged);
            this.tb2CustomerLastName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerLastName_MouseDoubleClick);
            // 
            // tb2CustomerFirstName
            // 
            this.tb2CustomerFirstName.ScriptaTextDUT = null;
            this.tb2CustomerFirstName.ScriptaTextENG = null;
            this.tb2CustomerFirstName.ContextHelpID = "tb2CustomerFirstName";
            this.tb2CustomerFirstName.Location = new System.Drawing.Point(351, 117);
            this.tb2CustomerFirstName.Name = "tb2CustomerFirstName";
            this.tb2CustomerFirstName.ScriptaDbType = null;
            this.tb2CustomerFirstName.ScriptaDoubleVeld = false;
            this.tb2CustomerFirstName.ScriptaHelpNummer = 0;
            this.tb2CustomerFirstName.ScriptaVeld = false;
            this.tb2CustomerFirstName.Size = new System.Drawing.Size(189, 20);
            this.tb2CustomerFirstName.TabIndex = 19;
            this.tb2CustomerFirstName.TextOld = null;
            this.tb2CustomerFirstName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerFirstName_MouseDoubleClick);
            // 
            // tb1CustomerFirstName
            // 
            this.tb1CustomerFirstName.ScriptaTextDUT = null;
            this.tb1CustomerFirstName.ScriptaTextENG = null;
            this.tb1CustomerFirstName.ContextHelpID = "tb1CustomerFirstName";
            this.tb1CustomerFirstName.Location = new System.Drawing.Point(137, 117);
            this.tb1CustomerFirstName.Name = "tb1CustomerFirstName";
            this.tb1CustomerFirstName.ScriptaDbType = null;
            this.tb1CustomerFirstName.ScriptaDoubleVeld = false;
            this.tb1CustomerFirstName.ScriptaHelpNummer = 0;
            this.tb1CustomerFirstName.ScriptaVeld = false;
            this.tb1CustomerFirstName.Size = new System.Drawing.Size(189, 20);
            this.tb1CustomerFirstName.TabIndex = 17;
            this.tb1CustomerFirstName.TextOld = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ScriptaTextDUT = null;
            this.label4.ScriptaTextENG = null;
            this.label4.ContextHelpID = "label4";
            this.label4.Location = new System.Drawing.Point(12, 120);
            this.label4.Name = "label4";
            this.label4.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label4.ScriptaVeld = false;
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Voornaam";
            // 
            // tb2CustomerBirthDate
            // 
            this.tb2CustomerBirthDate.ScriptaTextDUT = null;
            this.tb2CustomerBirthDate.ScriptaTextENG = null;
            this.tb2CustomerBirthDate.ContextHelpID = "tb2CustomerBirthDate";
            this.tb2CustomerBirthDate.Location = new System.Drawing.Point(351, 171);
            this.tb2CustomerBirthDate.Name = "tb2CustomerBirthDate";
            this.tb2CustomerBirthDate.ScriptaDbType = null;
            this.tb2CustomerBirthDate.ScriptaDoubleVeld = false;
            this.tb2CustomerBirthDate.ScriptaHelpNummer = 0;
            this.tb2CustomerBirthDate.ScriptaVeld = false;
            this.tb2CustomerBirthDate.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerBirthDate.TabIndex = 22;
            this.tb2CustomerBirthDate.TextOld = null;
            this.tb2CustomerBirthDate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerBirthDate_MouseDoubleClick);
            // 
            // tb1CustomerBirthDate
            // 
            this.tb1CustomerBirthDate.ScriptaTextDUT = null;
            this.tb1CustomerBirthDate.ScriptaTextENG = null;
            this.tb1CustomerBirthDate.ContextHelpID = "tb1CustomerBirthDate";
            this.tb1CustomerBirthDate.Location = new System.Drawing.Point(137, 171);
            this.tb1CustomerBirthDate.Name = "tb1CustomerBirthDate";
            this.tb1CustomerBirthDate.ScriptaDbType = null;
            this.tb1CustomerBirthDate.ScriptaDoubleVeld = false;
            this.tb1CustomerBirthDate.ScriptaHelpNummer = 0;
            this.tb1CustomerBirthDate.ScriptaVeld = false;
            this.tb1CustomerBirthDate.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerBirthDate.TabIndex = 20;
            this.tb1CustomerBirthDate.TextOld = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ScriptaTextDUT = null;
            this.label5.ScriptaTextENG = null;
            this.label5.ContextHelpID = "label5";
            this.label5.Location = new System.Drawing.Point(12, 174);
            this.label5.Name = "label5";
            this.label5.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label5.ScriptaVeld = false;
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Geboortedatum";
            // 
            // tb2CustomerSex
            // 
            this.tb2CustomerSex.ScriptaTextDUT = null;
            this.tb2CustomerSex.ScriptaTextENG = null;
            this.tb2CustomerSex.ContextHelpID = "tb2CustomerSex";
            this.tb2CustomerSex.Location = new System.Drawing.Point(351, 197);
            this.tb2CustomerSex.Name = "tb2CustomerSex";
            this.tb2CustomerSex.ScriptaDbType = null;
            this.tb2CustomerSex.ScriptaDoubleVeld = false;
            this.tb2CustomerSex.ScriptaHelpNummer = 0;
            this.tb2CustomerSex.ScriptaVeld = false;
            this.tb2CustomerSex.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerSex.TabIndex = 25;
            this.tb2CustomerSex.TextOld = null;
            this.tb2CustomerSex.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerSex_MouseDoubleClick);
            // 
            // tb1CustomerSex
            // 
            this.tb1CustomerSex.ScriptaTextDUT = null;
            this.tb1CustomerSex.ScriptaTextENG = null;
            this.tb1CustomerSex.ContextHelpID = "tb1CustomerSex";
            this.tb1CustomerSex.Location = new System.Drawing.Point(137, 197);
            this.tb1CustomerSex.Name = "tb1CustomerSex";
            this.tb1CustomerSex.ScriptaDbType = null;
            this.tb1CustomerSex.ScriptaDoubleVeld = false;
            this.tb1CustomerSex.ScriptaHelpNummer = 0;
            this.tb1CustomerSex.ScriptaVeld = false;
            this.tb1CustomerSex.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerSex.TabIndex = 23;
            this.tb1CustomerSex.TextOld = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ScriptaTextDUT = null;
            this.label6.ScriptaTextENG = null;
            this.label6.ContextHelpID = "label6";
            this.label6.Location = new System.Drawing.Point(12, 200);
            this.label6.Name = "label6";
            this.label6.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label6.ScriptaVeld = false;
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Geslacht";
            // 
            // tb2CustomerVoorvoegsel
            // 
            this.tb2CustomerVoorvoegsel.ScriptaTextDUT = null;
            this.tb2CustomerVoorvoegsel.ScriptaTextENG = null;
            this.tb2CustomerVoorvoegsel.ContextHelpID = "tb2CustomerVoorvoegsel";
            this.tb2CustomerVoorvoegsel.Location = new System.Drawing.Point(351, 94);
            this.tb2CustomerVoorvoegsel.Name = "tb2CustomerVoorvoegsel";
            this.tb2CustomerVoorvoegsel.ScriptaDbType = null;
            this.tb2CustomerVoorvoegsel.ScriptaDoubleVeld = false;
            this.tb2CustomerVoorvoegsel.ScriptaHelpNummer = 0;
            this.tb2CustomerVoorvoegsel.ScriptaVeld = false;
            this.tb2CustomerVoorvoegsel.Size = new System.Drawing.Size(189, 20);
            this.tb2CustomerVoorvoegsel.TabIndex = 28;
            this.tb2CustomerVoorvoegsel.TextOld = null;
            this.tb2CustomerVoorvoegsel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerVoorvoegsel_MouseDoubleClick);
            // 
            // tb1CustomerVoorvoegsel
            // 
            this.tb1CustomerVoorvoegsel.ScriptaTextDUT = null;
            this.tb1CustomerVoorvoegsel.ScriptaTextENG = null;
            this.tb1CustomerVoorvoegsel.ContextHelpID = "tb1CustomerVoorvoegsel";
            this.tb1CustomerVoorvoegsel.Location = new System.Drawing.Point(137, 94);
            this.tb1CustomerVoorvoegsel.Name = "tb1CustomerVoorvoegsel";
            this.tb1CustomerVoorvoegsel.ScriptaDbType = null;
            this.tb1CustomerVoorvoegsel.ScriptaDoubleVeld = false;
            this.tb1CustomerVoorvoegsel.ScriptaHelpNummer = 0;
            this.tb1CustomerVoorvoegsel.ScriptaVeld = false;
            this.tb1CustomerVoorvoegsel.Size = new System.Drawing.Size(189, 20);
            this.tb1CustomerVoorvoegsel.TabIndex = 26;
            this.tb1CustomerVoorvoegsel.TextOld = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ScriptaTextDUT = null;
            this.label7.ScriptaTextENG = null;
            this.label7.ContextHelpID = "label7";
            this.label7.Location = new System.Drawing.Point(12, 97);
            this.label7.Name = "label7";
            this.label7.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label7.ScriptaVeld = false;
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Voorvoegsel";
            // 
            // tb2CustomerBeterSys
            // 
            this.tb2CustomerBeterSys.ScriptaTextDUT = null;
            this.tb2CustomerBeterSys.ScriptaTextENG = null;
            this.tb2CustomerBeterSys.ContextHelpID = "tb2CustomerBeterSys";
            this.tb2CustomerBeterSys.Location = new System.Drawing.Point(351, 223);
            this.tb2CustomerBeterSys.Name = "tb2CustomerBeterSys";
            this.tb2CustomerBeterSys.ScriptaDbType = null;
            this.tb2CustomerBeterSys.ScriptaDoubleVeld = false;
            this.tb2CustomerBeterSys.ScriptaHelpNummer = 0;
            this.tb2CustomerBeterSys.ScriptaVeld = false;
            this.tb2CustomerBeterSys.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerBeterSys.TabIndex = 31;
            this.tb2CustomerBeterSys.TextOld = null;
            this.tb2CustomerBeterSys.Leave += new System.EventHandler(this.tb2CustomerBeterSys_Leave);
            this.tb2CustomerBeterSys.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerBeterSys_MouseDoubleClick);
            // 
            // tb1CustomerBeterSys
            // 
            this.tb1CustomerBeterSys.ScriptaTextDUT = null;
            this.tb1CustomerBeterSys.ScriptaTextENG = null;
            this.tb1CustomerBeterSys.ContextHelpID = "tb1CustomerBeterSys";
            this.tb1CustomerBeterSys.Location = new System.Drawing.Point(137, 223);
            this.tb1CustomerBeterSys.Name = "tb1CustomerBeterSys";
            this.tb1CustomerBeterSys.ScriptaDbType = null;
            this.tb1CustomerBeterSys.ScriptaDoubleVeld = false;
            this.tb1CustomerBeterSys.ScriptaHelpNummer = 0;
            this.tb1CustomerBeterSys.ScriptaVeld = false;
            this.tb1CustomerBeterSys.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerBeterSys.TabIndex = 29;
            this.tb1CustomerBeterSys.TextOld = null;
            this.tb1CustomerBeterSys.Leave += new System.EventHandler(this.tb1CustomerBeterSys_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ScriptaTextDUT = null;
            this.label8.ScriptaTextENG = null;
            this.label8.ContextHelpID = "label8";
            this.label8.Location = new System.Drawing.Point(12, 226);
            this.label8.Name = "label8";
            this.label8.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label8.ScriptaVeld = false;
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Patientnummer";
            // 
            // knDossierHoofd
            // 
            this.knDossierHoofd.ContextHelpID = "FrmCRMBasis.knDossierHoofd";
            this.knDossierHoofd.Location = new System.Drawing.Point(251, 220);
            this.knDossierHoofd.Name = "knDossierHoofd";
            this.knDossierHoofd.pubBijbehorendeTextBox = null;
            this.knDossierHoofd.ScriptaVeld = false;
            this.knDossierHoofd.Size = new System.Drawing.Size(75, 23);
            this.knDossierHoofd.TabIndex = 32;
            this.knDossierHoofd.Text = "Dossier";
            ScriptaTip1.SetToolTip(this.knDossierHoofd, "Open het patientdossier op een apart tabblad");
            this.knDossierHoofd.UseVisualStyleBackColor = true;
            this.knDossierHoofd.Click += new System.EventHandler(this.knDossierHoofd_Click);
            // 
            // knDossierSub
            // 
            this.knDossierSub.ContextHelpID = "FrmCRMBasis.knDossierSub";
            this.knDossierSub.Location = new System.Drawing.Point(465, 221);
            this.knDossierSub.Name = "knDossierSub";
            this.knDossierSub.pubBijbehorendeTextBox = null;
            this.knDossierSub.ScriptaVeld = false;
            this.knDossierSub.Size = new System.Drawing.Size(75, 23);
            this.knDossierSub.TabIndex = 33;
            this.knDossierSub.Text = "Dossier";
            ScriptaTip1.SetToolTip(this.knDossierSub, "Open het patientdossier op een apart tabblad");
            this.knDossierSub.UseVisualStyleBackColor = true;
            this.knDossierSub.Click += new System.EventHandler(this.knDossierHoofd_Click);
            // 
            // tb2CustomerInitials
            // 
            this.tb2CustomerInitials.ScriptaTextDUT = null;
            this.tb2CustomerInitials.ScriptaTextENG = null;
            this.tb2CustomerInitials.ContextHelpID = "tb2CustomerInitials";
            this.tb2CustomerInitials.Location = new System.Drawing.Point(351, 145);
            this.tb2CustomerInitials.Name = "tb2CustomerInitials";
            this.tb2CustomerInitials.ScriptaDbType = null;
            this.tb2CustomerInitials.ScriptaDoubleVeld = false;
            this.tb2CustomerInitials.ScriptaHelpNummer = 0;
            this.tb2CustomerInitials.ScriptaVeld = false;
            this.tb2CustomerInitials.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerInitials.TabIndex = 36;
            this.tb2CustomerInitials.TextOld = null;
            this.tb2CustomerInitials.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerInitials_MouseDoubleClick);
            // 
            // tb1CustomerInitials
            // 
            this.tb1CustomerInitials.ScriptaTextDUT = null;
            this.tb1CustomerInitials.ScriptaTextENG = null;
            this.tb1CustomerInitials.ContextHelpID = "tb1CustomerInitials";
            this.tb1CustomerInitials.Location = new System.Drawing.Point(137, 145);
            this.tb1CustomerInitials.Name = "tb1CustomerInitials";
            this.tb1CustomerInitials.ScriptaDbType = null;
            this.tb1CustomerInitials.ScriptaDoubleVeld = false;
            this.tb1CustomerInitials.ScriptaHelpNummer = 0;
            this.tb1CustomerInitials.ScriptaVeld = false;
            this.tb1CustomerInitials.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerInitials.TabIndex = 34;
            this.tb1CustomerInitials.TextOld = null;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ScriptaTextDUT = null;
            this.label9.ScriptaTextENG = null;
            this.label9.ContextHelpID = "label9";
            this.label9.Location = new System.Drawing.Point(12, 148);
            this.label9.Name = "label9";
            this.label9.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label9.ScriptaVeld = false;
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Voorletters";
            // 
            // tb2CustomerStraat
            // 
            this.tb2CustomerStraat.ScriptaTextDUT = null;
            this.tb2CustomerStraat.ScriptaTextENG = null;
            this.tb2CustomerStraat.ContextHelpID = "tb2CustomerStraat";
            this.tb2CustomerStraat.Location = new System.Drawing.Point(351, 250);
            this.tb2CustomerStraat.Name = "tb2CustomerStraat";
            this.tb2CustomerStraat.ScriptaDbType = null;
            this.tb2CustomerStraat.ScriptaDoubleVeld = false;
            this.tb2CustomerStraat.ScriptaHelpNummer = 0;
            this.tb2CustomerStraat.ScriptaVeld = false;
            this.tb2CustomerStraat.Size = new System.Drawing.Size(189, 20);
            this.tb2CustomerStraat.TabIndex = 39;
            this.tb2CustomerStraat.TextOld = null;
            this.tb2CustomerStraat.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerStraat_MouseDoubleClick);
            // 
            // tb1CustomerStraat
            // 
            this.tb1CustomerStraat.ScriptaTextDUT = null;
            this.tb1CustomerStraat.ScriptaTextENG = null;
            this.tb1CustomerStraat.ContextHelpID = "tb1CustomerStraat";
            this.tb1CustomerStraat.Location = new System.Drawing.Point(137, 250);
            this.tb1CustomerStraat.Name = "tb1CustomerStraat";
            this.tb1CustomerStraat.ScriptaDbType = null;
            this.tb1CustomerStraat.ScriptaDoubleVeld = false;
            this.tb1CustomerStraat.ScriptaHelpNummer = 0;
            this.tb1CustomerStraat.ScriptaVeld = false;
            this.tb1CustomerStraat.Size = new System.Drawing.Size(189, 20);
            this.tb1CustomerStraat.TabIndex = 37;
            this.tb1CustomerStraat.TextOld = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ScriptaTextDUT = null;
            this.label10.ScriptaTextENG = null;
            this.label10.ContextHelpID = "label10";
            this.label10.Location = new System.Drawing.Point(12, 253);
            this.label10.Name = "label10";
            this.label10.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label10.ScriptaVeld = false;
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "Straat";
            // 
            // tb2CustomerHuisnummer
            // 
            this.tb2CustomerHuisnummer.ScriptaTextDUT = null;
            this.tb2CustomerHuisnummer.ScriptaTextENG = null;
            this.tb2CustomerHuisnummer.ContextHelpID = "tb2CustomerHuisnummer";
            this.tb2CustomerHuisnummer.Location = new System.Drawing.Point(351, 276);
            this.tb2CustomerHuisnummer.Name = "tb2CustomerHuisnummer";
            this.tb2CustomerHuisnummer.ScriptaDbType = null;
            this.tb2CustomerHuisnummer.ScriptaDoubleVeld = false;
            this.tb2CustomerHuisnummer.ScriptaHelpNummer = 0;
            this.tb2CustomerHuisnummer.ScriptaVeld = false;
            this.tb2CustomerHuisnummer.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerHuisnummer.TabIndex = 42;
            this.tb2CustomerHuisnummer.TextOld = null;
            this.tb2CustomerHuisnummer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerHuisnummer_MouseDoubleClick);
            // 
            // tb1CustomerHuisnummer
            // 
            this.tb1CustomerHuisnummer.ScriptaTextDUT = null;
            this.tb1CustomerHuisnummer.ScriptaTextENG = null;
            this.tb1CustomerHuisnummer.ContextHelpID = "tb1CustomerHuisnummer";
            this.tb1CustomerHuisnummer.Location = new System.Drawing.Point(137, 276);
            this.tb1CustomerHuisnummer.Name = "tb1CustomerHuisnummer";
            this.tb1CustomerHuisnummer.ScriptaDbType = null;
            this.tb1CustomerHuisnummer.ScriptaDoubleVeld = false;
            this.tb1CustomerHuisnummer.ScriptaHelpNummer = 0;
            this.tb1CustomerHuisnummer.ScriptaVeld = false;
            this.tb1CustomerHuisnummer.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerHuisnummer.TabIndex = 40;
            this.tb1CustomerHuisnummer.TextOld = null;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ScriptaTextDUT = null;
            this.label11.ScriptaTextENG = null;
            this.label11.ContextHelpID = "label11";
            this.label11.Location = new System.Drawing.Point(12, 279);
            this.label11.Name = "label11";
            this.label11.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label11.ScriptaVeld = false;
            this.label11.Size = new System.Drawing.Size(123, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Huisnummer/toevoeging";
            // 
            // tb2CustomerHuisnummerToevoeging
            // 
            this.tb2CustomerHuisnummerToevoeging.ScriptaTextDUT = null;
            this.tb2CustomerHuisnummerToevoeging.ScriptaTextENG = null;
            this.tb2CustomerHuisnummerToevoeging.ContextHelpID = "tb2CustomerHuisnummerToevoeging";
            this.tb2CustomerHuisnummerToevoeging.Location = new System.Drawing.Point(448, 276);
            this.tb2CustomerHuisnummerToevoeging.Name = "tb2CustomerHuisnummerToevoeging";
            this.tb2CustomerHuisnummerToevoeging.ScriptaDbType = null;
            this.tb2CustomerHuisnummerToevoeging.ScriptaDoubleVeld = false;
            this.tb2CustomerHuisnummerToevoeging.ScriptaHelpNummer = 0;
            this.tb2CustomerHuisnummerToevoeging.ScriptaVeld = false;
            this.tb2CustomerHuisnummerToevoeging.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerHuisnummerToevoeging.TabIndex = 44;
            this.tb2CustomerHuisnummerToevoeging.TextOld = null;
            this.tb2CustomerHuisnummerToevoeging.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerHuisnummerToevoeging_MouseDoubleClick);
            // 
            // tb1CustomerHuisnummerToevoeging
            // 
            this.tb1CustomerHuisnummerToevoeging.ScriptaTextDUT = null;
            this.tb1CustomerHuisnummerToevoeging.ScriptaTextENG = null;
            this.tb1CustomerHuisnummerToevoeging.ContextHelpID = "tb1CustomerHuisnummerToevoeging";
            this.tb1CustomerHuisnummerToevoeging.Location = new System.Drawing.Point(234, 276);
            this.tb1CustomerHuisnummerToevoeging.Name = "tb1CustomerHuisnummerToevoeging";
            this.tb1CustomerHuisnummerToevoeging.ScriptaDbType = null;
            this.tb1CustomerHuisnummerToevoeging.ScriptaDoubleVeld = false;
            this.tb1CustomerHuisnummerToevoeging.ScriptaHelpNummer = 0;
            this.tb1CustomerHuisnummerToevoeging.ScriptaVeld = false;
            this.tb1CustomerHuisnummerToevoeging.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerHuisnummerToevoeging.TabIndex = 43;
            this.tb1CustomerHuisnummerToevoeging.TextOld = null;
            // 
            // tb2CustomerPostCode
            // 
            this.tb2CustomerPostCode.ScriptaTextDUT = null;
            this.tb2CustomerPostCode.ScriptaTextENG = null;
            this.tb2CustomerPostCode.ContextHelpID = "tb2CustomerPostCode";
            this.tb2CustomerPostCode.Location = new System.Drawing.Point(351, 302);
            this.tb2CustomerPostCode.Name = "tb2CustomerPostCode";
            this.tb2CustomerPostCode.ScriptaDbType = null;
            this.tb2CustomerPostCode.ScriptaDoubleVeld = false;
            this.tb2CustomerPostCode.ScriptaHelpNummer = 0;
            this.tb2CustomerPostCode.ScriptaVeld = false;
            this.tb2CustomerPostCode.Size = new System.Drawing.Size(92, 20);
            this.tb2CustomerPostCode.TabIndex = 47;
            this.tb2CustomerPostCode.TextOld = null;
            this.tb2CustomerPostCode.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerPostCode_MouseDoubleClick);
            // 
            // tb1CustomerPostCode
            // 
            this.tb1CustomerPostCode.ScriptaTextDUT = null;
            this.tb1CustomerPostCode.ScriptaTextENG = null;
            this.tb1CustomerPostCode.ContextHelpID = "tb1CustomerPostCode";
            this.tb1CustomerPostCode.Location = new System.Drawing.Point(137, 302);
            this.tb1CustomerPostCode.Name = "tb1CustomerPostCode";
            this.tb1CustomerPostCode.ScriptaDbType = null;
            this.tb1CustomerPostCode.ScriptaDoubleVeld = false;
            this.tb1CustomerPostCode.ScriptaHelpNummer = 0;
            this.tb1CustomerPostCode.ScriptaVeld = false;
            this.tb1CustomerPostCode.Size = new System.Drawing.Size(89, 20);
            this.tb1CustomerPostCode.TabIndex = 45;
            this.tb1CustomerPostCode.TextOld = null;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ScriptaTextDUT = null;
            this.label12.ScriptaTextENG = null;
            this.label12.ContextHelpID = "label12";
            this.label12.Location = new System.Drawing.Point(12, 305);
            this.label12.Name = "label12";
            this.label12.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label12.ScriptaVeld = false;
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 46;
            this.label12.Text = "Postcode";
            // 
            // tb2CustomerPlaats
            // 
            this.tb2CustomerPlaats.ScriptaTextDUT = null;
            this.tb2CustomerPlaats.ScriptaTextENG = null;
            this.tb2CustomerPlaats.ContextHelpID = "tb2CustomerPlaats";
            this.tb2CustomerPlaats.Location = new System.Drawing.Point(351, 328);
            this.tb2CustomerPlaats.Name = "tb2CustomerPlaats";
            this.tb2CustomerPlaats.ScriptaDbType = null;
            this.tb2CustomerPlaats.ScriptaDoubleVeld = false;
            this.tb2CustomerPlaats.ScriptaHelpNummer = 0;
            this.tb2CustomerPlaats.ScriptaVeld = false;
            this.tb2CustomerPlaats.Size = new System.Drawing.Size(189, 20);
            this.tb2CustomerPlaats.TabIndex = 50;
            this.tb2CustomerPlaats.TextOld = null;
            this.tb2CustomerPlaats.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerPlaats_MouseDoubleClick);
            // 
            // tb1CustomerPlaats
            // 
            this.tb1CustomerPlaats.ScriptaTextDUT = null;
            this.tb1CustomerPlaats.ScriptaTextENG = null;
            this.tb1CustomerPlaats.ContextHelpID = "tb1CustomerPlaats";
            this.tb1CustomerPlaats.Location = new System.Drawing.Point(137, 328);
            this.tb1CustomerPlaats.Name = "tb1CustomerPlaats";
            this.tb1CustomerPlaats.ScriptaDbType = null;
            this.tb1CustomerPlaats.ScriptaDoubleVeld = false;
            this.tb1CustomerPlaats.ScriptaHelpNummer = 0;
            this.tb1CustomerPlaats.ScriptaVeld = false;
            this.tb1CustomerPlaats.Size = new System.Drawing.Size(189, 20);
            this.tb1CustomerPlaats.TabIndex = 48;
            this.tb1CustomerPlaats.TextOld = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ScriptaTextDUT = null;
            this.label13.ScriptaTextENG = null;
            this.label13.ContextHelpID = "label13";
            this.label13.Location = new System.Drawing.Point(12, 331);
            this.label13.Name = "label13";
            this.label13.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label13.ScriptaVeld = false;
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "Plaats";
            // 
            // tb2CustomerEmail
            // 
            this.tb2CustomerEmail.ScriptaTextDUT = null;
            this.tb2CustomerEmail.ScriptaTextENG = null;
            this.tb2CustomerEmail.ContextHelpID = "tb2CustomerEmail";
            this.tb2CustomerEmail.Location = new System.Drawing.Point(351, 354);
            this.tb2CustomerEmail.Name = "tb2CustomerEmail";
            this.tb2CustomerEmail.ScriptaDbType = null;
            this.tb2CustomerEmail.ScriptaDoubleVeld = false;
            this.tb2CustomerEmail.ScriptaHelpNummer = 0;
            this.tb2CustomerEmail.ScriptaVeld = false;
            this.tb2CustomerEmail.Size = new System.Drawing.Size(189, 20);
            this.tb2CustomerEmail.TabIndex = 53;
            this.tb2CustomerEmail.TextOld = null;
            this.tb2CustomerEmail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerEmail_MouseDoubleClick);
            // 
            // tb1CustomerEmail
            // 
            this.tb1CustomerEmail.ScriptaTextDUT = null;
            this.tb1CustomerEmail.ScriptaTextENG = null;
            this.tb1CustomerEmail.ContextHelpID = "tb1CustomerEmail";
            this.tb1CustomerEmail.Location = new System.Drawing.Point(137, 354);
            this.tb1CustomerEmail.Name = "tb1CustomerEmail";
            this.tb1CustomerEmail.ScriptaDbType = null;
            this.tb1CustomerEmail.ScriptaDoubleVeld = false;
            this.tb1CustomerEmail.ScriptaHelpNummer = 0;
            this.tb1CustomerEmail.ScriptaVeld = false;
            this.tb1CustomerEmail.Size = new System.Drawing.Size(189, 20);
            this.tb1CustomerEmail.TabIndex = 51;
            this.tb1CustomerEmail.TextOld = null;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ScriptaTextDUT = null;
            this.label14.ScriptaTextENG = null;
            this.label14.ContextHelpID = "label14";
            this.label14.Location = new System.Drawing.Point(12, 357);
            this.label14.Name = "label14";
            this.label14.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label14.ScriptaVeld = false;
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "EMail";
            // 
            // tb2CustomerNote
            // 
            this.tb2CustomerNote.ScriptaTextDUT = null;
            this.tb2CustomerNote.ScriptaTextENG = null;
            this.tb2CustomerNote.ContextHelpID = "tb2CustomerNote";
            this.tb2CustomerNote.Location = new System.Drawing.Point(351, 380);
            this.tb2CustomerNote.Multiline = true;
            this.tb2CustomerNote.Name = "tb2CustomerNote";
            this.tb2CustomerNote.ScriptaDbType = null;
            this.tb2CustomerNote.ScriptaDoubleVeld = false;
            this.tb2CustomerNote.ScriptaHelpNummer = 0;
            this.tb2CustomerNote.ScriptaVeld = false;
            this.tb2CustomerNote.Size = new System.Drawing.Size(189, 83);
            this.tb2CustomerNote.TabIndex = 56;
            this.tb2CustomerNote.TextOld = null;
            this.tb2CustomerNote.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb2CustomerNote_MouseDoubleClick);
            // 
            // tb1CustomerNote
            // 
            this.tb1CustomerNote.ScriptaTextDUT = null;
            this.tb1CustomerNote.ScriptaTextENG = null;
            this.tb1CustomerNote.ContextHelpID = "tb1CustomerNote";
            this.tb1CustomerNote.Location = new System.Drawing.Point(137, 380);
            this.tb1CustomerNote.Multiline = true;
            this.tb1CustomerNote.Name = "tb1CustomerNote";
            this.tb1CustomerNote.ScriptaDbType = null;
            this.tb1CustomerNote.ScriptaDoubleVeld = false;
            this.tb1CustomerNote.ScriptaHelpNummer = 0;
            this.tb1CustomerNote.ScriptaVeld = false;
            this.tb1CustomerNote.Size = new System.Drawing.Size(189, 83);
            this.tb1CustomerNote.TabIndex = 54;
            this.tb1CustomerNote.TextOld = null;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ScriptaTextDUT = null;
            this.label15.ScriptaTextENG = null;
            this.label15.ContextHelpID = "label15";
            this.label15.Location = new System.Drawing.Point(12, 383);
            this.label15.Name = "label15";
            this.label15.ScriptaDatum = new System.DateTime(((long)(0)));
            this.label15.ScriptaVeld = false;
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 55;
            this.label15.Text = "Aantekening";
            // 
            // FrmCRMCustomerMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 475);
            this.Controls.Add(this.tb2CustomerNote);
            this.Controls.Add(this.tb1CustomerNote);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tb2CustomerEmail);
            this.Controls.Add(this.tb1CustomerEmail);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tb2CustomerPlaats);
            this.Controls.Add(this.tb1CustomerPlaats);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tb2CustomerPostCode);
            this.Controls.Add(this.tb1CustomerPostCode);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tb2CustomerHuisnummerToevoeging);
            this.Controls.Add(this.tb1CustomerHuisnummerToevoeging);
            this.Controls.Add(this.tb2CustomerHuisnummer);
            this.Controls.Add(this.tb1CustomerHuisnummer);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tb2CustomerStraat);
            this.Controls.Add(this.tb1CustomerStraat);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tb2CustomerInitials);
            this.Controls.Add(this.tb1CustomerInitials);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.knDossierSub);
            this.Controls.Add(this.knDossierHoofd);
            this.Controls.Add(this.tb2CustomerBeterSys);
            this.Controls.Add(this.tb1CustomerBeterSys);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tb2CustomerVoorvoegsel);
            this.Controls.Add(this.tb1CustomerVoorvoegsel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb2CustomerSex);
            this.Controls.Add(this.tb1CustomerSex);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb2CustomerBirthDate);
            this.Controls.Add(this.tb1CustomerBirthDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb2CustomerFirstName);
            this.Controls.Add(this.tb1CustomerFirstName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb2CustomerLastName);
            this.Controls.Add(this.tb1CustomerLastName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb1CustomerNumber);
            this.Controls.Add(this.tb2CustomerNumber);
            this.Controls.Add(this.label2);
            this.Name = "FrmCRMCustomerMerge";
            this.Text = "FrmCRMCustomerMerge";
            this.Load += new System.EventHandler(this.FrmCRMCustomerMerge_Load);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tb2CustomerNumber, 0);
            this.Controls.SetChildIndex(this.tb1CustomerNumber, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.Controls.SetChildIndex(this.knBewaar, 0);
            this.Controls.SetChildIndex(this.lblKeyValue, 0);
            this.Controls.SetChildIndex(this.tbKeyValue, 0);
            this.Controls.SetChildIndex(this.lblDatum, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruiker, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.lblComputer, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tb1CustomerLastName, 0);
            this.Controls.SetChildIndex(this.tb2CustomerLastName, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tb1CustomerFirstName, 0);
            this.Controls.SetChildIndex(this.tb2CustomerFirstName, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.tb1CustomerBirthDate, 0);
            this.Controls.SetChildIndex(this.tb2CustomerBirthDate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tb1CustomerSex, 0);
            this.Controls.SetChildIndex(this.tb2CustomerSex, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.tb1CustomerVoorvoegsel, 0);
            this.Controls.SetChildIndex(this.tb2CustomerVoorvoegsel, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.tb1CustomerBeterSys, 0);
            this.Controls.SetChildIndex(this.tb2CustomerBeterSys, 0);
            this.Controls.SetChildIndex(this.knDossierHoofd, 0);
            this.Controls.SetChildIndex(this.knDossierSub, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.tb1CustomerInitials, 0);
            this.Controls.SetChildIndex(this.tb2CustomerInitials, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.tb1CustomerStraat, 0);
            this.Controls.SetChildIndex(this.tb2CustomerStraat, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.tb1CustomerHuisnummer, 0);
            this.Controls.SetChildIndex(this.tb2CustomerHuisnummer, 0);
            this.Controls.SetChildIndex(this.tb1CustomerHuisnummerToevoeging, 0);
            this.Controls.SetChildIndex(this.tb2CustomerHuisnummerToevoeging, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.tb1CustomerPostCode, 0);
            this.Controls.SetChildIndex(this.tb2CustomerPostCode, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.tb1CustomerPlaats, 0);
            this.Controls.SetChildIndex(this.tb2CustomerPlaats, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.tb1CustomerEmail, 0);
            this.Controls.SetChildIndex(this.tb2CustomerEmail, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.tb1CustomerNote, 0);
            this.Controls.SetChildIndex(this.tb2CustomerNote, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Doorklikvelden

        /// <summary>
        /// The tb1 fields hold the main record and the tb2 fields the sub record. DubbelKlik relies
        /// on each double-clickable tb2 field having a tb1 twin with the same suffix, so renaming
        /// only one side breaks the copy.
        /// </summary>
        private ScriptaTextBox tb1CustomerNumber;
        private ScriptaTextBox tb2CustomerNumber;
        private ScriptaLabel label1;
        private ScriptaLabel label2;
        private ScriptaTextBox tb1CustomerLastName;
        private ScriptaLabel label3;
        private ScriptaTextBox tb2CustomerLastName;
        private ScriptaTextBox tb2CustomerFirstName;
        private ScriptaTextBox tb1CustomerFirstName;
        private ScriptaLabel label4;
        private ScriptaTextBox tb2CustomerBirthDate;
        private ScriptaTextBox tb1CustomerBirthDate;
        private ScriptaLabel label5;
        private ScriptaTextBox tb2CustomerSex;
        private ScriptaTextBox tb1CustomerSex;
        private ScriptaLabel label6;
        private ScriptaTextBox tb2CustomerVoorvoegsel;
        private ScriptaTextBox tb1CustomerVoorvoegsel;
        private ScriptaLabel label7;
        /// <summary>
        /// The CustomerBeterSys boxes hold patient numbers. BewaarAsync compares them, and the
        /// Dossier buttons open them.
        /// </summary>
        private ScriptaTextBox tb2CustomerBeterSys;
        private ScriptaTextBox tb1CustomerBeterSys;
        private ScriptaLabel label8;
        private ScriptaButton knDossierHoofd;
        private ScriptaButton knDossierSub;
        private ScriptaTextBox tb2CustomerInitials;
        private ScriptaTextBox tb1CustomerInitials;
        private ScriptaLabel label9;
        private ScriptaTextBox tb2CustomerStraat;
        private ScriptaTextBox tb1CustomerStraat;
        private ScriptaLabel label10;
        private ScriptaTextBox tb2CustomerHuisnummer;
        private ScriptaTextBox tb1CustomerHuisnummer;
        private ScriptaLabel label11;
        private ScriptaTextBox tb2CustomerHuisnummerToevoeging;
        private ScriptaTextBox tb1CustomerHuisnummerToevoeging;
        private ScriptaTextBox tb2CustomerPostCode;
        private ScriptaTextBox tb1CustomerPostCode;
        private ScriptaLabel label12;
        private ScriptaTextBox tb2CustomerPlaats;
        private ScriptaTextBox tb1CustomerPlaats;
        private ScriptaLabel label13;
        private ScriptaTextBox tb2CustomerEmail;
        private ScriptaTextBox tb1CustomerEmail;
        private ScriptaLabel label14;
        private ScriptaTextBox tb2CustomerNote;
        private ScriptaTextBox tb1CustomerNote;
        private ScriptaLabel label15;
        #endregion

    }


}
