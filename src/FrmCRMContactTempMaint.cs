/*
 * Declares a maintenance form derived from FrmCRMBasis whose own setup is only a component
 * container, Font auto-scaling and the window text; every other control and behaviour comes from
 * the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalsaVio
{
    public class FrmCRMContactTempMaint : FrmCRMBasis
    {
        private IContainer components = null;
        public FrmCRMContactTempMaint()
        {
            this.InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "FrmCRMContactTempMaint";
        }
    }
}
