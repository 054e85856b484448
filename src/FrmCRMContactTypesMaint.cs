/*
 * Maintains one CRM contact type record through the shared stamgegevens load and save helpers.
 * When the form is shown, it reads the key from the first element of a string[] Tag and loads that
 * record if the key is not empty; an empty key starts a new record. Bewaar takes a key from the
 * system number table when none is set and stamps date, user and machine. If this type is marked
 * default, it first sets ContactTypeDefault to false on every row, then saves the form.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyraRaDataLayer;
using ZendatixUtil;

namespace GalsaVio
{
    public class FrmCRMContactTypesMaint : FrmCRMBasis
    {
        private IContainer components = null;

        
        public FrmCRMContactTypesMaint()
        {
            this.InitializeComponent();
        }

        private void FrmCRMContactTypesMaint_Load(object sender, EventArgs e)
        {
            this.lblKeyValue.Text = "Contact Type:";
        }

        protected override async Task<bool> Bewaar()
        {
            if (this.tbKeyValue.Text == "")
            {
                // A new record gets its key from the system number lookup named "ContactType"; a
                // loaded record keeps its existing key.
                this.tbKeyValue.Text = (await CyraRaUtil.DataTabellen.HaalSysteemTabelIntOpNaam("ContactType")).ToString();
            }
            // dit dan altijd doen want snelbewaren!
            this.tbDatum.Text = DateTime.Now.ToString();
            // The audit fields are refreshed on every save, before the default flag is reset and
            // the data is saved.
            this.tbGebruiker.Text = Program.Gebruiker;
            this.tbComputer.Text = Environment.MachineName;

            // wissel default niet actief uit
            if (cbContactTypeDefault.Checked) await CyraRaUtil.Formulieren.RunSQLAsync("Update BS" + Program.VestigingString + "CRMContactTypes set ContactTypeDefault = false;", true);

            // The result of SaveStamgegevens is returned as this save's success flag.
            return await CyraRaUtil.Formulieren.SaveStamgegevens(this, Program.Vestiging);
        }

        private async void FrmCRMContactTypesMaint_Shown(object sender, EventArgs e)
        {
            
            if (this.Tag != null && this.Tag.ToString() != "")
            {
                // Tag is cast to string[], so any other non-null type throws;
                // FrmCRMContactTypesSelect passes { key, caller Name }, with an empty key for a
                // new record.
                string[] arrTag = (string[])this.Tag;
                this.tbKeyValue.Text = arrTag[0];
                if (this.tbKeyValue.Text != "")
                {
                    // The key text must be numeric, because Convert.ToInt32 throws otherwise.
                    await CyraRaUtil.Formulieren.LaadStamgegevens(this, Convert.ToInt32(arrTag[0]), Program.Vestiging, this.Name);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new ZendatixUtil.ZendatixLabel();
            this.tbContactTypeDescription = new ZendatixUtil.ZendatixTextBox();
            this.cbContactTypeDefault = new ZendatixUtil.ZendatixCheckBox();
            this.label2 = new ZendatixUtil.ZendatixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Naam contact type";
            // 
            // tbContactTypeDescription
            // 
            this.tbContactTypeDescription.Location = new System.Drawing.Point(138, 70);
            this.tbContactTypeDescription.Name = "tbContactTypeDescription";
            this.tbContactTypeDescription.Size = new System.Drawing.Size(387, 20);
            this.tbContactTypeDescription.TabIndex = 11;
            // 
            // cbContactTypeDefault
            // 
            this.cbContactTypeDefault.AutoSize = true;
            this.cbContactTypeDefault.Location = new System.Drawing.Point(138, 108);
            this.cbContactTypeDefault.Name = "cbContactTypeDefault";
            this.cbContactTypeDefault.Size = new System.Drawing.Size(15, 14);
            this.cbContactTypeDefault.TabIndex = 12;
            this.ZendatixTip1.SetToolTip(this.cbContactTypeDefault, "Aanvinken als dit contacttype als standaard moet worden gebruikt voor nieuwe acti" +
        "es");
            this.cbContactTypeDefault.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Standaard contacttype";
            // 
            // FrmCRMContactTypesMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 316);
            this.Controls.Add(this.tbContactTypeDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbContactTypeDefault);
            this.Controls.Add(this.label2);
            this.Name = "FrmCRMContactTypesMaint";
            this.Text = "FrmCRMContactTypesMaint";
            this.Load += new System.EventHandler(this.FrmCRMContactTypesMaint_Load);
            this.Shown += new System.EventHandler(this.FrmCRMContactTypesMaint_Shown);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cbContactTypeDefault, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbContactTypeDescription, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel label1;
        private ZendatixTextBox tbContactTypeDescription;
        private ZendatixCheckBox cbContactTypeDefault;
        private ZendatixLabel label2;
    }
}
