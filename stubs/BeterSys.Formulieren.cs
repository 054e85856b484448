// ============================================================================
// Stands in for the BeterSys practice system's own forms (the host program that GalsaVio lives in; it is not
// rebuilt here). The CRM opens them by class name through BeterSysUtil.Formulieren.FomulierInstantieer:
// FrmBSAfspraakPlannen (plan an appointment), FrmBSPatientNieuw (register / complete a patient) and
// FrmBSPatientDossier (the patient file, named by Formulieren.ZoekFormulierInPatientDossier). Each shows the
// patient number it was given (pubPatientNummer) and that patient's name from BS{VV}Patient; nothing more.
// ============================================================================
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BeterSysUtil;
using ScriptaUtil;

namespace BeterSys
{
    /// Shared look of the stand-ins: a title and a line with the patient number and name.
    public abstract class FrmBSStandIn : FrmBSmdiBasis
    {
        public readonly Label lblPatient = new Label { Name = "lblPatient", AutoSize = true, Location = new Point(20, 60) };
        private readonly Label lblTitel = new Label { Name = "lblTitel", AutoSize = true, Location = new Point(20, 20), Font = new Font(FontFamily.GenericSansSerif, 14) };

        protected FrmBSStandIn(string titel)
        {
            Text = titel;
            lblTitel.Text = titel + " (BeterSys)";
            Controls.Add(lblTitel);
            Controls.Add(lblPatient);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // FrmCRMIntakeMaint hands the number over in pubKeyValueInt, the other callers in pubPatientNummer
            int nummer = pubPatientNummer > 0 ? pubPatientNummer : pubKeyValueInt;
            DataTable dtPatient = ScriptaMySql.dtParameters("Select PatientVoorletters, PatientVoorvoegsel, PatientAchternaam from BS" + ScriptaMySql.VestigingString +
                "Patient where PatientNummer = @patient", new Dictionary<string, object> { { "@patient", nummer } });
            lblPatient.Text = "Patientnummer " + nummer + (dtPatient.Rows.Count == 0 ? " (niet gevonden)" :
                ": " + (dtPatient.Rows[0]["PatientVoorletters"] + " " + dtPatient.Rows[0]["PatientVoorvoegsel"]).Trim() + " " + dtPatient.Rows[0]["PatientAchternaam"]);
        }
    }

    public class FrmBSAfspraakPlannen : FrmBSStandIn
    {
        public FrmBSAfspraakPlannen() : base("Afspraak plannen") { }
    }

    public class FrmBSPatientNieuw : FrmBSStandIn
    {
        public FrmBSPatientNieuw() : base("Patient nieuw") { }
    }

    public class FrmBSPatientDossier : FrmBSStandIn
    {
        public FrmBSPatientDossier() : base("Patientdossier") { }
    }
}
