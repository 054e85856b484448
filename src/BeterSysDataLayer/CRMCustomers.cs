using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace BeterSysDataLayer.CRMCustomers
{
    /// <summary>
    /// Een klantdossier (BS..CRMCustomers): LaadData haalt het dossier met pubCustomerNumber op, SaveDataFromForm bewaart de
    /// klantvelden van een formulier in dat dossier.
    /// </summary>
    public class CRMCustomers
    {
        private DataRow drCustomer;

        public int pubCustomerNumber { get; set; }

        public async Task LaadData()
        {
            DataTable dt = await Task.Run(() => ScriptaMySql.dtParameters("Select * from BS" + ScriptaMySql.VestigingString + "CRMCustomers where CustomerNumber = @klant",
                new Dictionary<string, object> { ["@klant"] = pubCustomerNumber }));
            drCustomer = dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// Bewaart de klantvelden van het formulier in het geladen dossier; op FrmCRMCustomerMerge zijn dat de velden van het
        /// hoofddossier (tb1...), op andere formulieren tb + kolom. Alleen een dossier dat LaadData vond wordt bijgewerkt; een
        /// nieuwe klant maken is aan FrmCRMCustomerStam.
        /// </summary>
        public Task SaveDataFromForm(Form formulier)
        {
            if (drCustomer != null)
                Stamgegevens.Bewaar(formulier, formulier.Name == "FrmCRMCustomerMerge" ? "FrmCRMCustomerMerge1" : "FrmCRMCustomerStam");
            return Task.CompletedTask;
        }
    }
}
