using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public class ScriptaTextBox : TextBox
    {
        public string ContextHelpID { get; set; }
        public bool ScriptaAnalyeseerVeld { get; set; }
        public bool ScriptaDatumVeld { get; set; }
        public string ScriptaDbType { get; set; }
        public bool ScriptaDoubleVeld { get; set; }
        public int ScriptaHelpNummer { get; set; }
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
        public string TextOld { get; set; }
    }

    public class ScriptaLabel : Label
    {
        public string ContextHelpID { get; set; }
        public DateTime ScriptaDatum { get; set; }
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaButton : Button
    {
        public string ContextHelpID { get; set; }
        public ScriptaTextBox pubBijbehorendeTextBox { get; set; }   // het tekstvak bij de knop
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaCheckBox : CheckBox
    {
        public bool Adjustable { get; set; }
        public string ContextHelpID { get; set; }
        public int ScriptaBevoegdheidNummer { get; set; }
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaDataGridView : DataGridView
    {
        public string ContextHelpID { get; set; }
        public bool ScriptaVeld { get; set; }
        public string pubSQLDGV { get; set; }
        public bool pubCellClickEventExecuted { get; set; }         // gezet bij een klik in het overzicht

        /// <summary>
        /// Het overzicht toont alleen de kolommen die het formulier toevoegt (AddTekstKolom enz.), tenzij het formulier
        /// AutoGenerateColumns zelf aanzet.
        /// </summary>
        public ScriptaDataGridView()
        {
            AutoGenerateColumns = false;
        }

        /// <summary>
        /// De overzichten worden ververst met Columns.Clear() en de kolommen opnieuw toevoegen. Mono onthoudt daarbij de
        /// eerste getoonde kolom van de horizontale schuifbalk (ook als een klik op een knop rechts het overzicht liet
        /// schuiven) en de huidige cel (bijvoorbeeld de knop Bewerk); die cel verlaten nadat de kolommen weg zijn breekt
        /// het wissen halverwege af, en het tekenen zoekt dan kolommen die er niet meer zijn. Daarom eerst terug naar
        /// links en geen huidige cel meer, zolang de kolommen er nog zijn.
        /// </summary>
        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new ScriptaKolommen(this);
        }

        private void NaarEersteKolom()
        {
            if (HorizontalScrollBar.Value == 0) return;
            HorizontalScrollBar.Value = 0;
            OnResize(EventArgs.Empty);   // daar bepaalt het overzicht de eerste getoonde kolom opnieuw uit de schuifbalk
        }

        private class ScriptaKolommen : DataGridViewColumnCollection
        {
            private readonly ScriptaDataGridView overzicht;

            public ScriptaKolommen(ScriptaDataGridView overzicht) : base(overzicht)
            {
                this.overzicht = overzicht;
            }

            public override void Clear()
            {
                overzicht.NaarEersteKolom();
                overzicht.CurrentCell = null;
                base.Clear();
            }
        }
    }

    /// <summary>
    /// De tekstkolom van de Scripta-overzichten (Formulieren.AddTekstKolom); FrmCRMDashboard leest er de DataPropertyName van.
    /// </summary>
    public class ScriptaDataGridViewColumn : DataGridViewTextBoxColumn
    {
    }
}
