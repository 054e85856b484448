using System.ComponentModel;
using System.Drawing;
using BeterSysUtil;
using ScriptaUtil;
using System.Windows.Forms;

namespace GalsaVio
{
    partial class FrmCRMTelephoneSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ScriptaDataGridView dgvSelect;
        private ScriptaButton knSluit;
        private ToolTip toolTip1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRMTelephoneSelect));
            this.dgvSelect = new ScriptaUtil.ScriptaDataGridView();
            this.knSluit = new ScriptaUtil.ScriptaButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSelect
            // 
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.Location = new System.Drawing.Point(32, 31);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.Size = new System.Drawing.Size(690, 323);
            this.dgvSelect.TabIndex = 0;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            // 
            // knSluit
            // 
            this.knSluit.Location = new System.Drawing.Point(647, 373);
            this.knSluit.Name = "knSluit";
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 1;
            this.knSluit.Text = "Sluit";
            this.toolTip1.SetToolTip(this.knSluit, "Sluit zonder een telefoonnummer te kiezen");
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            // 
            // FrmCRMTelephoneSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 419);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.dgvSelect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCRMTelephoneSelect";
            this.Text = "FrmCRMTelephoneSelect";
            this.Shown += new System.EventHandler(this.FrmCRMTelephoneSelect_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
