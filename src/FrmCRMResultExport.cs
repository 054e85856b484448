/*
 * Exports CRM data for a date range typed into tbDatumVan and tbDatumTot, through two independent
 * paths. The Bewaar override (the base button, relabelled "Export") loads trajectories whose start
 * date falls in the range. It then enriches each row with two extra queries, one for a contact
 * count and one for the latest contact date, and hands the table to clCRMUtil.ExportUitvoeren with
 * prefix "ResultCRM_". The knExportIntakes button exports intakes by appointment date in one query
 * with prefix "CRMIntakes_". Both paths validate the dates with Formulieren.TestDatum and then
 * parse the box text with Convert.ToDateTime.
 */
using CyraRaUtil;
using ZendatixUtil;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Formulieren = ZendatixUtil.Formulieren;


namespace GalsaVio
{
    public class FrmCRMResultExport : GalsaVio.FrmCRMBasis
    {
        #region //// Form Events ////

        public FrmCRMResultExport()
        {
            InitializeComponent();
            // With CausesValidation off, moving focus to this button does not raise Validating on
            // the control being left.
            knBewaar.CausesValidation = false;
        }

        private void FrmCRMResultExport_Load(object sender, EventArgs e)
        {
            knBewaar.Text = "Export";
        }

    
        void tbDatumVan_Leave(object sender, EventArgs e)
        {
            Formulieren.TestDatum(tbDatumVan, true);
        }

        void tbDatumTot_Leave(object sender, EventArgs e)
        {
            Formulieren.TestDatum(tbDatumTot, true);
        }


        protected async override Task<bool> Bewaar()
        {
            // The checks short-circuit, so tbDatumVan is only tested once tbDatumTot passes. On
            // failure the method returns false before the cursor is changed.
            if ( !Formulieren.TestDatum(tbDatumTot, false) || !Formulieren.TestDatum(tbDatumVan))
            {
                ZendatixMessageBoxNew.Show("Vul geldige data in voor datum van en datum tot");
                return false;
            }

            // The wait cursor is set only after validation passes and is reset only after the
            // export call returns.
            this.Cursor = Cursors.WaitCursor;
         
            
            // Inner joins drop any trajectory without a matching type, campaign, result type or
            // customer row. The left outer join keeps trajectories without a location, with null
            // LocatieCode and LocatieNaam. Every table name is "BS" followed by
            // Program.VestigingString and the table name. Both date bounds are inclusive.
            DataTable dtResults = await DataTabellen.dtAlgemeenAsync("Select CRMTraject.CRMTraject as TrajectNummer, CRMTraject.RelatieNummer, Locaties.LocatieCode, Locaties.LocatieNaam, " +
                        "Customers.CustomerLastName, CRMTraject.TrajectStartDatum, CRMTrajectSoort.CRMKliniek as Kliniek, CRMTraject.CRMTrajectSoort, CRMTrajectSoort.TrajectSoortCode, " +
                        "CRMTrajectSoort.TrajectOmschrijving , CRMTraject.CRMTrajectResult as ResultNummer, ResultTyps.ResultTypeDescription, CRMTraject.TrajectGebruikerEigenaar, " +
                        " CRMTraject.TrajectCampagne, CRMCampagnes.CampaignDescription , CRMDatumLaatsteActie as DatumLaatsteActie " +
                        " from BS" + Program.VestigingString + "CRMTraject as CRMTraject " +
                        " inner join BS" + Program.VestigingString + "CRMTrajectSoort as CRMTrajectSoort " +
                        " on CRMTraject.CRMTrajectSoort = CRMTrajectSoort.CRMTrajectSoort " +
                        " inner join BS" + Program.VestigingString + "CRMCampaigns as CRMCampagnes " +
                        " on CRMTraject.TrajectCampagne = CRMCampagnes.CampaignNumber " +
                        " inner join BS" + Program.VestigingString + "CRMResultTypes as ResultTyps " +
                        " on CRMTraject.CRMTrajectResult = ResultTyps.ResultTypeNumber " +
                        " inner join BS" + Program.VestigingString + "CRMCustomers as Customers " +
                        " on CRMTraject.RelatieNummer = Customers.CustomerNumber " +
                        " left outer join BS" + Program.VestigingString + "Locaties as Locaties " +
                        " on CRMTraject.CRMTrajectLocatie = Locaties.LocatieNummer " +
                        " where CRMTraject.TrajectStartDatum >= " + ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(tbDatumVan.Text)) +
                        " and CRMTraject.TrajectStartDatum <= " + ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(tbDatumTot.Text)));

            // These two columns are filled per row below. LaatsteActie stays DBNull for a
            // trajectory with no contacts.
            dtResults.Columns.Add(new DataColumn("AantalContacten", typeof(int)));
            dtResults.Columns.Add(new DataColumn("LaatsteActie", typeof(DateTime)));
            // Each row costs two more synchronous queries, so N trajectories mean 2N extra round
            // trips after the awaited main query.
            for (int i = 0; i < dtResults.Rows.Count; i++)
            {
                DataRow drResult = dtResults.Rows[i];
                // Counts only contacts dated up to and including the end date, with no lower
                // bound. A contact dated before the range's start date is still counted.
                DataTable dtContacts = DataTabellen.dtAlgemeen("Select count(*) as aantal from BS" + Program.VestigingString + "CRMContacts where CRMTrajectNummer = " + drResult["TrajectNummer"]?.ToString() +
                    " and ContactDate <= " + ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(tbDatumTot.Text)));
                drResult["AantalContacten"] = dtContacts.Rows[0]["aantal"];
                // Unlike the count, this query has no date filter. Sorting descending and reading
                // only row 0 gives the most recent contact date overall.
                DataTable dtLaatsteActie = DataTabellen.dtAlgemeen("Select ContactDate from BS" + Program.VestigingString + "CRMContacts where CRMTrajectNummer = " + drResult["TrajectNummer"]?.ToString() +
                    " order by ContactDate DESC; ");
                if (dtLaatsteActie.Rows.Count > 0)
                {
                    drResult["LaatsteActie"] = Convert.ToDateTime(dtLaatsteActie.Rows[0]["ContactDate"]);
                }
            }

            // The dates are parsed again from the boxes and passed with the filled table and the
            // file prefix.
            clCRMUtil.ExportUitvoeren(dtResults, "ResultCRM_", Convert.ToDateTime(tbDatumVan.Text), Convert.ToDateTime(tbDatumTot.Text));

            this.Cursor = Cursors.Default;

            return true;
        }

        /// <summary>
        /// When tbDatumTot validates, focus is moved to knBewaar.
        /// </summary>
        private void tbDatumTot_Validating(object sender, CancelEventArgs e)
        { 
            knBewaar.Select();
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
            ;
        }

        private void knExportIntakes_Click(object sender, EventArgs e)
        {
            // This is the same date check as Bewaar, but here failure simply returns, since the
            // handler has no result.
            if (!Formulieren.TestDatum(tbDatumTot, false) || !Formulieren.TestDatum(tbDatumVan))
            {
                ZendatixMessageBoxNew.Show("Vul geldige data in voor datum van en datum tot");
                return;
            }

            {
                // The cursor is reset on the line after the export, so it stays a wait cursor for
                // the whole synchronous query and export.
                Cursor = Cursors.WaitCursor;
                // Intakes need a matching customer, status and trajectory type row, while location
                // may be null. The filter is on CRMIntakeDatumAfspraak, inclusive on both ends,
                // and that column is exported under the alias DatumIntakeCreate.
                clCRMUtil.ExportUitvoeren(DataTabellen.dtAlgemeen("SELECT Intakes.CRMIntakeNummer,Locaties.LocatieCode, Locaties.LocatieNaam, Intakes.CRMIntakeType, TrajectSoort.TrajectOmschrijving, Intakes.CRMIntakeOpbrengstGeschat, Intakes.CRMIntakeOpbrengstGeoffreerd, " +
                                                                   " Intakes.CRMIntakeOpbrengstGerealiseerd, Intakes.CRMIntakeGebruiker, Intakes.CRMIntakeGebruikerActie, Intakes.CRMIntakeDatumVervolg, Intakes.CRMIntakeAfgerond, Intakes.CRMEnqueteGeenBehandeling, " +
                                                                   "Intakes.CRMIntakeAantekening, Intakes.CRMIntakeDatumAfspraak as DatumIntakeCreate, Intakes.CRMIntakeCustomer,  Customers.CustomerLastName, Customers.CustomerBirthDate, Status.CRMIntakeStatusOmschrijving  " +
                                                                   " FROM BS" + Program.VestigingString + "CRMIntakes as Intakes inner join BS" + Program.VestigingString + "CRMCustomers as Customers on Intakes.CRMIntakeCustomer = Customers.CustomerNumber " +
                                                                   " inner join BS" + Program.VestigingString + "CRMIntakeStatussen as Status on Intakes.CRMIntakeStatus = Status.CRMIntakeStatusNummer " +
                                                                   " inner join BS" + Program.VestigingString + "CRMTrajectSoort as TrajectSoort on Intakes.CRMTrajectSoort = TrajectSoort.CRMTrajectSoort " +
                                                                   " left outer join BS" + Program.VestigingString + "Locaties as Locaties on Intakes.CRMIntakeLocatie = Locaties.LocatieNummer " +
                                                                   " where Intakes.CRMIntakeDatumAfspraak >= " + ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(tbDatumVan.Text)) +
                                                                   " and Intakes.CRMIntakeDatumAfspraak <= " + ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(tbDatumTot.Text))),
                        "CRMIntakes_", Convert.ToDateTime(tbDatumVan.Text), Convert.ToDateTime(tbDatumTot.Text));
                Cursor = Cursors.Default;
            }
        }


        #endregion

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZendatixLabel label1;
        private ZendatixLabel label2;
        /// <summary>
        /// The start date as text, read by TestDatum and then parsed with Convert.ToDateTime in the
        /// current culture.
        /// </summary>
        private ZendatixTextBox tbDatumVan;
        private ZendatixLabel label3;
        /// <summary>
        /// The end date as text. It bounds both the main query and the per-row contact count.
        /// </summary>
        private ZendatixTextBox tbDatumTot;
        private ZendatixLabel label4;
        private ZendatixButton knExportIntakes;

        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ZendatixUtil.ZendatixLabel();
            this.label2 = new ZendatixUtil.ZendatixLabel();
            this.tbDatumVan = new ZendatixUtil.ZendatixTextBox();
            this.label3 = new ZendatixUtil.ZendatixLabel();
            this.tbDatumTot = new ZendatixUtil.ZendatixTextBox();
            this.label4 = new ZendatixUtil.ZendatixLabel();
            this.knExportIntakes = new ZendatixUtil.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // knBewaar
            // 
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(200, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 25);
            this.label1.TabIndex = 10;
            this.label1.Text = "Export CRM Resultaten";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Van Datum";
            // 
            // tbDatumVan
            // 
            this.tbDatumVan.Location = new System.Drawing.Point(93, 68);
            this.tbDatumVan.Name = "tbDatumVan";
            this.tbDatumVan.Size = new System.Drawing.Size(100, 20);
            this.tbDatumVan.TabIndex = 12;
            this.tbDatumVan.Leave += new System.EventHandler(this.tbDatumVan_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Tot Datum";
            // 
            // tbDatumTot
            // 
            this.tbDatumTot.Location = new System.Drawing.Point(93, 94);
            this.tbDatumTot.Name = "tbDatumTot";
            this.tbDatumTot.Size = new System.Drawing.Size(100, 20);
            this.tbDatumTot.TabIndex = 14;
            this.tbDatumTot.Leave += new System.EventHandler(this.tbDatumTot_Leave);
            this.tbDatumTot.Validating += new System.ComponentModel.CancelEventHandler(this.tbDatumTot_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Criterium startdatum CRM traject";
            // 
            // knExportIntakes
            // 
            this.knExportIntakes.Location = new System.Drawing.Point(242, 87);
            this.knExportIntakes.Name = "knExportIntakes";
            this.knExportIntakes.Size = new System.Drawing.Size(103, 23);
            this.knExportIntakes.TabIndex = 16;
            this.knExportIntakes.Text = "Export Intake";
            this.ZendatixTip1.SetToolTip(this.knExportIntakes, "Exporteren status intakes");
            this.knExportIntakes.UseVisualStyleBackColor = true;
            this.knExportIntakes.Click += new System.EventHandler(this.knExportIntakes_Click);
            // 
            // FrmCRMResultExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 316);
            this.Controls.Add(this.knExportIntakes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDatumTot);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDatumVan);
            this.Name = "FrmCRMResultExport";
            this.Text = "FrmCRMResultExport";
            this.Load += new System.EventHandler(this.FrmCRMResultExport_Load);
            this.Controls.SetChildIndex(this.tbDatumVan, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.knSluit, 0);
            this.Controls.SetChildIndex(this.knBewaar, 0);
            this.Controls.SetChildIndex(this.lblKeyValue, 0);
            this.Controls.SetChildIndex(this.tbKeyValue, 0);
            this.Controls.SetChildIndex(this.lblDatum, 0);
            this.Controls.SetChildIndex(this.tbDatum, 0);
            this.Controls.SetChildIndex(this.lblGebruiker, 0);
            this.Controls.SetChildIndex(this.tbGebruiker, 0);
            this.Controls.SetChildIndex(this.lblComputer, 0);
            this.Controls.SetChildIndex(this.tbComputer, 0);
            this.Controls.SetChildIndex(this.tbDatumTot, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.knExportIntakes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
