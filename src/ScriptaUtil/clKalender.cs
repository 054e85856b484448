/*
 * A pop-up form around a MonthCalendar. Load picks the starting date and places the form just
 * below the linked text box. DateSelected writes the date back and closes the form. KeyPreview
 * lets Escape, pressed while the calendar has focus, reach the form's KeyDown.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ScriptaUtil
{
    /// <summary>
    /// Kleine kalender (pop-up): de gekozen datum komt als dd-MM-yyyy in het tekstvak pubTextboxReferentie en de kalender sluit.
    /// De kalender begint op pubDatumInitieel, anders op de datum in het tekstvak, anders op vandaag.
    /// </summary>
    public class clKalender : Form
    {
        private MonthCalendar mcKalender;

        public ScriptaTextBox pubTextboxReferentie { get; set; }
        public DateTime pubDatumInitieel { get; set; }

        public clKalender()
        {
            InitializeComponent();
        }

        public clKalender(ScriptaTextBox textboxReferentie) : this()
        {
            pubTextboxReferentie = textboxReferentie;
        }

        private void clKalender_Load(object sender, EventArgs e)
        {
            DateTime datum = pubDatumInitieel;
            // MinValue means no initial date was set. If the text does not parse, TryParse leaves
            // datum at MinValue, so today is used.
            if (datum == DateTime.MinValue && pubTextboxReferentie != null)
                DateTime.TryParse(pubTextboxReferentie.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum);
            if (datum == DateTime.MinValue) datum = DateTime.Today;
            mcKalender.SetDate(datum);

            // Onder het tekstvak tonen
            if (pubTextboxReferentie != null && pubTextboxReferentie.IsHandleCreated)
                Location = pubTextboxReferentie.PointToScreen(new Point(0, pubTextboxReferentie.Height));
        }

        private void mcKalender_DateSelected(object sender, DateRangeEventArgs e)
        {
            // With MaxSelectionCount 1, e.Start is the single day that was picked.
            if (pubTextboxReferentie != null) pubTextboxReferentie.Text = e.Start.ToString("dd-MM-yyyy");
            Close();
        }

        private void clKalender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void InitializeComponent()
        {
            this.mcKalender = new MonthCalendar();
            this.SuspendLayout();
            // 
            // mcKalender
            // 
            this.mcKalender.Location = new Point(0, 0);
            this.mcKalender.MaxSelectionCount = 1;
            this.mcKalender.Name = "mcKalender";
            this.mcKalender.ShowWeekNumbers = true;
            this.mcKalender.TabIndex = 0;
            this.mcKalender.DateSelected += new DateRangeEventHandler(this.mcKalender_DateSelected);
            // 
            // clKalender
            // 
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.mcKalender);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "clKalender";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Kalender";
            this.TopMost = true;
            this.Load += new EventHandler(this.clKalender_Load);
            this.KeyDown += new KeyEventHandler(this.clKalender_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
