/*
 * Builds a small fixed-size dialog on the fly with a prompt label, one text box and OK and Cancel
 * buttons, shows it modally and returns the typed text. Show passes Vraag an empty title and an
 * empty default value, then wraps the answer in an InputBoxResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    /// <summary>
    /// Vraagt de gebruiker om één waarde in een klein modaal venster. Annuleren (of het venster sluiten) geeft "".
    /// </summary>
    public static class InputBox
    {
        public static InputBoxResult Show(string prompt)
        {
            return new InputBoxResult { Text = Vraag(prompt, "", "") };
        }

        internal static string Vraag(string prompt, string titel, string standaardWaarde)
        {
            using (Form frmInvoer = new Form())
            {
                Label lblPrompt = new Label { Name = "lblPrompt", Text = prompt, Location = new Point(12, 12), Size = new Size(336, 36) };
                TextBox tbInvoer = new TextBox { Name = "tbInvoer", Text = standaardWaarde ?? "", Location = new Point(12, 52), Width = 336 };
                Button knOK = new Button { Name = "knOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 84) };
                Button knAnnuleren = new Button { Name = "knAnnuleren", Text = "Annuleren", DialogResult = DialogResult.Cancel, Location = new Point(273, 84) };
                // An empty title shows Application.ProductName instead, as ScriptaMessageBoxNew
                // does.
                frmInvoer.Text = titel == "" ? Application.ProductName : titel;
                frmInvoer.ClientSize = new Size(360, 118);
                frmInvoer.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmInvoer.StartPosition = FormStartPosition.CenterParent;
                frmInvoer.MinimizeBox = false;
                frmInvoer.MaximizeBox = false;
                frmInvoer.Controls.AddRange(new Control[] { lblPrompt, tbInvoer, knOK, knAnnuleren });
                // Enter presses OK and Escape presses Cancel; each button's DialogResult closes
                // the dialog with that result.
                frmInvoer.AcceptButton = knOK;
                frmInvoer.CancelButton = knAnnuleren;
                // The text is read inside the using block, before the form and its controls are
                // disposed.
                return frmInvoer.ShowDialog() == DialogResult.OK ? tbInvoer.Text : "";
            }
        }
    }

    public class InputBoxResult                // name not used in sources; only .Text of the result
    {
        public string Text { get; set; }
    }
}
