/*
 * Lists the active treatment categories of the current branch in dgvSelect, sorted by code, and
 * opens the maintenance form on a tab for a new or chosen category. VulDGVAsync queries the
 * branch's BS…CRMBehandelCategorie table. When no active row comes back, it inserts category 10
 * ("ND") and queries again. OnActivated refills the grid when pubVerversDGVonActivated is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BeterSysUtil;
using ScriptaUtil;
using System.Data;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace GalsaVio
{
	public class FrmBSCRMBehandelCategorieSelect : FrmCRMBasisSelect
	{
		
		/// <summary>
		/// Holds the grid's data source; every fill replaces it with a freshly queried table.
		/// </summary>
		private DataTable dtBehandelCategorieen = new DataTable();

		private IContainer components;

		public FrmBSCRMBehandelCategorieSelect()
		{
			this.InitializeComponent();
            tbFormulierNaam.Text = "Behandeling Categorieen";
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the value can sit inside a single-quoted MySQL
		/// literal, and turns null into an empty string. For example, O'Brien becomes O''Brien and
		/// a\b becomes a\\b.
		/// </summary>
		private static string SqlTekst(string waarde)
		{
			return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
		}

		protected override async Task VulDGVAsync()
		{
			dtBehandelCategorieen = new DataTable();
			if (dtBehandelCategorieen.Rows.Count == 0)
			{
                string sqlBehandelCategorieen = "Select * from BS" + Program.VestigingString + "CRMBehandelCategorie where BehandelCategorieActief = true order by BehandelCategorieCode ";
				dtBehandelCategorieen = DataTabellen.dtAlgemeen(sqlBehandelCategorieen);
				// With no active category at all, the default category is created so the list has
				// at least that one row to show.
				if (dtBehandelCategorieen.Rows.Count == 0)
				{
					// Inserts number 10 with code ND, active set to 1, and the current user,
					// machine and today's date as audit values.
					await BeterSysUtil.Formulieren.RunSQLAsync("Insert into BS" + Program.VestigingString + "CRMBehandelCategorie (BehandelCategorieNummer, BehandelCategorieCode, BehandelCategorieOmschrijving, BehandelCategorieActief, BehandelCategorieGebruiker, BehandelCategorieComputer, BehandelCategorieDatum) values (10, 'ND', 'Niet gedefinieerd', 1, '" + SqlTekst(Program.Gebruiker) + "', '" + SqlTekst(Environment.MachineName) + "', " + ScriptaUtil.ScriptaMySql.MaakMySqlDatum(DateTime.Today) + ")", true);
					dtBehandelCategorieen = DataTabellen.dtAlgemeen(sqlBehandelCategorieen);
				}
			}
			// The columns are cleared before binding so that repeated fills do not stack duplicate
			// columns.
			dgvSelect.Columns.Clear();
			dgvSelect.DataSource = dtBehandelCategorieen;
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "BehandelCategorieCode", "Code", "BehandelCategorieCode", 5, 0);
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "BehandelCategorieOmschrijving", "Omschrijving", "BehandelCategorieOmschrijving", 30, 0);
			ScriptaUtil.Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 5, "Bewerk deze behandelcategorie");
            // The CellClick handler reads the category number by this column name, so the name
            // must stay BehandelCategorieNummer.
            ScriptaUtil.Formulieren.AddTekstKolom(dgvSelect, "BehandelCategorieNummer", "Nummer", "BehandelCategorieNummer", Program.ScriptaBreedte, 0);
			await base.VulDGVAsync();
		}

		protected override void Nieuw()
		{
			FrmBSCRMBehandelCategorieMaint frmBSCRMBehandelCategorieMaint = new FrmBSCRMBehandelCategorieMaint();
			pubVulDGVonActivated = true;
			BeterSysUtil.Formulieren.FormulierOpTabblad(frmBSCRMBehandelCategorieMaint, "Behandel Categorie", "msAlgemeen", new string[]
			{
				"",
				Name
			}, false);
		}

		protected override void dgvSelect_CellClick(Object sender, DataGridViewCellEventArgs e)
		{
			// A click on a header (row or column index -1) selects no record and is ignored.
			if (e.RowIndex == -1 || e.ColumnIndex == -1)
			{
				return;
			}
			string columnName = dgvSelect.Columns[e.ColumnIndex].Name;
			int regelNummer = e.RowIndex;
			// Removes the previous highlight before marking the clicked row.
			if (RegelNummerGemarkeerd > -1)
			{
				ScriptaUtil.Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
			}
			RegelNummerGemarkeerd = regelNummer;
			ScriptaUtil.Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
			// Only the Bewerk button opens the form; a click on any other cell just marks the row.
			if (columnName == "knBewerk")
			{
				int behandelCategorieNummer = Convert.ToInt32(dgvSelect.Rows[regelNummer].Cells["BehandelCategorieNummer"].Value);
				FrmBSCRMBehandelCategorieMaint frmBSCRMBehandelCategorieMaint = new FrmBSCRMBehandelCategorieMaint();
				pubVulDGVonActivated = true;
				// The maintenance form loads this record in its Load handler because the key is
				// zero or more.
				frmBSCRMBehandelCategorieMaint.pubKeyValueInt = behandelCategorieNummer;
				BeterSysUtil.Formulieren.FormulierOpTabblad(frmBSCRMBehandelCategorieMaint, "Behandel Categorie", "msAlgemeen", new string[]
				{
					"",
					Name
				}, false);
			}
		}

		protected override async void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
            // The table is reset and the grid refilled only when the flag is set, for example
            // after returning from the maintenance form.
            if (pubVerversDGVonActivated)
			{
				dtBehandelCategorieen = new DataTable();
				await VulDGVAsync();
			}
		}

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
			AutoScaleMode = AutoScaleMode.Font;
			Text = "FrmBSCRMBehandelCategorieSelect";

		}
		#endregion
	}
}
