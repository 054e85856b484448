/*
 * Lets the user look up customers of the current branch by postcode, place, e-mail or phone number
 * and pick one of the hits. knZoek_Click turns the filled fields into one parameterized MySQL
 * query and binds the result to dgvKlanten, whose columns FrmCRMZoekBijzonder_Load adds under the
 * same names as the selected fields. A click on a Kies cell, or a double-click on any row, stores
 * that row's customer number in pubCustomerNumber, sets DialogResult to OK and closes. Sluiten or
 * Escape leaves it at 0, so the caller reads pubCustomerNumber once the dialog has closed.
 */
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
    /// Dialog for a special customer search (ShowDialog / Dispose): by postcode, place, e-mail
    /// address or phone number instead of number, birth date or name. The hits are listed; Kies
    /// puts the customer number in pubCustomerNumber and closes.
    /// </summary>
    public class FrmCRMZoekBijzonder : Form
    {
        public int pubCustomerNumber { get; set; }   // > 0 when a customer was picked (property: avoids CS1690)

        public FrmCRMZoekBijzonder()
        {
            // Builds the controls and wires the event handlers, so it must run before Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// Every filled field narrows the search. Postcode and phone number are compared without
        /// spaces (and the phone number without dashes), so "1234 AB" finds "1234AB" and
        /// "06-123 45678" finds "0612345678". Postcode and place match on their start, e-mail and
        /// phone number anywhere.
        /// </summary>
        private void knZoek_Click(object sender, EventArgs e)
        {
            // Spaces anywhere are removed, so " 12 34" becomes "1234"; with the trailing % added
            // below it matches any stored postcode that starts with 1234, such as "1234 AB".
            string PostCode = tbPostCode.Text.Replace(" ", "").Trim();
            string Plaats = tbPlaats.Text.Trim();
            string EMail = tbEmail.Text.Trim();
            // Keeps only letters and digits, so "+31 (6) 123-456" becomes "316123456" and "06-12"
            // becomes "0612".
            string Telefoon = new string(tbTelefoon.Text.Where(char.IsLetterOrDigit).ToArray());

            // Without this check the query would keep only the CustomerNumber > 0 condition and
            // list up to 500 unfiltered customers.
            if (PostCode == "" && Plaats == "" && EMail == "" && Telefoon == "")
            {
                ScriptaMessageBoxNew.Show("Vul minstens één zoekcriterium in", "Zoeken");
                return;
            }

            // The branch number picks the table, for example branch 3 reads BS03CRMCustomers;
            // distinct matters once the phone table is joined.
            string sql = "Select distinct Customers.CustomerNumber, Customers.CustomerInitials, Customers.CustomerVoorvoegsel, Customers.CustomerLastName, Customers.CustomerBirthDate, " +
                         " Customers.CustomerStraat, Customers.CustomerHuisnummer, Customers.CustomerPostCode, Customers.CustomerPlaats, Customers.CustomerEmail " +
                         " from BS" + Program.VestigingString + "CRMCustomers as Customers ";
            // Starts with a condition that is always present, so every optional filter below can
            // begin with "and"; rows with a customer number of 0 or less never appear.
            string Where = " where Customers.CustomerNumber > 0 ";
            var Parameters = new Dictionary<string, object>();

            if (Telefoon != "")
            {
                // The join is added only when a phone number is searched, because it yields one
                // row per matching phone number and drops customers without any phone row.
                sql = sql + " inner join BS" + Program.VestigingString + "CRMCustomerPhoneNumbers as Phone on Phone.CustomerNumber = Customers.CustomerNumber ";
                Where = Where + " and Replace(Replace(Phone.PhoneNumber, ' ', ''), '-', '') like @Telefoon ";
                // The % on both sides matches anywhere, so "0612" finds "0612345678" as well as
                // "0206120000".
                Parameters.Add("@Telefoon", "%" + Telefoon + "%");
            }
            if (PostCode != "")
            {
                Where = Where + " and Replace(Customers.CustomerPostCode, ' ', '') like @PostCode ";
                Parameters.Add("@PostCode", PostCode + "%");
            }
            if (Plaats != "")
            {
                Where = Where + " and Customers.CustomerPlaats like @Plaats ";
                Parameters.Add("@Plaats", Plaats + "%");
            }
            if (EMail != "")
            {
                Where = Where + " and Customers.CustomerEmail like @EMail ";
                Parameters.Add("@EMail", "%" + EMail + "%");
            }

            // The user's text only reaches MySQL through the parameters; "limit 0,500" returns at
            // most 500 rows, so the count below never exceeds 500.
            DataTable dtKlanten = ScriptaMySql.dtParameters(sql + Where + " order by Customers.CustomerLastName, Customers.CustomerNumber limit 0,500;", Parameters);

            // Binding replaces the previous hits, so an empty result also clears the grid before
            // the message appears.
            dgvKlanten.DataSource = dtKlanten;
            tbAantal.Text = dtKlanten.Rows.Count.ToString() + " gevonden";
            if (dtKlanten.Rows.Count == 0)
            {
                ScriptaMessageBoxNew.Show("Geen klant gevonden met deze gegevens", "Zoeken");
            }
        }

        private void FrmCRMZoekBijzonder_Load(object sender, EventArgs e)
        {
            // Stays 0 until a row is chosen, so closing in any other way reports no customer.
            pubCustomerNumber = 0;

            // CellClick reads the cell "CustomerNumber" and the button "knKies" by name.
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerNumber", "Klant", "CustomerNumber", 6, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerInitials", "Voorl.", "CustomerInitials", 5, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerVoorvoegsel", "Tv.", "CustomerVoorvoegsel", 4, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerLastName", "Achternaam", "CustomerLastName", 20, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerBirthDate", "Geboren", "CustomerBirthDate", 10, -1, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerStraat", "Straat", "CustomerStraat", 15, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerHuisnummer", "Nr", "CustomerHuisnummer", 4, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerPostCode", "Postcode", "CustomerPostCode", 7, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerPlaats", "Plaats", "CustomerPlaats", 12, 0, "", "L", false, true, false, false, "");
            ScriptaUtil.Formulieren.AddTekstKolom(dgvKlanten, "CustomerEmail", "E-mail", "CustomerEmail", 18, 0, "", "L", false, true, false, false, "");
            // The button column is named knKies; both CellClick and CellDoubleClick find it by
            // that name.
            ScriptaUtil.Formulieren.AddButtonKolom(dgvKlanten, "knKies", "Kies", 5, "Kies deze klant");
        }

        private void dgvKlanten_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports -1 and chooses nothing.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            // Clicks on the other cells only select the row and choose nothing.
            if (dgvKlanten.Columns[e.ColumnIndex].Name == "knKies")
            {
                pubCustomerNumber = Convert.ToInt32(dgvKlanten.Rows[e.RowIndex].Cells["CustomerNumber"].Value);
                // The caller sees OK only on this path; knSluit carries DialogResult Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dgvKlanten_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a row counts as Kies on that row.
            if (e.RowIndex == -1) return;
            // Passes the Kies column index instead of the clicked one, so the name check in
            // CellClick succeeds even for a double-click on the row header, whose column index is
            // -1.
            dgvKlanten_CellClick(sender, new DataGridViewCellEventArgs(dgvKlanten.Columns["knKies"].Index, e.RowIndex));
        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            // Also runs on Escape, because knSluit is the form's CancelButton.
            pubCustomerNumber = 0;
            Close();
        }

        #region InitializeComponent

        /// <summary>
        /// Owns toolTip1 and is disposed with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ScriptaLabel lblPostCode;
        private ScriptaTextBox tbPostCode;
        private ScriptaLabel lblPlaats;
        private ScriptaTextBox tbPlaats;
        private ScriptaLabel lblEmail;
        private ScriptaTextBox tbEmail;
        private ScriptaLabel lblTelefoon;
        private ScriptaTextBox tbTelefoon;
        private ScriptaButton knZoek;
        private ScriptaButton knSluit;
        /// <summary>
        /// Read-only box that shows the hit count after each search.
        /// </summary>
        private ScriptaTextBox tbAantal;
        private ScriptaDataGridView dgvKlanten;
        private ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets AcceptButton to knZoek so Enter starts a search, and turns off AutoGenerateColumns
        /// so the grid shows only the columns added in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPostCode = new ScriptaUtil.ScriptaLabel();
            this.tbPostCode = new ScriptaUtil.ScriptaTextBox();
            this.lblPlaats = new ScriptaUtil.ScriptaLabel();
            this.tbPlaats = new ScriptaUtil.ScriptaTextBox();
            this.lblEmail = new ScriptaUtil.ScriptaLabel();
            this.tbEmail = new ScriptaUtil.ScriptaTextBox();
            this.lblTelefoon = new ScriptaUtil.ScriptaLabel();
            this.tbTelefoon = new ScriptaUtil.ScriptaTextBox();
            this.knZoek = new ScriptaUtil.ScriptaButton();
            this.knSluit = new ScriptaUtil.ScriptaButton();
            this.tbAantal = new ScriptaUtil.ScriptaTextBox();
            this.dgvKlanten = new ScriptaUtil.ScriptaDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKlanten)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPostCode
            // 
            this.lblPostCode.AutoSize = true;
            this.lblPostCode.Location = new System.Drawing.Point(12, 15);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(52, 13);
            this.lblPostCode.TabIndex = 0;
            this.lblPostCode.Text = "Postcode";
            // 
            // tbPostCode
            // 
            this.tbPostCode.Location = new System.Drawing.Point(90, 12);
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Size = new System.Drawing.Size(80, 20);
            this.tbPostCode.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbPostCode, "Postcode of het begin ervan, spaties tellen niet mee");
            // 
            // lblPlaats
            // 
            this.lblPlaats.AutoSize = true;
            this.lblPlaats.Location = new System.Drawing.Point(190, 15);
            this.lblPlaats.Name = "lblPlaats";
            this.lblPlaats.Size = new System.Drawing.Size(37, 13);
            this.lblPlaats.TabIndex = 2;
            this.lblPlaats.Text = "Plaats";
            // 
            // tbPlaats
            // 
            this.tbPlaats.Location = new System.Drawing.Point(240, 12);
            this.tbPlaats.Name = "tbPlaats";
            this.tbPlaats.Size = new System.Drawing.Size(150, 20);
            this.tbPlaats.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbPlaats, "Woonplaats of het begin ervan");
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 41);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 13);
            this.lblEmail.TabIndex = 4;
            this.lblEmail.Text = "E-mail";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(90, 38);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(300, 20);
            this.tbEmail.TabIndex = 5;
            this.toolTip1.SetToolTip(this.tbEmail, "(Deel van) het e-mailadres");
            // 
            // lblTelefoon
            // 
            this.lblTelefoon.AutoSize = true;
            this.lblTelefoon.Location = new System.Drawing.Point(12, 67);
            this.lblTelefoon.Name = "lblTelefoon";
            this.lblTelefoon.Size = new System.Drawing.Size(49, 13);
            this.lblTelefoon.TabIndex = 6;
            this.lblTelefoon.Text = "Telefoon";
            // 
            // tbTelefoon
            // 
            this.tbTelefoon.Location = new System.Drawing.Point(90, 64);
            this.tbTelefoon.Name = "tbTelefoon";
            this.tbTelefoon.Size = new System.Drawing.Size(150, 20);
            this.tbTelefoon.TabIndex = 7;
            this.toolTip1.SetToolTip(this.tbTelefoon, "(Deel van) het telefoonnummer, spaties en streepjes tellen niet mee");
            // 
            // knZoek
            // 
            this.knZoek.Location = new System.Drawing.Point(410, 10);
            this.knZoek.Name = "knZoek";
            this.knZoek.Size = new System.Drawing.Size(75, 23);
            this.knZoek.TabIndex = 8;
            this.knZoek.Text = "&Zoek";
            this.toolTip1.SetToolTip(this.knZoek, "Zoek klanten met alle ingevulde gegevens");
            this.knZoek.UseVisualStyleBackColor = true;
            this.knZoek.Click += new System.EventHandler(this.knZoek_Click);
            // 
            // knSluit
            // 
            this.knSluit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knSluit.Location = new System.Drawing.Point(410, 36);
            this.knSluit.Name = "knSluit";
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 9;
            this.knSluit.Text = "Sluiten";
            this.toolTip1.SetToolTip(this.knSluit, "Sluit zonder een klant te kiezen");
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // tbAantal
            // 
            this.tbAantal.Location = new System.Drawing.Point(410, 64);
            this.tbAantal.Name = "tbAantal";
            this.tbAantal.ReadOnly = true;
            this.tbAantal.Size = new System.Drawing.Size(100, 20);
            this.tbAantal.TabIndex = 10;
            this.tbAantal.TabStop = false;
            // 
            // dgvKlanten
            // 
            this.dgvKlanten.AllowUserToAddRows = false;
            this.dgvKlanten.AllowUserToDeleteRows = false;
            this.dgvKlanten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKlanten.AutoGenerateColumns = false;
            this.dgvKlanten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKlanten.Location = new System.Drawing.Point(12, 96);
            this.dgvKlanten.Name = "dgvKlanten";
            this.dgvKlanten.ReadOnly = true;
            this.dgvKlanten.RowHeadersWidth = 20;
            this.dgvKlanten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKlanten.Size = new System.Drawing.Size(960, 340);
            this.dgvKlanten.TabIndex = 11;
            this.dgvKlanten.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKlanten_CellClick);
            this.dgvKlanten.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKlanten_CellDoubleClick);
            // 
            // FrmCRMZoekBijzonder
            // 
            this.AcceptButton = this.knZoek;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knSluit;
            this.ClientSize = new System.Drawing.Size(984, 448);
            this.Controls.Add(this.dgvKlanten);
            this.Controls.Add(this.tbAantal);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.knZoek);
            this.Controls.Add(this.tbTelefoon);
            this.Controls.Add(this.lblTelefoon);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.tbPlaats);
            this.Controls.Add(this.lblPlaats);
            this.Controls.Add(this.tbPostCode);
            this.Controls.Add(this.lblPostCode);
            this.MinimizeBox = false;
            this.Name = "FrmCRMZoekBijzonder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zoek klant (bijzonder)";
            this.Load += new System.EventHandler(this.FrmCRMZoekBijzonder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKlanten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
