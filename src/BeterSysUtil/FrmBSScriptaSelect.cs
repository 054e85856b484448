using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace BeterSysUtil
{
    /// <summary>
    /// Basis van de BeterSys-selectieformulieren met de Scripta-namen: een overzicht (dgvSelect) met de knoppen Sluiten,
    /// Ververs, Nieuw, Toon en Opties, de groep Actief en de titel van het formulier (tbFormulierNaam). Het afgeleide
    /// formulier vult het overzicht in VulDGVAsync; dat gebeurt bij het laden en met Ververs.
    /// </summary>
    public class FrmBSScriptaSelect : Form
    {
        protected ScriptaDataGridView dgvSelect;
        protected DataTable dtData;
        protected BindingSource _bindingSource;
        protected GroupBox gbActief;
        protected ScriptaTextBox tbFormulierNaam;
        protected ScriptaButton knScriptaSluiten;
        protected ScriptaButton knScriptaVervers;
        protected ScriptaButton knScriptaNieuw;
        protected ScriptaButton knScriptaToon;
        protected ScriptaButton knOpties;
        protected ToolTip ttScripta;
        public bool pubGebruikDGVAsync;

        public FrmBSScriptaSelect()
        {
            dgvSelect = new ScriptaDataGridView();
            dtData = new DataTable();
            _bindingSource = new BindingSource();
            gbActief = new GroupBox();
            tbFormulierNaam = new ScriptaTextBox();
            knScriptaSluiten = new ScriptaButton();
            knScriptaVervers = new ScriptaButton();
            knScriptaNieuw = new ScriptaButton();
            knScriptaToon = new ScriptaButton();
            knOpties = new ScriptaButton();
            ttScripta = new ToolTip();
            SuspendLayout();

            MaakKnop(knScriptaSluiten, "knScriptaSluiten", "&Sluiten", 12, (s, e) => Sluiten());
            MaakKnop(knScriptaVervers, "knScriptaVervers", "&Ververs", 82, async (s, e) => await VulDGVAsync());
            MaakKnop(knScriptaNieuw, "knScriptaNieuw", "&Nieuw", 152, (s, e) => Nieuw());
            MaakKnop(knScriptaToon, "knScriptaToon", "&Toon", 222, (s, e) => ScriptaUtil.Formulieren.ToonVerborgenKolommen(dgvSelect));
            MaakKnop(knOpties, "knOpties", "&Opties", 292, null);
            knOpties.Visible = false;

            // De titel staat rechts van de knoppen; een afgeleid formulier kan er een keuzelijst op zetten.
            tbFormulierNaam.Name = "tbFormulierNaam";
            tbFormulierNaam.Location = new Point(404, 19);
            tbFormulierNaam.Size = new Size(200, 20);
            tbFormulierNaam.ReadOnly = true;
            tbFormulierNaam.TabStop = false;

            gbActief.Name = "gbActief";
            gbActief.Text = "Actief";
            gbActief.Location = new Point(870, 0);
            gbActief.Size = new Size(150, 40);

            dgvSelect.Name = "dgvSelect";
            dgvSelect.Location = new Point(12, 50);
            dgvSelect.Size = new Size(1050, 420);
            dgvSelect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.AllowUserToDeleteRows = false;
            dgvSelect.ReadOnly = true;
            dgvSelect.RowHeadersWidth = 20;

            Controls.Add(dgvSelect);
            Controls.Add(gbActief);
            Controls.Add(knOpties);
            Controls.Add(knScriptaToon);
            Controls.Add(knScriptaNieuw);
            Controls.Add(knScriptaVervers);
            Controls.Add(knScriptaSluiten);
            Controls.Add(tbFormulierNaam);
            ResumeLayout(false);
        }

        private void MaakKnop(ScriptaButton knop, string naam, string tekst, int links, EventHandler klik)
        {
            knop.Name = naam;
            knop.Text = tekst;
            knop.Location = new Point(links, 17);
            knop.Size = new Size(65, 23);
            knop.UseVisualStyleBackColor = true;
            if (klik != null) knop.Click += klik;
        }

        #region "Overschrijdbare methoden"

        /// <summary>
        /// Vult het overzicht; het afgeleide formulier doet het werk.
        /// </summary>
        protected virtual Task VulDGVAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual void Nieuw()
        {
        }

        /// <summary>
        /// Sluit het formulier; staat het op een tabblad van het hoofdvenster, dan gaat dat tabblad mee als er verder niets
        /// op staat.
        /// </summary>
        protected virtual void Sluiten()
        {
            TabPage tab = Parent as TabPage;
            Close();
            if (tab != null && tab.Controls.Count == 0 && tab.Parent is TabControl)
                ((TabControl)tab.Parent).TabPages.Remove(tab);
        }

        #endregion

        #region "Events"

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            await VulDGVAsync();
        }

        #endregion
    }
}
