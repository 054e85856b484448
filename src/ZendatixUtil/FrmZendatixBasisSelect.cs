/*
 * Base form for selection screens. It builds its controls in code and leaves filling the grid to
 * derived forms through virtual methods. Load calls VulDGVAsync, and Shown sets
 * ShownEventExecuted. That flag must be set before the Actief/Alles switch or a renewed visibility
 * refills the grid. Callers set pubVulDGVonActivated or pubVerversDGVonActivated to ask for one
 * refresh on the next activation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace ZendatixUtil
{
    /// <summary>
    /// Basis van de selectieformulieren: een overzicht (dgvSelect) met de knoppen Sluiten, Ververs, Nieuw en Toon,
    /// de keuze Actief/Alles en de titel van het formulier (tbFormulierNaam, ook als zoekvak te gebruiken). De knoppen
    /// en de tooltip staan er ook onder hun Scripta-naam (knScripta..., ttScripta); dat zijn dezelfde objecten.
    /// </summary>
    public class FrmZendatixBasisSelect : Form
    {
        protected ScriptaDataGridView dgvSelect;
        protected DataTable dtData;
        protected BindingSource _bindingSource;
        protected GroupBox gbActief;
        protected RadioButton rbActief;
        protected RadioButton rbAlles;
        protected ZendatixTextBox tbFormulierNaam;
        protected ZendatixButton knZendatixSluiten;
        protected ZendatixButton knZendatixVervers;
        protected ZendatixButton knZendatixNieuw;
        protected ZendatixButton knZendatixToon;
        protected ToolTip ttZendatix;
        protected ZendatixButton knScriptaSluiten;
        protected ZendatixButton knScriptaVervers;
        protected ZendatixButton knScriptaNieuw;
        protected ZendatixButton knScriptaToon;
        protected ToolTip ttScripta;

        /// <summary>
        /// Until OnShown sets this, the radio buttons and OnVisibleChanged do not refill the grid.
        /// </summary>
        protected bool ShownEventExecuted;
        /// <summary>
        /// -1 means no row is marked. Any value of 0 or more is marked again after every fill in
        /// the base VulDGVAsync.
        /// </summary>
        protected int RegelNummerGemarkeerd = -1;
        public bool pubVulDGVonActivated;          // het overzicht opnieuw vullen als het formulier weer actief wordt
        public bool pubVerversDGVonActivated;      // idem, via Ververs()
        public bool pubGebruikDGVAsync;
        public int pubFirstDisplayScrollingRowIndex = -1;

        public FrmZendatixBasisSelect()
        {
            dgvSelect = new ScriptaDataGridView();
            dtData = new DataTable();
            _bindingSource = new BindingSource();
            gbActief = new GroupBox();
            rbActief = new RadioButton();
            rbAlles = new RadioButton();
            tbFormulierNaam = new ZendatixTextBox();
            knZendatixSluiten = new ZendatixButton();
            knZendatixVervers = new ZendatixButton();
            knZendatixNieuw = new ZendatixButton();
            knZendatixToon = new ZendatixButton();
            ttZendatix = new ToolTip();
            // The Scripta names refer to the same objects, so a derived form can use either name.
            // Assigning one field later does not change the other.
            knScriptaSluiten = knZendatixSluiten;
            knScriptaVervers = knZendatixVervers;
            knScriptaNieuw = knZendatixNieuw;
            knScriptaToon = knZendatixToon;
            ttScripta = ttZendatix;
            SuspendLayout();

            tbFormulierNaam.Name = "tbFormulierNaam";
            tbFormulierNaam.Location = new Point(12, 3);
            tbFormulierNaam.Size = new Size(250, 20);

            // The Name of each button is its knScripta... name. Each click calls a virtual method,
            // so derived forms change the behaviour by overriding it.
            MaakKnop(knZendatixSluiten, "knScriptaSluiten", "&Sluiten", 270, (s, e) => Sluiten());
            MaakKnop(knZendatixVervers, "knScriptaVervers", "&Ververs", 350, (s, e) => Ververs());
            MaakKnop(knZendatixNieuw, "knScriptaNieuw", "&Nieuw", 430, (s, e) => Nieuw());
            MaakKnop(knZendatixToon, "knScriptaToon", "&Toon", 510, (s, e) => ScriptaUtil.Formulieren.ToonVerborgenKolommen(dgvSelect));
            // Toon starts hidden; when clicked, it shows the grid's hidden columns.
            knZendatixToon.Visible = false;

            gbActief.Name = "gbActief";
            gbActief.Location = new Point(600, 0);
            gbActief.Size = new Size(150, 30);
            rbActief.Name = "rbActief";
            rbActief.Text = "Actief";
            // Actief is checked before the handler below is attached, so this does not fill the
            // grid.
            rbActief.Checked = true;
            rbActief.Location = new Point(6, 10);
            rbActief.Size = new Size(65, 17);
            rbAlles.Name = "rbAlles";
            rbAlles.Text = "Alles";
            rbAlles.Location = new Point(75, 10);
            rbAlles.Size = new Size(65, 17);
            // Only rbActief's CheckedChanged is handled. Choosing Alles unchecks Actief and raises
            // it too, so one handler covers both directions.
            rbActief.CheckedChanged += async (s, e) => { if (ShownEventExecuted) await VulDGVAsync(); };
            gbActief.Controls.Add(rbActief);
            gbActief.Controls.Add(rbAlles);

            dgvSelect.Name = "dgvSelect";
            dgvSelect.Location = new Point(12, 65);
            dgvSelect.Size = new Size(1050, 420);
            dgvSelect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            // Columns are not generated from the data; derived forms add them themselves, e.g.
            // with Formulieren.AddTekstKolom.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.AllowUserToDeleteRows = false;
            dgvSelect.RowHeadersWidth = 20;
            // The lambdas call the virtual handlers, so overrides in derived forms receive the
            // grid events.
            dgvSelect.CellClick += (s, e) => dgvSelect_CellClick(s, e);
            dgvSelect.CellValidated += (s, e) => dgvSelect_CellValidated(s, e);
            dgvSelect.CellLeave += (s, e) => dgvSelect_CellLeave(s, e);

            Controls.Add(dgvSelect);
            Controls.Add(gbActief);
            Controls.Add(knZendatixToon);
            Controls.Add(knZendatixNieuw);
            Controls.Add(knZendatixVervers);
            Controls.Add(knZendatixSluiten);
            Controls.Add(tbFormulierNaam);
            ResumeLayout(false);
        }

        private void MaakKnop(ZendatixButton knop, string naam, string tekst, int links, EventHandler klik)
        {
            knop.Name = naam;
            knop.Text = tekst;
            knop.Location = new Point(links, 1);
            knop.Size = new Size(75, 23);
            knop.UseVisualStyleBackColor = true;
            knop.Click += klik;
        }

        #region "Overschrijdbare methoden"

        /// <summary>
        /// Vult het overzicht; de afgeleide formulieren doen het werk en roepen daarna deze basis aan,
        /// die de gemarkeerde regel opnieuw markeert en de kleuren zet.
        /// </summary>
        protected virtual async Task VulDGVAsync()
        {
            // Re-marks the remembered row after the derived form has loaded its data, then colours
            // the grid.
            if (RegelNummerGemarkeerd > -1)
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            await VulKleurtjes();
        }

        protected virtual async Task<bool> VulKleurtjes()
        {
            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
            return true;
        }

        /// <summary>
        /// Being async void, Ververs cannot be awaited: a button click returns before the grid is
        /// filled.
        /// </summary>
        protected virtual async void Ververs()
        {
            await VulDGVAsync();
        }

        protected virtual void Nieuw()
        {
        }

        protected virtual void Sluiten()
        {
            Close();
        }

        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvSelect_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        #region "Events"

        /// <summary>
        /// The first fill happens here, before Shown. base.OnLoad raises Load first, so Load
        /// handlers of derived forms run before the grid is filled.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            await VulDGVAsync();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Set after base.OnShown, so Shown handlers still see false.
            ShownEventExecuted = true;
        }

        /// <summary>
        /// Een formulier op een tabblad wordt niet geactiveerd; wordt het weer zichtbaar (terug van een onderhoudsformulier),
        /// dan geldt dat als activeren. Het gevraagde verversen gebeurt ook als een afgeleid formulier OnActivated vervangt.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // TopLevel is false for a form hosted inside another control, such as a tab page;
            // top-level forms use OnActivated instead. Pending requests are handled first, then
            // OnActivated is raised by hand. Its call to VerversGevraagd finds the flags already
            // cleared, so it does not refresh twice.
            if (Visible && ShownEventExecuted && !TopLevel)
            {
                VerversGevraagd();
                OnActivated(EventArgs.Empty);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // VerversGevraagd runs after base.OnActivated, so Activated handlers run first.
            VerversGevraagd();
        }

        /// <summary>
        /// Each flag is cleared before its refresh starts, so a second activation during the await
        /// does not repeat that refresh. With both flags set, the grid is filled and then also
        /// refreshed through Ververs.
        /// </summary>
        private async void VerversGevraagd()
        {
            if (pubVulDGVonActivated)
            {
                pubVulDGVonActivated = false;
                await VulDGVAsync();
            }
            if (pubVerversDGVonActivated)
            {
                pubVerversDGVonActivated = false;
                Ververs();
            }
        }

        #endregion
    }
}
