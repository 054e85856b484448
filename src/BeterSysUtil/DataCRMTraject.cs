using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ScriptaUtil;

namespace BeterSysUtil
{
    /// <summary>
    /// Leest en schrijft de regels van de tabel CRMTraject (behandeltrajecten) van de vestiging van het programma.
    /// De datalaag (BeterSysDataLayer.CRMTraject) gebruikt deze klasse.
    /// </summary>
    public class DataCRMTraject
    {
        private readonly string Tabel;

        public DataCRMTraject()
        {
            Tabel = "BS" + ScriptaMySql.VestigingString + "CRMTraject";
        }

        /// <summary>
        /// De regel van het traject met dit nummer; null als het traject niet bestaat.
        /// </summary>
        public async Task<DataRow> LaadTraject(int trajectNummer)
        {
            DataTable dtTraject = await Task.Run(() => ScriptaMySql.dtParameters("Select * from " + Tabel + " where CRMTraject = @traject",
                new Dictionary<string, object> { { "@traject", trajectNummer } }));
            return dtTraject.Rows.Count == 0 ? null : dtTraject.Rows[0];
        }

        /// <summary>
        /// Bewaart resultaat, eigenaar, lopend, locatie en intake van het traject; geeft het aantal bijgewerkte regels.
        /// </summary>
        public async Task<int> BewaarTraject(int trajectNummer, int resultaat, string eigenaar, bool lopend, int locatie, int intake)
        {
            var waarden = new Dictionary<string, object>
            {
                { "@traject", trajectNummer }, { "@resultaat", resultaat }, { "@eigenaar", eigenaar },
                { "@lopend", lopend }, { "@locatie", locatie }, { "@intake", intake }
            };
            return await Task.Run(() => ScriptaMySql.RunSQL("Update " + Tabel + " set CRMTrajectResult = @resultaat, TrajectGebruikerEigenaar = @eigenaar, " +
                "CRMTrajectLopend = @lopend, CRMTrajectLocatie = @locatie, CRMIntakeID = @intake where CRMTraject = @traject", waarden));
        }
    }
}
