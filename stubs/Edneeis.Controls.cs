// Stand-in for the Edneeis multi-column combo box (Edneeis.Controls.MultiColumnComboBox, a third-party control that no
// package registry serves), written from its callers in src/: a ComboBox bound to a DataTable (DataSource, ValueMember,
// DisplayMember) whose drop-down shows the chosen columns side by side, plus GetSelectedColumn.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        private string[,] kolommen;
        private readonly ToolTip koppen = new ToolTip();

        public MultiColumnComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Columns of the drop-down, one row per column: {column name in the DataTable, header, width in pixels}.
        /// Width "0" keeps the column in the data but does not show it. Null shows only the DisplayMember text.
        /// </summary>
        public string[,] Kolommen
        {
            get { return kolommen; }
            set
            {
                kolommen = value;
                int breedte = 0;
                for (int i = 0; kolommen != null && i < kolommen.GetLength(0); i++)
                    breedte += Breedte(i);
                // room for the vertical scroll bar of the list
                DropDownWidth = Math.Max(Width, breedte + SystemInformation.VerticalScrollBarWidth + 4);
                Invalidate();
            }
        }

        // Callers clear the box with SelectedIndex = -1 and test on -1. Under Mono the bound list then moves its
        // position back to row 0 and the box follows it; while clearing, the box ignores the position.
        private bool leegMaken;
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                leegMaken = value == -1;
                try { base.SelectedIndex = value; }
                finally { leegMaken = false; }
            }
        }
        protected override bool AllowSelection { get { return !leegMaken && base.AllowSelection; } }

        /// <summary>
        /// Callers set the value as text (e.g. from the bound text box, "3") while the value column is a number:
        /// the value is converted to the type of the ValueMember column first.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                DataTable dt = DataSource as DataTable;
                if (value is string && dt != null && dt.Columns.Contains(ValueMember) && dt.Columns[ValueMember].DataType != typeof(string))
                    try { value = Convert.ChangeType(value, dt.Columns[ValueMember].DataType); } catch (FormatException) { }
                base.SelectedValue = value;
            }
        }

        /// <summary>Value of the selected row in column kolomNaam, "" when nothing is selected.</summary>
        public string GetSelectedColumn(string kolomNaam)
        {
            DataRowView rij = SelectedIndex < 0 ? null : Items[SelectedIndex] as DataRowView;
            return rij == null ? "" : Convert.ToString(rij[kolomNaam]);
        }

        /// <summary>Value of the selected row in column number kolomIndex of the DataTable, "" when nothing is selected.</summary>
        public string GetSelectedColumn(int kolomIndex)
        {
            DataRowView rij = SelectedIndex < 0 ? null : Items[SelectedIndex] as DataRowView;
            return rij == null ? "" : Convert.ToString(rij[kolomIndex]);
        }

        private int Breedte(int kolom)
        {
            int breedte;
            return int.TryParse(kolommen[kolom, 2], out breedte) && breedte > 0 ? breedte : 0;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                DataRowView rij = item as DataRowView;
                using (Brush tekst = new SolidBrush(e.ForeColor))
                using (StringFormat opmaak = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
                {
                    // in the edit part of the box (and without columns) only the DisplayMember text is shown
                    if (kolommen == null || rij == null || (e.State & DrawItemState.ComboBoxEdit) != 0)
                    {
                        e.Graphics.DrawString(GetItemText(item), e.Font, tekst, e.Bounds, opmaak);
                    }
                    else
                    {
                        int x = e.Bounds.Left;
                        for (int i = 0; i < kolommen.GetLength(0); i++)
                        {
                            int breedte = Breedte(i);
                            if (breedte == 0)
                                continue;
                            string waarde = rij.Row.Table.Columns.Contains(kolommen[i, 0]) ? Convert.ToString(rij[kolommen[i, 0]]) : "";
                            e.Graphics.DrawString(waarde, e.Font, tekst, new RectangleF(x + 2, e.Bounds.Top, breedte - 4, e.Bounds.Height), opmaak);
                            x += breedte;
                            if (x < e.Bounds.Right)
                                e.Graphics.DrawLine(SystemPens.ControlLight, x - 1, e.Bounds.Top, x - 1, e.Bounds.Bottom);
                        }
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        // A ComboBox list has no header row of its own: while the list is open the headers of the shown columns
        // stand in a tip just above the box.
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (kolommen == null)
                return;
            string tekst = "";
            for (int i = 0; i < kolommen.GetLength(0); i++)
                if (Breedte(i) > 0)
                    tekst += (tekst.Length == 0 ? "" : " | ") + kolommen[i, 1];
            koppen.Show(tekst, this, 0, -Height);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            koppen.Hide(this);
            base.OnDropDownClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                koppen.Dispose();
            base.Dispose(disposing);
        }
    }
}
