/*
 * Base select form for CRM screens that extends the shared select form. It caps the grid's maximum
 * size from the primary monitor and the program's scale factor, and can tint every fourth row.
 * Load sets the first cap and attaches the cell handlers. From the moment Shown has run, each
 * activation awaits VulDGVAsync and then recomputes the cap. Closing also removes the selected tab
 * page from the container form, and the Hoogte button shrinks the grid by 50 pixels per click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZendatixUtil;

namespace GalsaVio
{
    public class FrmCRMBasisSelect : FrmZendatixBasisSelect
    {
        public int frmCustomer;
        protected int ZendatixBreedte;
        private IContainer components;
        protected ZendatixButton knHeight;
        /// <summary>
        /// Set the first time the debug ScaleX message is shown on activation, so it is not
        /// repeated on every later activation.
        /// </summary>
        private bool ScaleXGemeld;

        public FrmCRMBasisSelect ()
        {
            
            InitializeComponent();

            // ZendatixBreedte stays 0 for everyone else.
            if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                ZendatixBreedte = 5;
        }


        #region "Overschrijdbare methoden"

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the row header gives column index -1 and is ignored.
            if (e.ColumnIndex == -1) return;
            // The column name is read only after the -1 check, because index -1 would fail on the
            // Columns lookup.
            String col = dgvSelect.Columns[e.ColumnIndex].Name;

            // Vlag voor nieuw event
            dgvSelect.pubCellClickEventExecuted = true;

            //Kolomnaam 'knBewerk' bestaat niet in deze class
            if (col == "knBewerk")
                ZendatixMessageBoxNew.Show("dgvSelect_CellClick event moet nog overschreven worden, waarschuw Zendatix Consultancy", "");
        }

        protected override void Sluiten()
        {
            // The base close runs first; the tab is then removed from the container form.
            base.Sluiten();

            // Verwijder tab op het container-form
            Form f = Application.OpenForms["FrmBSContainer"];
            TabControl mainTabControl = (TabControl)f.Controls["tabControl1"];
            // The page is found by the selected tab's name, so this needs FrmBSContainer to be
            // open with a control named tabControl1.
            mainTabControl.TabPages.Remove(mainTabControl.TabPages[mainTabControl.SelectedTab.Name]);

        }

        #endregion

        #region "Events"

        private void FrmCRMBasisSelect_Load(object sender, EventArgs e)
        {
            // Zet de maximale hoogte van de scherm-DGV op een max.
            int maxheight;
            // The 30 pixels leave a margin below the grid. Example: monitor 1080, grid top 40
            // gives 1080 - 40 - 30 = 1010.
            maxheight = SystemInformation.PrimaryMonitorSize.Height - dgvSelect.Top - 30;
            if (Program.ScaleX > 100)
            {
                if (Program.ShowDebugMessages)
                    ZendatixMessageBoxNew.Show("ScaleX is " + Program.ScaleX.ToString(), "");
                // Integer division scales the height back to unscaled units. With ScaleX 125, 1010
                // * 100 / 125 = 808.
                maxheight = maxheight * 100 / Program.ScaleX;
            }
            // The width cap is the monitor width minus 200 pixels.
            dgvSelect.MaximumSize = new Size(SystemInformation.PrimaryMonitorSize.Width - 200, maxheight);

                dgvSelect.CellMouseEnter += dgvSelect_CellMouseEnter;
                dgvSelect.CellMouseLeave += dgvSelect_CellMouseLeave;

                dgvSelect.CellFormatting += dgvSelect_CellFormatting;

        }

        private void dgvSelect_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Optional dat elke vierde regel een andere kleur achtergrond hebben.
            if (Program.Kleur4eRegel)
            {
                int mod_result;
                // Rows 0, 4, 8 and so on give remainder 0 and get the light blue background.
                mod_result = e.RowIndex % 4;
                if (mod_result == 0)
                    dgvSelect.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
            }

            
        }

        private void dgvSelect_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvSelect_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private async void FrmCRMBasisSelect_Activated(object sender, EventArgs e)
        {
            int maxheight;
            // ShownEventExecuted is set only in Shown, so any activation before it skips the
            // reload.
            if (ShownEventExecuted)
                await this.VulDGVAsync();

                // The same cap as in Load is recomputed on each activation, after any reload has
                // finished.
                maxheight = SystemInformation.PrimaryMonitorSize.Height - dgvSelect.Top - 30;
                if (Program.ScaleX > 100)
                {
                    // Shown once: closing the box activates the form again.
                    if (Program.ShowDebugMessages && !ScaleXGemeld)
                    {
                        ScaleXGemeld = true;
                        ZendatixMessageBoxNew.Show("ScaleX is " + Program.ScaleX.ToString(), "");
                    }
                    maxheight = maxheight * 100 / Program.ScaleX;
                }
                dgvSelect.MaximumSize = new Size(SystemInformation.PrimaryMonitorSize.Width - 200, maxheight);

        }


        protected void FrmCRMBasisSelect_Shown(object sender, EventArgs e)
        {
            // Setting this flag is what lets later activations reload the grid.
            ShownEventExecuted = true;

            // The grid is fitted to the form here, leaving 100 pixels of height for the controls
            // around it.
            dgvSelect.Height = Height - 100;
            dgvSelect.Width = Width;



        }

        private void knHeight_Click(object sender, EventArgs e)
        {
            // Each click takes 50 pixels off the current height; staff also see the new height,
            // the top and the monitor height.
            dgvSelect.Height = dgvSelect.Height - 50;
            if (Program.ZendatixMedewerker)
                ZendatixMessageBoxNew.Show("Hoogte is nu " + dgvSelect.Height.ToString() + ", top is " + dgvSelect.Top.ToString() +
                    ", Monitor is: " + SystemInformation.PrimaryMonitorSize.Height, "");
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It adds the Hoogte button, sets the tooltips and wires up the Load,
        /// Shown and Activated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            knHeight = new ZendatixUtil.ZendatixButton();
            ((ISupportInitialize)dtData).BeginInit();
            SuspendLayout();
            // 
            // ttZendatix
            // 
            ttZendatix.SetToolTip(knZendatixVervers, "Haal opnieuw gegevens uit database op");
            ttZendatix.SetToolTip(knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // knHeight
            // 
            knHeight.Location = new Point(1022, -2);
            knHeight.Name = "knHeight";
            knHeight.Size = new Size(75, 23);
            knHeight.TabIndex = 4;
            knHeight.Text = "&Hoogte";
            ttZendatix.SetToolTip(knHeight, "Verminder de hoogte van de scrolllijst als niet alle regels zichtbaar zijn");
            knHeight.UseVisualStyleBackColor = true;
            knHeight.Click += knHeight_Click;
            // 
            // FrmCRMBasisSelect
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1095, 489);
            Controls.Add(knHeight);
            Name = "FrmCRMBasisSelect";
            Text = "FrmCRMBasisSelect";
            Load += FrmCRMBasisSelect_Load;
            Shown += FrmCRMBasisSelect_Shown;
            Activated += FrmCRMBasisSelect_Activated;
            Controls.SetChildIndex(knHeight, 0);
            Controls.SetChildIndex(tbFormulierNaam, 0);
            Controls.SetChildIndex(knZendatixSluiten, 0);
            Controls.SetChildIndex(knZendatixVervers, 0);
            Controls.SetChildIndex(knZendatixNieuw, 0);
            ((ISupportInitialize)dtData).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
