/*
 * Offers static helpers for NPOI sheets that share no state. They convert between letter column
 * names and 1-based numbers, remove cells from a row, and write a string into a cell as a number,
 * boolean, date or text, whichever parses first. They also map the bracketed codes in a header row
 * to their order of appearance.
 */
namespace DrameDex.ServicesDramedex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    using NPOI.SS.UserModel;
    using NPOI.SS.Util;

    public class FceProKonvertExcel
    {
        /// <summary>
        /// Reads the letters as a base-26 number with digits A=1 to Z=26. For example, "AB" gives
        /// 1*26 + 2 = 28, and lower case gives the same result.
        /// </summary>
        public static int GetColumnIndex(string columnName)
        {
            if (columnName == null)
            {
                throw new ArgumentNullException("columnName");
            }

            columnName = columnName.ToUpperInvariant();
            int sum = 0;
            for (int i = 0; i < columnName.Length; i++)
            {
                sum *= 26;
                sum += (columnName[i] - 'A' + 1);
            }

            return sum;
        }

        /// <summary>
        /// Inverse of GetColumnIndex. For 28, modulo is 27 % 26 = 1, which gives B, and the
        /// dividend becomes (28-1)/26 = 1. Then modulo 0 gives A, so the result is "AB".
        /// </summary>
        public static string GetColumnName(int columnIndex)
        {
            if (columnIndex < 1)
            {
                throw new ArgumentException("Index is too small", "columnIndex");
            }

            var dividend = columnIndex;
            var columnName = string.Empty;

            while (dividend > 0)
            {
                var modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo) + columnName;
                dividend = ((dividend - modulo) / 26);
            }

            return columnName;
        }

        /// <summary>
        /// NPOI cell indexes start at 0, while GetColumnIndex starts at 1, so a value taken from it
        /// needs 1 subtracted first. A missing cell is left alone.
        /// </summary>
        public static void ClearCell(IRow row, int columnIndex)
        {
            var cell = row.GetCell(columnIndex);
            if (cell != null)
            {
                row.RemoveCell(cell);
            }
        }

        /// <summary>
        /// Both ends are inclusive; if the start is past the end, nothing is removed.
        /// </summary>
        public static void ClearCells(IRow row, int startcolumnIndex, int endcolumnIndex)
        {
            for (int i = startcolumnIndex; i <= endcolumnIndex; i++)
            {
                var cell = row.GetCell(i);
                if (cell != null)
                {
                    row.RemoveCell(cell);
                }
            }
        }


        /// <summary>
        /// Parsing uses the current culture, and the order decides the cell type. "2020" becomes a
        /// number, not a date, and "true" becomes a boolean. Text that fits none of the parsers is
        /// stored as a string.
        /// </summary>
        public static void SetCell(ICell cell, string value)
        {
            int iresult;
            double dresult;
            DateTime dtresult;

            bool b;
            if (int.TryParse(value, out iresult))
            {
                // NPOI keeps numeric cells as double, so an integer such as "42" is stored as
                // 42.0. Integers too large for int fall through to the double branch.
                double cresult = System.Convert.ToDouble(iresult);
                cell.SetCellValue(cresult);
            }
            else if (double.TryParse(value, out dresult))
            {
                cell.SetCellValue(dresult);
            }
            else if (bool.TryParse(value, out b))
            {
                cell.SetCellValue(b);
            }
            else if (DateTime.TryParse(value, out dtresult))
            {
                // Strings of 10 characters or fewer are treated as date only and get built-in
                // format 14. Longer strings get the date-time format 22. The cell is moved to a
                // workbook style with that format, so cells sharing its old style keep theirs.
                if (value.Length <= 10)
                {
                    CellUtil.SetCellStyleProperty(cell, CellUtil.DATA_FORMAT, (short)14);
                }
                else
                {
                    CellUtil.SetCellStyleProperty(cell, CellUtil.DATA_FORMAT, (short)22);
                }

                cell.SetCellValue(dtresult);
            }
            else
            {
                cell.SetCellValue(value);
            }
        }


        /// <summary>
        /// Takes codes from the first bracketed part of each header in row 0. For example, "Věk
        /// [v1]" gives "v1". Returns null when there is no row 0 or it has no cells.
        /// </summary>
        public static Dictionary<string, int> ParseColumnsDims(ISheet sheetA)
        {
            var items = sheetA.GetRow(0)?.Cells.Select(v => v.ToString().Trim()).ToList();
            if (items?.Count > 0)
            {
                var validitems = new List<string>();

                var columnsDictionary = new Dictionary<string, int>();
                Regex regcod = new Regex(@"\[(.*?)\]");
                // Extrahuji zatím jen kódy proměnných pro lokální zpracování
                foreach (var item in items)
                {
                    var m = regcod.Match(item);

                    if (m.Success && m.Groups.Count > 0)
                    {
                        var s = m.Groups[1].Value;
                        if (!validitems.Contains(s))
                        {
                            validitems.Add(s);
                            if (!columnsDictionary.ContainsKey(s))
                            {
                                // The value is the code's position among distinct codes, not its
                                // sheet column. For example, headers "A [x]", "Note", "B [y]" give
                                // x→0 and y→1. A repeated code keeps its first position.
                                columnsDictionary.Add(s, validitems.IndexOf(s));
                            }
                        }
                    }
                }

                return columnsDictionary;
            }

            return null;
        }
    }
}
