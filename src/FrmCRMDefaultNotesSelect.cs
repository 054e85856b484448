/*
 * Lists default notes in dgvSelect. VulDGVAsync queries the branch-specific CRMDefaultNotes table,
 * binds the result and adds display and button columns. Nieuw and the Bewerk button open
 * FrmCRMDefaultNotesMaint on a tab, with no key or with the clicked row's number as key, and both
 * set pubVerversDGVonActivated. Every cell click also moves the single row highlight and stores
 * the scroll position, which the next fill restores.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace GalsaVio
{
  public class FrmCRMDefaultNotesSelect : FrmCRMBasisSelect
  {
    private IContainer components = null;

    public FrmCRMDefaultNotesSelect()
    {
      this.InitializeComponent();
      this.pubGebruikDGVAsync = true;
      this.Name = nameof (FrmCRMDefaultNotesSelect);
      this.tbFormulierNaam.Text = "Standaard aantekeningen";
    }

    protected override async Task VulDGVAsync()
    {
      this.dgvSelect.Columns.Clear();
      // The table name embeds the branch string, so a VestigingString of "01" would give
      // BS01CRMDefaultNotes.
      string sql = "Select * from BS" + Program.VestigingString + "CRMDefaultNotes";
      // With the Actief option checked, only active rows are fetched; rows are always sorted by
      // code.
      if (this.rbActief.Checked)
        sql += " where CRMDefaultNotesActive = true ";
      sql += " order by CRMDefaultNotesCode";
      DataTable dataTable = await ScriptaMySql.dtAlgemeenAsync(sql, "", "Terug", false);
      this.dgvSelect.Columns.Clear();
      this.dgvSelect.DataSource = dataTable;
      ScriptaUtil.Formulieren.AddTekstKolom(this.dgvSelect, "CRMDefaultNotesCode", "Code", "CRMDefaultNotesCode", 10, 0, "", "L", false, true, false, false, "");
      ScriptaUtil.Formulieren.AddTekstKolom(this.dgvSelect, "CRMDefaultNotesContent", "Inhoud", "CRMDefaultNotesContent", 60, 0, "", "L", false, true, false, false, "");
      ScriptaUtil.Formulieren.AddTekstKolom(this.dgvSelect, "CRMDefaultNotesLogComputer", "LogComputer", "CRMDefaultNotesLogComputer", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
      ScriptaUtil.Formulieren.AddTekstKolom(this.dgvSelect, "CRMDefaultNotesLogDatum", "LogDatum", "CRMDefaultNotesLogDatum", Program.ScriptaBreedte, -1, "", "L", false, true, false, false, "");
      ScriptaUtil.Formulieren.AddTekstKolom(this.dgvSelect, "CRMDefaultNotesLogGebruiker", "LogGebruiker", "CRMDefaultNotesLogGebruiker", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
      // The Active column is added only when inactive rows can appear, because the filtered list
      // holds only active ones.
      if (!this.rbActief.Checked)
        ScriptaUtil.Formulieren.AddCheckBoxKolom(this.dgvSelect, "CRMDefaultNotesActive", "Active", "CRMDefaultNotesActive", 5, "CRMDefaultNotesActive", false);
      ScriptaUtil.Formulieren.AddButtonKolom(this.dgvSelect, "knOpties", "Opties", Program.ScriptaBreedte, "Er zijn nog geen opties gedefinieerd");
      ScriptaUtil.Formulieren.AddButtonKolom(this.dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze standaard aantekening");
      // This column must exist because the Bewerk click reads the record key from the row's
      // CRMDefaultNotesNumber cell.
      ScriptaUtil.Formulieren.AddTekstKolom(this.dgvSelect, "CRMDefaultNotesNumber", "Number", "CRMDefaultNotesNumber", Program.ScriptaBreedte, 0, "", "L", false, true, false, false, "");
      // Restores the position saved by the last cell click only if that row still exists after the
      // refill; for example, 40 is skipped when there are 30 rows.
      if (this.pubFirstDisplayScrollingRowIndex > -1 && this.pubFirstDisplayScrollingRowIndex < this.dgvSelect.Rows.Count)
        this.dgvSelect.FirstDisplayedScrollingRowIndex = this.pubFirstDisplayScrollingRowIndex;
      await base.VulDGVAsync();
    }

    protected override void Nieuw()
    {
      CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMDefaultNotesMaint(), "STD\r\nAANT", "msAlgemeen", null, false);
      // Asks for the list to be refilled on its next activation, so it reflects what was done in
      // the opened tab.
      this.pubVerversDGVonActivated = true;
    }

    protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Clicks on headers report an index of -1 and are ignored.
      if (e.RowIndex == -1 || e.ColumnIndex == -1)
        return;
      string name = this.dgvSelect.Columns[e.ColumnIndex].Name;
      int rowIndex = e.RowIndex;
      // Stored here so VulDGVAsync can scroll back to this position after a refill.
      this.pubFirstDisplayScrollingRowIndex = this.dgvSelect.FirstDisplayedScrollingRowIndex;
      // RegelNummerGemarkeerd tracks the one marked row, so the previous row is unmarked before
      // the clicked row is marked.
      if (this.RegelNummerGemarkeerd > -1)
        ScriptaUtil.Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, false);
      this.RegelNummerGemarkeerd = rowIndex;
      ScriptaUtil.Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, true);
      // Only the Bewerk column opens the edit form; other cells just move the highlight.
      if (!(name == "knBewerk"))
        return;
      // The row's number becomes the edit form's pubKeyValueInt, which its Load handler uses to
      // load that record.
      CyraRaUtil.Formulieren.FormulierOpTabblad(new FrmCRMDefaultNotesMaint()
      {
        pubKeyValueInt = Convert.ToInt32(this.dgvSelect.Rows[rowIndex].Cells["CRMDefaultNotesNumber"].Value)
      }, "STD\r\nAANT", "msAlgemeen", null, false);
      this.pubVerversDGVonActivated = true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Text = nameof (FrmCRMDefaultNotesSelect);
    }
  }
}
