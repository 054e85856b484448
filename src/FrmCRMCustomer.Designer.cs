using ScriptaUtil;
using Edneeis.Controls;
using Brushes = System.Drawing.Brushes;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using System.Windows.Forms;
using System;

namespace GalsaVio
{
    partial class FrmCRMCustomer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpContacts = new System.Windows.Forms.TabPage();
            this.tbContactDate = new ScriptaUtil.ScriptaTextBox();
            this.tbGebruiker = new ScriptaUtil.ScriptaTextBox();
            this.label5 = new ScriptaUtil.ScriptaLabel();
            this.tbContactNumber = new ScriptaUtil.ScriptaTextBox();
            this.knBewaar = new ScriptaUtil.ScriptaButton();
            this.tbContactNote = new ScriptaUtil.ScriptaTextBox();
            this.tbCampaignNumber = new ScriptaUtil.ScriptaTextBox();
            this.label4 = new ScriptaUtil.ScriptaLabel();
            this.tbContactType = new ScriptaUtil.ScriptaTextBox();
            this.label3 = new ScriptaUtil.ScriptaLabel();
            this.tbContactFollowUp = new ScriptaUtil.ScriptaTextBox();
            this.label2 = new ScriptaUtil.ScriptaLabel();
            this.tbGebruikerFollowUp = new ScriptaUtil.ScriptaTextBox();
            this.label1 = new ScriptaUtil.ScriptaLabel();
            this.dgvContacts = new ScriptaUtil.ScriptaDataGridView();
            this.tpStam = new System.Windows.Forms.TabPage();
            this.label6 = new ScriptaUtil.ScriptaLabel();
            this.tbCustomerNumber = new ScriptaUtil.ScriptaTextBox();
            this.textBox1 = new ScriptaUtil.ScriptaTextBox();
            this.knBeterSys = new ScriptaUtil.ScriptaButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tpContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).BeginInit();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpContacts);
            this.tabControl1.Controls.Add(this.tpStam);
            this.tabControl1.Location = new System.Drawing.Point(2, 72);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(933, 462);
            this.tabControl1.TabIndex = 0;
            //
            // tpContacts
            //
            this.tpContacts.Controls.Add(this.knBeterSys);
            this.tpContacts.Controls.Add(this.tbContactDate);
            this.tpContacts.Controls.Add(this.tbGebruiker);
            this.tpContacts.Controls.Add(this.label5);
            this.tpContacts.Controls.Add(this.tbContactNumber);
            this.tpContacts.Controls.Add(this.knBewaar);
            this.tpContacts.Controls.Add(this.tbContactNote);
            this.tpContacts.Controls.Add(this.tbCampaignNumber);
            this.tpContacts.Controls.Add(this.label4);
            this.tpContacts.Controls.Add(this.tbContactType);
            this.tpContacts.Controls.Add(this.label3);
            this.tpContacts.Controls.Add(this.tbContactFollowUp);
            this.tpContacts.Controls.Add(this.label2);
            this.tpContacts.Controls.Add(this.tbGebruikerFollowUp);
            this.tpContacts.Controls.Add(this.label1);
            this.tpContacts.Controls.Add(this.dgvContacts);
            this.tpContacts.Location = new System.Drawing.Point(4, 22);
            this.tpContacts.Name = "tpContacts";
            this.tpContacts.Padding = new System.Windows.Forms.Padding(3);
            this.tpContacts.Size = new System.Drawing.Size(925, 436);
            this.tpContacts.TabIndex = 0;
            this.tpContacts.Text = "Contacts";
            this.tpContacts.UseVisualStyleBackColor = true;
            //
            // tbContactDate
            //
            this.tbContactDate.Enabled = false;
            this.tbContactDate.Location = new System.Drawing.Point(803, 124);
            this.tbContactDate.Name = "tbContactDate";
            this.tbContactDate.Size = new System.Drawing.Size(101, 20);
            this.tbContactDate.TabIndex = 14;
            //
            // tbGebruiker
            //
            this.tbGebruiker.Enabled = false;
            this.tbGebruiker.Location = new System.Drawing.Point(803, 93);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.Size = new System.Drawing.Size(101, 20);
            this.tbGebruiker.TabIndex = 13;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(805, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Gegevens actie";
            //
            // tbContactNumber
            //
            this.tbContactNumber.Enabled = false;
            this.tbContactNumber.Location = new System.Drawing.Point(803, 67);
            this.tbContactNumber.Name = "tbContactNumber";
            this.tbContactNumber.Size = new System.Drawing.Size(101, 20);
            this.tbContactNumber.TabIndex = 11;
            //
            // knBewaar
            //
            this.knBewaar.Location = new System.Drawing.Point(15, 151);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 10;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            //
            // tbContactNote
            //
            this.tbContactNote.Location = new System.Drawing.Point(14, 67);
            this.tbContactNote.Multiline = true;
            this.tbContactNote.Name = "tbContactNote";
            this.tbContactNote.Size = new System.Drawing.Size(775, 77);
            this.tbContactNote.TabIndex = 9;
            //
            // tbCampaignNumber
            //
            this.tbCampaignNumber.Location = new System.Drawing.Point(690, 40);
            this.tbCampaignNumber.Name = "tbCampaignNumber";
            this.tbCampaignNumber.Size = new System.Drawing.Size(100, 20);
            this.tbCampaignNumber.TabIndex = 8;
            this.tbCampaignNumber.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(613, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Campagne";
            //
            // tbContactType
            //
            this.tbContactType.Location = new System.Drawing.Point(491, 39);
            this.tbContactType.Name = "tbContactType";
            this.tbContactType.Size = new System.Drawing.Size(100, 20);
            this.tbContactType.TabIndex = 6;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(418, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Contactsoort";
            //
            // tbContactFollowUp
            //
            this.tbContactFollowUp.Location = new System.Drawing.Point(281, 39);
            this.tbContactFollowUp.Name = "tbContactFollowUp";
            this.tbContactFollowUp.Size = new System.Drawing.Size(100, 20);
            this.tbContactFollowUp.TabIndex = 4;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(211, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Datum actie";
            //
            // tbGebruikerFollowUp
            //
            this.tbGebruikerFollowUp.Location = new System.Drawing.Point(93, 38);
            this.tbGebruikerFollowUp.Name = "tbGebruikerFollowUp";
            this.tbGebruikerFollowUp.Size = new System.Drawing.Size(100, 20);
            this.tbGebruikerFollowUp.TabIndex = 2;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Gebruiker actie";
            //
            // dgvContacts
            //
            this.dgvContacts.AllowUserToAddRows = false;
            this.dgvContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContacts.Location = new System.Drawing.Point(11, 150);
            this.dgvContacts.Name = "dgvContacts";
            this.dgvContacts.Size = new System.Drawing.Size(909, 270);
            this.dgvContacts.TabIndex = 0;
            this.dgvContacts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContacts_CellClick);
            //
            // tpStam
            //
            this.tpStam.Location = new System.Drawing.Point(4, 22);
            this.tpStam.Name = "tpStam";
            this.tpStam.Padding = new System.Windows.Forms.Padding(3);
            this.tpStam.Size = new System.Drawing.Size(925, 436);
            this.tpStam.TabIndex = 1;
            this.tpStam.Text = "Stam";
            this.tpStam.ToolTipText = "Stamgegevens klant";
            this.tpStam.UseVisualStyleBackColor = true;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Klant";
            //
            // tbCustomerNumber
            //
            this.tbCustomerNumber.Location = new System.Drawing.Point(6, 46);
            this.tbCustomerNumber.Name = "tbCustomerNumber";
            this.tbCustomerNumber.Size = new System.Drawing.Size(100, 20);
            this.tbCustomerNumber.TabIndex = 2;
            //
            // textBox1
            //
            this.textBox1.Location = new System.Drawing.Point(125, 7);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(800, 59);
            this.textBox1.TabIndex = 3;
            //
            // knBeterSys
            //
            this.knBeterSys.Location = new System.Drawing.Point(96, 151);
            this.knBeterSys.Name = "knBeterSys";
            this.knBeterSys.Size = new System.Drawing.Size(75, 23);
            this.knBeterSys.TabIndex = 15;
            this.knBeterSys.Text = "BeterSys";
            this.toolTip1.SetToolTip(this.knBeterSys, "Maak een afspraak in BeterSys");
            this.knBeterSys.UseVisualStyleBackColor = true;
            this.knBeterSys.Click += new System.EventHandler(this.knBeterSys_Click);
            //
            // FrmLORRALORCustomers
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(946, 533);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tbCustomerNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmLORRALORCustomers";
            this.Text = "Customer";
            this.Load += new System.EventHandler(this.FrmLORRALORCustomers_Load);
            this.Shown += new System.EventHandler(this.FrmLORRALORCustomers_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tpContacts.ResumeLayout(false);
            this.tpContacts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpContacts;
        private ScriptaUtil.ScriptaDataGridView dgvContacts;
        private ScriptaUtil.ScriptaTextBox tbContactFollowUp;
        private ScriptaUtil.ScriptaLabel label2;
        private ScriptaUtil.ScriptaTextBox tbGebruikerFollowUp;
        private ScriptaUtil.ScriptaLabel label1;
        private ScriptaUtil.ScriptaTextBox tbCampaignNumber;
        private ScriptaUtil.ScriptaLabel label4;
        private ScriptaUtil.ScriptaTextBox tbContactType;
        private ScriptaUtil.ScriptaLabel label3;
        private ScriptaUtil.ScriptaTextBox tbContactNote;
        private ScriptaUtil.ScriptaButton knBewaar;
        private ScriptaUtil.ScriptaTextBox tbContactDate;
        private ScriptaUtil.ScriptaTextBox tbGebruiker;
        private ScriptaUtil.ScriptaLabel label5;
        private ScriptaUtil.ScriptaTextBox tbContactNumber;
        private ScriptaUtil.ScriptaLabel label6;
        private ScriptaUtil.ScriptaTextBox tbCustomerNumber;
        private ScriptaUtil.ScriptaTextBox textBox1;
        private System.Windows.Forms.TabPage tpStam;

        private MultiColumnComboBox mcbGebruiker = new MultiColumnComboBox();
        private MultiColumnComboBox mcbContactType = new MultiColumnComboBox();
        private MultiColumnComboBox mcbCampaign = new MultiColumnComboBox();
        private ScriptaUtil.ScriptaButton knBeterSys;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
