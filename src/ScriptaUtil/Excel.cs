using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ScriptaUtil
{
    public static class Excel
    {
        public static bool ImportCSVtoDt(string bestandsNaam, ref DataTable dt) { throw new NotImplementedException(); }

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
