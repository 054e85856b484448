namespace GalsaVio
{
    partial class FrmCRMCustomerStam
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.lblCustomerInitials = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerFirstName = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerVoorvoegsel = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerLastName = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerSex = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerBirthDate = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerStraat = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerPostCode = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerPlaats = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerEmail = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerNote = new ScriptaUtil.ScriptaLabel();
            this.lblCustomerBeterSys = new ScriptaUtil.ScriptaLabel();
            this.lblPhoneNumber = new ScriptaUtil.ScriptaLabel();
            this.lblTelefoonType = new ScriptaUtil.ScriptaLabel();
            this.lblPhoneDescription = new ScriptaUtil.ScriptaLabel();
            this.tbCustomerInitials = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerFirstName = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerVoorvoegsel = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerLastName = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerSex = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerBirthDate = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerStraat = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerHuisnummer = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerHuisnummerToevoeging = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerPostCode = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerPlaats = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerEmail = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerNote = new ScriptaUtil.ScriptaTextBox();
            this.tbCustomerBeterSys = new ScriptaUtil.ScriptaTextBox();
            this.tbPhoneNumber = new ScriptaUtil.ScriptaTextBox();
            this.tbTelefoonType = new ScriptaUtil.ScriptaTextBox();
            this.tbPhoneDescription = new ScriptaUtil.ScriptaTextBox();
            this.knTelefoonToevoegen = new ScriptaUtil.ScriptaButton();
            this.dgvTelefoon = new ScriptaUtil.ScriptaDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelefoon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeyValue
            // 
            this.lblKeyValue.Text = "Klantnummer";
            // 
            // lblCustomerInitials
            // 
            this.lblCustomerInitials.AutoSize = true;
            this.lblCustomerInitials.Location = new System.Drawing.Point(20, 53);
            this.lblCustomerInitials.Name = "lblCustomerInitials";
            this.lblCustomerInitials.TabIndex = 10;
            this.lblCustomerInitials.Text = "Voorletters";
            // 
            // lblCustomerFirstName
            // 
            this.lblCustomerFirstName.AutoSize = true;
            this.lblCustomerFirstName.Location = new System.Drawing.Point(220, 53);
            this.lblCustomerFirstName.Name = "lblCustomerFirstName";
            this.lblCustomerFirstName.TabIndex = 11;
            this.lblCustomerFirstName.Text = "Voornaam";
            // 
            // lblCustomerVoorvoegsel
            // 
            this.lblCustomerVoorvoegsel.AutoSize = true;
            this.lblCustomerVoorvoegsel.Location = new System.Drawing.Point(20, 79);
            this.lblCustomerVoorvoegsel.Name = "lblCustomerVoorvoegsel";
            this.lblCustomerVoorvoegsel.TabIndex = 12;
            this.lblCustomerVoorvoegsel.Text = "Tussenvoegsel";
            // 
            // lblCustomerLastName
            // 
            this.lblCustomerLastName.AutoSize = true;
            this.lblCustomerLastName.Location = new System.Drawing.Point(220, 79);
            this.lblCustomerLastName.Name = "lblCustomerLastName";
            this.lblCustomerLastName.TabIndex = 13;
            this.lblCustomerLastName.Text = "Achternaam";
            // 
            // lblCustomerSex
            // 
            this.lblCustomerSex.AutoSize = true;
            this.lblCustomerSex.Location = new System.Drawing.Point(20, 105);
            this.lblCustomerSex.Name = "lblCustomerSex";
            this.lblCustomerSex.TabIndex = 14;
            this.lblCustomerSex.Text = "Geslacht (m/v)";
            // 
            // lblCustomerBirthDate
            // 
            this.lblCustomerBirthDate.AutoSize = true;
            this.lblCustomerBirthDate.Location = new System.Drawing.Point(220, 105);
            this.lblCustomerBirthDate.Name = "lblCustomerBirthDate";
            this.lblCustomerBirthDate.TabIndex = 15;
            this.lblCustomerBirthDate.Text = "Geboortedatum";
            // 
            // lblCustomerStraat
            // 
            this.lblCustomerStraat.AutoSize = true;
            this.lblCustomerStraat.Location = new System.Drawing.Point(20, 131);
            this.lblCustomerStraat.Name = "lblCustomerStraat";
            this.lblCustomerStraat.TabIndex = 16;
            this.lblCustomerStraat.Text = "Straat, nummer";
            // 
            // lblCustomerPostCode
            // 
            this.lblCustomerPostCode.AutoSize = true;
            this.lblCustomerPostCode.Location = new System.Drawing.Point(20, 157);
            this.lblCustomerPostCode.Name = "lblCustomerPostCode";
            this.lblCustomerPostCode.TabIndex = 17;
            this.lblCustomerPostCode.Text = "Postcode";
            // 
            // lblCustomerPlaats
            // 
            this.lblCustomerPlaats.AutoSize = true;
            this.lblCustomerPlaats.Location = new System.Drawing.Point(220, 157);
            this.lblCustomerPlaats.Name = "lblCustomerPlaats";
            this.lblCustomerPlaats.TabIndex = 18;
            this.lblCustomerPlaats.Text = "Plaats";
            // 
            // lblCustomerEmail
            // 
            this.lblCustomerEmail.AutoSize = true;
            this.lblCustomerEmail.Location = new System.Drawing.Point(20, 183);
            this.lblCustomerEmail.Name = "lblCustomerEmail";
            this.lblCustomerEmail.TabIndex = 19;
            this.lblCustomerEmail.Text = "E-mail";
            // 
            // lblCustomerNote
            // 
            this.lblCustomerNote.AutoSize = true;
            this.lblCustomerNote.Location = new System.Drawing.Point(20, 209);
            this.lblCustomerNote.Name = "lblCustomerNote";
            this.lblCustomerNote.TabIndex = 20;
            this.lblCustomerNote.Text = "Aantekening";
            // 
            // lblCustomerBeterSys
            // 
            this.lblCustomerBeterSys.AutoSize = true;
            this.lblCustomerBeterSys.Location = new System.Drawing.Point(20, 301);
            this.lblCustomerBeterSys.Name = "lblCustomerBeterSys";
            this.lblCustomerBeterSys.TabIndex = 21;
            this.lblCustomerBeterSys.Text = "Patiënt BeterSys";
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(560, 131);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.TabIndex = 22;
            this.lblPhoneNumber.Text = "Telefoon";
            // 
            // lblTelefoonType
            // 
            this.lblTelefoonType.AutoSize = true;
            this.lblTelefoonType.Location = new System.Drawing.Point(675, 131);
            this.lblTelefoonType.Name = "lblTelefoonType";
            this.lblTelefoonType.TabIndex = 23;
            this.lblTelefoonType.Text = "Type";
            // 
            // lblPhoneDescription
            // 
            this.lblPhoneDescription.AutoSize = true;
            this.lblPhoneDescription.Location = new System.Drawing.Point(760, 131);
            this.lblPhoneDescription.Name = "lblPhoneDescription";
            this.lblPhoneDescription.TabIndex = 24;
            this.lblPhoneDescription.Text = "Omschrijving";
            // 
            // tbCustomerInitials
            // 
            this.tbCustomerInitials.Location = new System.Drawing.Point(110, 50);
            this.tbCustomerInitials.Name = "tbCustomerInitials";
            this.tbCustomerInitials.Size = new System.Drawing.Size(80, 20);
            this.tbCustomerInitials.TabIndex = 25;
            this.ScriptaTip1.SetToolTip(this.tbCustomerInitials, "Voorletters, bijvoorbeeld J.P.");
            // 
            // tbCustomerFirstName
            // 
            this.tbCustomerFirstName.Location = new System.Drawing.Point(300, 50);
            this.tbCustomerFirstName.Name = "tbCustomerFirstName";
            this.tbCustomerFirstName.Size = new System.Drawing.Size(200, 20);
            this.tbCustomerFirstName.TabIndex = 26;
            this.ScriptaTip1.SetToolTip(this.tbCustomerFirstName, "Roepnaam");
            // 
            // tbCustomerVoorvoegsel
            // 
            this.tbCustomerVoorvoegsel.Location = new System.Drawing.Point(110, 76);
            this.tbCustomerVoorvoegsel.Name = "tbCustomerVoorvoegsel";
            this.tbCustomerVoorvoegsel.Size = new System.Drawing.Size(80, 20);
            this.tbCustomerVoorvoegsel.TabIndex = 27;
            this.ScriptaTip1.SetToolTip(this.tbCustomerVoorvoegsel, "Tussenvoegsel, bijvoorbeeld van der");
            // 
            // tbCustomerLastName
            // 
            this.tbCustomerLastName.Location = new System.Drawing.Point(300, 76);
            this.tbCustomerLastName.Name = "tbCustomerLastName";
            this.tbCustomerLastName.Size = new System.Drawing.Size(200, 20);
            this.tbCustomerLastName.TabIndex = 28;
            this.ScriptaTip1.SetToolTip(this.tbCustomerLastName, "Achternaam (verplicht)");
            // 
            // tbCustomerSex
            // 
            this.tbCustomerSex.Location = new System.Drawing.Point(110, 102);
            this.tbCustomerSex.Name = "tbCustomerSex";
            this.tbCustomerSex.Size = new System.Drawing.Size(30, 20);
            this.tbCustomerSex.TabIndex = 29;
            this.ScriptaTip1.SetToolTip(this.tbCustomerSex, "m = man, v = vrouw");
            // 
            // tbCustomerBirthDate
            // 
            this.tbCustomerBirthDate.Location = new System.Drawing.Point(300, 102);
            this.tbCustomerBirthDate.Name = "tbCustomerBirthDate";
            this.tbCustomerBirthDate.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerBirthDate.TabIndex = 30;
            this.ScriptaTip1.SetToolTip(this.tbCustomerBirthDate, "Geboortedatum, leeg = onbekend");
            this.tbCustomerBirthDate.Leave += new System.EventHandler(this.tbCustomerBirthDate_Leave);
            // 
            // tbCustomerStraat
            // 
            this.tbCustomerStraat.Location = new System.Drawing.Point(110, 128);
            this.tbCustomerStraat.Name = "tbCustomerStraat";
            this.tbCustomerStraat.Size = new System.Drawing.Size(250, 20);
            this.tbCustomerStraat.TabIndex = 31;
            // 
            // tbCustomerHuisnummer
            // 
            this.tbCustomerHuisnummer.Location = new System.Drawing.Point(365, 128);
            this.tbCustomerHuisnummer.Name = "tbCustomerHuisnummer";
            this.tbCustomerHuisnummer.Size = new System.Drawing.Size(60, 20);
            this.tbCustomerHuisnummer.TabIndex = 32;
            this.ScriptaTip1.SetToolTip(this.tbCustomerHuisnummer, "Huisnummer");
            // 
            // tbCustomerHuisnummerToevoeging
            // 
            this.tbCustomerHuisnummerToevoeging.Location = new System.Drawing.Point(430, 128);
            this.tbCustomerHuisnummerToevoeging.Name = "tbCustomerHuisnummerToevoeging";
            this.tbCustomerHuisnummerToevoeging.Size = new System.Drawing.Size(70, 20);
            this.tbCustomerHuisnummerToevoeging.TabIndex = 33;
            this.ScriptaTip1.SetToolTip(this.tbCustomerHuisnummerToevoeging, "Toevoeging huisnummer");
            // 
            // tbCustomerPostCode
            // 
            this.tbCustomerPostCode.Location = new System.Drawing.Point(110, 154);
            this.tbCustomerPostCode.Name = "tbCustomerPostCode";
            this.tbCustomerPostCode.Size = new System.Drawing.Size(80, 20);
            this.tbCustomerPostCode.TabIndex = 34;
            // 
            // tbCustomerPlaats
            // 
            this.tbCustomerPlaats.Location = new System.Drawing.Point(300, 154);
            this.tbCustomerPlaats.Name = "tbCustomerPlaats";
            this.tbCustomerPlaats.Size = new System.Drawing.Size(200, 20);
            this.tbCustomerPlaats.TabIndex = 35;
            // 
            // tbCustomerEmail
            // 
            this.tbCustomerEmail.Location = new System.Drawing.Point(110, 180);
            this.tbCustomerEmail.Name = "tbCustomerEmail";
            this.tbCustomerEmail.Size = new System.Drawing.Size(390, 20);
            this.tbCustomerEmail.TabIndex = 36;
            // 
            // tbCustomerNote
            // 
            this.tbCustomerNote.Location = new System.Drawing.Point(110, 206);
            this.tbCustomerNote.Multiline = true;
            this.tbCustomerNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCustomerNote.Name = "tbCustomerNote";
            this.tbCustomerNote.Size = new System.Drawing.Size(390, 86);
            this.tbCustomerNote.TabIndex = 37;
            // 
            // tbCustomerBeterSys
            // 
            this.tbCustomerBeterSys.Location = new System.Drawing.Point(110, 298);
            this.tbCustomerBeterSys.ReadOnly = true;
            this.tbCustomerBeterSys.TabStop = false;
            this.tbCustomerBeterSys.Name = "tbCustomerBeterSys";
            this.tbCustomerBeterSys.Size = new System.Drawing.Size(80, 20);
            this.tbCustomerBeterSys.TabIndex = 38;
            this.ScriptaTip1.SetToolTip(this.tbCustomerBeterSys, "Patiëntnummer in BeterSys, 0 = nog niet gekoppeld");
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.Location = new System.Drawing.Point(560, 150);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.Size = new System.Drawing.Size(110, 20);
            this.tbPhoneNumber.TabIndex = 39;
            this.ScriptaTip1.SetToolTip(this.tbPhoneNumber, "Nieuw telefoonnummer");
            // 
            // tbTelefoonType
            // 
            this.tbTelefoonType.Location = new System.Drawing.Point(675, 150);
            this.tbTelefoonType.Name = "tbTelefoonType";
            this.tbTelefoonType.Size = new System.Drawing.Size(80, 20);
            this.tbTelefoonType.TabIndex = 40;
            this.ScriptaTip1.SetToolTip(this.tbTelefoonType, "Soort telefoonnummer");
            // 
            // tbPhoneDescription
            // 
            this.tbPhoneDescription.Location = new System.Drawing.Point(760, 150);
            this.tbPhoneDescription.Name = "tbPhoneDescription";
            this.tbPhoneDescription.Size = new System.Drawing.Size(130, 20);
            this.tbPhoneDescription.TabIndex = 41;
            this.ScriptaTip1.SetToolTip(this.tbPhoneDescription, "Toelichting, bijvoorbeeld werk of moeder");
            // 
            // knTelefoonToevoegen
            // 
            this.knTelefoonToevoegen.Location = new System.Drawing.Point(895, 148);
            this.knTelefoonToevoegen.Name = "knTelefoonToevoegen";
            this.knTelefoonToevoegen.Size = new System.Drawing.Size(75, 23);
            this.knTelefoonToevoegen.TabIndex = 42;
            this.knTelefoonToevoegen.Text = "Toevoegen";
            this.ScriptaTip1.SetToolTip(this.knTelefoonToevoegen, "Zet het telefoonnummer in de lijst, het wordt bij Bewaar opgeslagen");
            this.knTelefoonToevoegen.UseVisualStyleBackColor = true;
            this.knTelefoonToevoegen.Click += new System.EventHandler(this.knTelefoonToevoegen_Click);
            // 
            // dgvTelefoon
            // 
            this.dgvTelefoon.AllowUserToAddRows = false;
            this.dgvTelefoon.AllowUserToDeleteRows = false;
            this.dgvTelefoon.AutoGenerateColumns = false;
            this.dgvTelefoon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTelefoon.Location = new System.Drawing.Point(560, 178);
            this.dgvTelefoon.Name = "dgvTelefoon";
            this.dgvTelefoon.ReadOnly = true;
            this.dgvTelefoon.RowHeadersWidth = 20;
            this.dgvTelefoon.Size = new System.Drawing.Size(410, 140);
            this.dgvTelefoon.TabIndex = 43;
            this.dgvTelefoon.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTelefoon_CellClick);
            // 
            // FrmCRMCustomerStam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 340);
            this.Controls.Add(this.dgvTelefoon);
            this.Controls.Add(this.knTelefoonToevoegen);
            this.Controls.Add(this.tbPhoneDescription);
            this.Controls.Add(this.tbTelefoonType);
            this.Controls.Add(this.tbPhoneNumber);
            this.Controls.Add(this.tbCustomerBeterSys);
            this.Controls.Add(this.tbCustomerNote);
            this.Controls.Add(this.tbCustomerEmail);
            this.Controls.Add(this.tbCustomerPlaats);
            this.Controls.Add(this.tbCustomerPostCode);
            this.Controls.Add(this.tbCustomerHuisnummerToevoeging);
            this.Controls.Add(this.tbCustomerHuisnummer);
            this.Controls.Add(this.tbCustomerStraat);
            this.Controls.Add(this.tbCustomerBirthDate);
            this.Controls.Add(this.tbCustomerSex);
            this.Controls.Add(this.tbCustomerLastName);
            this.Controls.Add(this.tbCustomerVoorvoegsel);
            this.Controls.Add(this.tbCustomerFirstName);
            this.Controls.Add(this.tbCustomerInitials);
            this.Controls.Add(this.lblPhoneDescription);
            this.Controls.Add(this.lblTelefoonType);
            this.Controls.Add(this.lblPhoneNumber);
            this.Controls.Add(this.lblCustomerBeterSys);
            this.Controls.Add(this.lblCustomerNote);
            this.Controls.Add(this.lblCustomerEmail);
            this.Controls.Add(this.lblCustomerPlaats);
            this.Controls.Add(this.lblCustomerPostCode);
            this.Controls.Add(this.lblCustomerStraat);
            this.Controls.Add(this.lblCustomerBirthDate);
            this.Controls.Add(this.lblCustomerSex);
            this.Controls.Add(this.lblCustomerLastName);
            this.Controls.Add(this.lblCustomerVoorvoegsel);
            this.Controls.Add(this.lblCustomerFirstName);
            this.Controls.Add(this.lblCustomerInitials);
            this.Name = "FrmCRMCustomerStam";
            this.Text = "Klant";
            this.Shown += new System.EventHandler(this.FrmCRMCustomerStam_Shown);
            this.Controls.SetChildIndex(this.lblCustomerInitials, 0);
            this.Controls.SetChildIndex(this.lblCustomerFirstName, 0);
            this.Controls.SetChildIndex(this.lblCustomerVoorvoegsel, 0);
            this.Controls.SetChildIndex(this.lblCustomerLastName, 0);
            this.Controls.SetChildIndex(this.lblCustomerSex, 0);
            this.Controls.SetChildIndex(this.lblCustomerBirthDate, 0);
            this.Controls.SetChildIndex(this.lblCustomerStraat, 0);
            this.Controls.SetChildIndex(this.lblCustomerPostCode, 0);
            this.Controls.SetChildIndex(this.lblCustomerPlaats, 0);
            this.Controls.SetChildIndex(this.lblCustomerEmail, 0);
            this.Controls.SetChildIndex(this.lblCustomerNote, 0);
            this.Controls.SetChildIndex(this.lblCustomerBeterSys, 0);
            this.Controls.SetChildIndex(this.lblPhoneNumber, 0);
            this.Controls.SetChildIndex(this.lblTelefoonType, 0);
            this.Controls.SetChildIndex(this.lblPhoneDescription, 0);
            this.Controls.SetChildIndex(this.tbCustomerInitials, 0);
            this.Controls.SetChildIndex(this.tbCustomerFirstName, 0);
            this.Controls.SetChildIndex(this.tbCustomerVoorvoegsel, 0);
            this.Controls.SetChildIndex(this.tbCustomerLastName, 0);
            this.Controls.SetChildIndex(this.tbCustomerSex, 0);
            this.Controls.SetChildIndex(this.tbCustomerBirthDate, 0);
            this.Controls.SetChildIndex(this.tbCustomerStraat, 0);
            this.Controls.SetChildIndex(this.tbCustomerHuisnummer, 0);
            this.Controls.SetChildIndex(this.tbCustomerHuisnummerToevoeging, 0);
            this.Controls.SetChildIndex(this.tbCustomerPostCode, 0);
            this.Controls.SetChildIndex(this.tbCustomerPlaats, 0);
            this.Controls.SetChildIndex(this.tbCustomerEmail, 0);
            this.Controls.SetChildIndex(this.tbCustomerNote, 0);
            this.Controls.SetChildIndex(this.tbCustomerBeterSys, 0);
            this.Controls.SetChildIndex(this.tbPhoneNumber, 0);
            this.Controls.SetChildIndex(this.tbTelefoonType, 0);
            this.Controls.SetChildIndex(this.tbPhoneDescription, 0);
            this.Controls.SetChildIndex(this.knTelefoonToevoegen, 0);
            this.Controls.SetChildIndex(this.dgvTelefoon, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelefoon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ScriptaUtil.ScriptaLabel lblCustomerInitials;
        private ScriptaUtil.ScriptaLabel lblCustomerFirstName;
        private ScriptaUtil.ScriptaLabel lblCustomerVoorvoegsel;
        private ScriptaUtil.ScriptaLabel lblCustomerLastName;
        private ScriptaUtil.ScriptaLabel lblCustomerSex;
        private ScriptaUtil.ScriptaLabel lblCustomerBirthDate;
        private ScriptaUtil.ScriptaLabel lblCustomerStraat;
        private ScriptaUtil.ScriptaLabel lblCustomerPostCode;
        private ScriptaUtil.ScriptaLabel lblCustomerPlaats;
        private ScriptaUtil.ScriptaLabel lblCustomerEmail;
        private ScriptaUtil.ScriptaLabel lblCustomerNote;
        private ScriptaUtil.ScriptaLabel lblCustomerBeterSys;
        private ScriptaUtil.ScriptaLabel lblPhoneNumber;
        private ScriptaUtil.ScriptaLabel lblTelefoonType;
        private ScriptaUtil.ScriptaLabel lblPhoneDescription;
        private ScriptaUtil.ScriptaTextBox tbCustomerInitials;
        private ScriptaUtil.ScriptaTextBox tbCustomerFirstName;
        private ScriptaUtil.ScriptaTextBox tbCustomerVoorvoegsel;
        private ScriptaUtil.ScriptaTextBox tbCustomerLastName;
        private ScriptaUtil.ScriptaTextBox tbCustomerSex;
        private ScriptaUtil.ScriptaTextBox tbCustomerBirthDate;
        private ScriptaUtil.ScriptaTextBox tbCustomerStraat;
        private ScriptaUtil.ScriptaTextBox tbCustomerHuisnummer;
        private ScriptaUtil.ScriptaTextBox tbCustomerHuisnummerToevoeging;
        private ScriptaUtil.ScriptaTextBox tbCustomerPostCode;
        private ScriptaUtil.ScriptaTextBox tbCustomerPlaats;
        private ScriptaUtil.ScriptaTextBox tbCustomerEmail;
        private ScriptaUtil.ScriptaTextBox tbCustomerNote;
        private ScriptaUtil.ScriptaTextBox tbCustomerBeterSys;
        private ScriptaUtil.ScriptaTextBox tbPhoneNumber;
        private ScriptaUtil.ScriptaTextBox tbTelefoonType;
        private ScriptaUtil.ScriptaTextBox tbPhoneDescription;
        private ScriptaUtil.ScriptaButton knTelefoonToevoegen;
        private ScriptaUtil.ScriptaDataGridView dgvTelefoon;
    }
}
