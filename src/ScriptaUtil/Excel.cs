using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class Excel
    {
        /// <summary>
        /// Leest een CSV-bestand (eerste regel de kolomnamen, gescheiden door ; of , zoals Excel het bewaart) in de
        /// voorbeeldtabel dt. Alleen kolommen met precies dezelfde naam als een kolom van dt worden gelezen, de rest
        /// wordt overgeslagen; een leeg veld wordt DBNull. Een waarde die niet in het type van de kolom past geeft een
        /// melding en false, net als een bestand dat niet te lezen is.
        /// </summary>
        public static bool ImportCSVtoDt(string bestandsNaam, ref DataTable dt)
        {
            string[] regels;
            try
            {
                regels = File.ReadAllLines(bestandsNaam, Encoding.Default);
            }
            catch (Exception ex)
            {
                ScriptaMessageBoxNew.Show("Bestand " + bestandsNaam + " kan niet gelezen worden: " + ex.Message, "Import CSV");
                return false;
            }
            if (regels.Length == 0)
                return true;

            char scheidingsTeken = regels[0].Contains(";") ? ';' : regels[0].Contains("\t") ? '\t' : ',';
            List<string> koppen = SplitsRegel(regels[0], scheidingsTeken);
            for (int r = 1; r < regels.Length; r++)
            {
                if (regels[r].Trim(scheidingsTeken, ' ', '"') == "")
                    continue;   // lege regels aan het eind van een Excel-export
                List<string> velden = SplitsRegel(regels[r], scheidingsTeken);
                DataRow rij = dt.NewRow();
                for (int k = 0; k < koppen.Count && k < velden.Count; k++)
                {
                    DataColumn kolom = ZoekKolom(dt, koppen[k].Trim());
                    string waarde = velden[k].Trim();
                    if (kolom == null || waarde == "")
                        continue;
                    try
                    {
                        rij[kolom] = ZetOm(waarde, kolom.DataType);
                    }
                    catch (FormatException)
                    {
                        ScriptaMessageBoxNew.Show("Regel " + (r + 1).ToString() + ", kolom " + kolom.ColumnName + ": waarde '" + waarde +
                            "' is ongeldig, bestand niet ingelezen", "Import CSV");
                        return false;
                    }
                    catch (OverflowException)
                    {
                        ScriptaMessageBoxNew.Show("Regel " + (r + 1).ToString() + ", kolom " + kolom.ColumnName + ": waarde '" + waarde +
                            "' is te groot, bestand niet ingelezen", "Import CSV");
                        return false;
                    }
                }
                dt.Rows.Add(rij);
            }
            return true;
        }

        /// <summary>De kolom met precies deze naam (hoofdletters tellen, anders dan bij DataTable.Columns).</summary>
        private static DataColumn ZoekKolom(DataTable dt, string naam)
        {
            foreach (DataColumn kolom in dt.Columns)
                if (kolom.ColumnName == naam)
                    return kolom;
            return null;
        }

        private static object ZetOm(string waarde, Type type)
        {
            if (type == typeof(DateTime))
            {
                DateTime datum;
                if (DateTime.TryParse(waarde, CultureInfo.CurrentCulture, DateTimeStyles.None, out datum)
                    || DateTime.TryParse(waarde, CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
                    return datum;
                throw new FormatException();
            }
            if (type == typeof(string))
                return waarde;
            return Convert.ChangeType(waarde, type, CultureInfo.CurrentCulture);
        }

        /// <summary>Splitst een CSV-regel; een veld tussen dubbele aanhalingstekens mag het scheidingsteken bevatten ("" is één ").</summary>
        private static List<string> SplitsRegel(string regel, char scheidingsTeken)
        {
            List<string> velden = new List<string>();
            StringBuilder veld = new StringBuilder();
            bool tussenQuotes = false;
            for (int i = 0; i < regel.Length; i++)
            {
                char c = regel[i];
                if (c == '"')
                {
                    if (tussenQuotes && i + 1 < regel.Length && regel[i + 1] == '"') { veld.Append('"'); i++; }
                    else tussenQuotes = !tussenQuotes;
                }
                else if (c == scheidingsTeken && !tussenQuotes)
                {
                    velden.Add(veld.ToString());
                    veld.Clear();
                }
                else
                    veld.Append(c);
            }
            velden.Add(veld.ToString());
            return velden;
        }

        /// <summary>
        /// Schrijft de tabel als Excel-werkmap (.xls, één blad) naar bestandsNaam; een bestaand bestand wordt overschreven en
        /// een map die er nog niet is wordt gemaakt. Met kolomKoppen komt eerst een regel met de kolomnamen. Getallen en
        /// datums worden getallen en datums in Excel, een lege waarde (DBNull) een lege cel.
        /// </summary>
        public static void exportToExcel(DataTable dt, string bestandsNaam, bool kolomKoppen)
        {
            // Het pad wordt in Windows-stijl opgebouwd (Mijn documenten\Leads\...); elders de eigen scheidingstekens.
            bestandsNaam = bestandsNaam.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            string map = System.IO.Path.GetDirectoryName(bestandsNaam);
            if (!string.IsNullOrEmpty(map)) System.IO.Directory.CreateDirectory(map);

            NPOI.HSSF.UserModel.HSSFWorkbook werkmap = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet blad = werkmap.CreateSheet("Blad1");
            NPOI.SS.UserModel.ICellStyle datumStijl = werkmap.CreateCellStyle();
            datumStijl.DataFormat = werkmap.CreateDataFormat().GetFormat("dd-mm-yyyy");

            int regel = 0;
            if (kolomKoppen)
            {
                NPOI.SS.UserModel.IRow kop = blad.CreateRow(regel++);
                for (int k = 0; k < dt.Columns.Count; k++) kop.CreateCell(k).SetCellValue(dt.Columns[k].ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                NPOI.SS.UserModel.IRow rij = blad.CreateRow(regel++);
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    object waarde = dr[k];
                    if (waarde == DBNull.Value) continue;
                    NPOI.SS.UserModel.ICell cel = rij.CreateCell(k);
                    if (waarde is DateTime)
                    {
                        cel.SetCellValue((DateTime)waarde);
                        cel.CellStyle = datumStijl;
                    }
                    else if (waarde is bool) cel.SetCellValue((bool)waarde);
                    else if (waarde is sbyte || waarde is byte || waarde is short || waarde is ushort || waarde is int || waarde is uint ||
                             waarde is long || waarde is ulong || waarde is float || waarde is double || waarde is decimal)
                        cel.SetCellValue(Convert.ToDouble(waarde));
                    else
                    {
                        // Een Excel-cel houdt hoogstens 32767 tekens.
                        string tekst = waarde.ToString();
                        cel.SetCellValue(tekst.Length > 32767 ? tekst.Substring(0, 32767) : tekst);
                    }
                }
            }

            using (System.IO.FileStream bestand = new System.IO.FileStream(bestandsNaam, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                werkmap.Write(bestand);
        }
    }
}
