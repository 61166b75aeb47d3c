/*
 * Writes an .xls catalogue of the derived indicators of one method period, then confirms it in a
 * message box. The constructor stores the period and sets the row counter to zero. VytvorXlsVystup
 * writes a header row. For each indicator across all OU_TAB entries it writes one row with the
 * name, the description and a question text, followed by one row per category.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using DrameDex.Model;
using System;
using System.IO;
using System.Linq;
using System.Windows;

namespace DrameDex.ServicesDramedex
{
    public class MetaData
    {
        public ULOHA_METOD_OBDOBI ObdobiMetod { get; set; }
        /// <summary>
        /// Index of the next free sheet row, advanced after each CreateRow. It is never reset, so a
        /// second call on the same instance starts its new sheet where the previous call ended.
        /// </summary>
        public Int32 CisloRadku { get; set; }
        public MetaData(ULOHA_METOD_OBDOBI Obdobi)
        {
            ObdobiMetod = Obdobi;
            CisloRadku = 0;
        }
        internal void VytvorXlsVystup(string CestaVystup)
        {
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();
            ISheet sheet1 = hssfworkbook.CreateSheet("DrameDex meta data");
            //--------------   hlavicka xls
            IRow row = sheet1.CreateRow(CisloRadku);
            CisloRadku += 1;
            row.CreateCell(0).SetCellValue("KOD");
            row.CreateCell(1).SetCellValue("HODNOTA");
            row.CreateCell(2).SetCellValue("POPIS");
            row.CreateCell(3).SetCellValue("OTAZKA");
            foreach (OU_ODVOZ_UKAZ Ukazatel in ObdobiMetod.OU_TAB.SelectMany(o => o.OU_ODVOZ_UKAZ))
            {
                IRow rowUkaz = sheet1.CreateRow(CisloRadku);
                CisloRadku += 1;
                rowUkaz.CreateCell(0).SetCellValue(Ukazatel.NAZEV);
                rowUkaz.CreateCell(2).SetCellValue(Ukazatel.POPIS);
                // Only an indicator with exactly one column gets a looked-up question; zero or
                // several columns get the fixed note in column 3.
                if (Ukazatel.BDBC_SLOUPCE.Count() == 1)
                {
                    BDBC_SLOUPCE sl = Ukazatel.BDBC_SLOUPCE.ElementAt(0);
                    String promenna = sl.BDBCPRIRAZENE_FIELDY.NAZEV_FIELDU;
                    // The lookup goes from the column to its assigned field name, then through the
                    // field's table and period to the descriptions. It takes the first entry whose
                    // VARIABLE equals that name.
                    BDBC_POPISY Metadata = sl.BDBCPRIRAZENE_FIELDY.BDBCTABULKY.ULOHA_OBDOBI.BDBC_POPISY.Where(p => p.VARIABLE == promenna).FirstOrDefault();
                    if (Metadata == null)
                    {
                        rowUkaz.CreateCell(3).SetCellValue("CHYBÍ BDBC METADATA!");
                    }
                    else
                    {
                        rowUkaz.CreateCell(3).SetCellValue(Metadata.WORDING);
                    }
                }
                else { rowUkaz.CreateCell(3).SetCellValue("SLOŽEN Z VÍCE BLAIESE ZDROJŮ, NEBO NEMÁ ŽÁDNÉ BLAISE ZDROJE"); }
                // Category rows leave column 0 empty so they sit under their indicator. An
                // indicator with two categories takes three rows.
                foreach (OU_CATEGORY category in Ukazatel.OU_CATEGORY)
                {
                    IRow rowCategory = sheet1.CreateRow(CisloRadku);
                    CisloRadku += 1;
                    rowCategory.CreateCell(1).SetCellValue((double)category.HODNOTA);
                    rowCategory.CreateCell(2).SetCellValue(category.POPIS);
                }
            }
            // FileMode.Create overwrites any existing file at this path.
            FileStream file = new FileStream(CestaVystup, FileMode.Create);
            hssfworkbook.Write(file);
            file.Close();

            string Zprava = $"Katalog {Path.GetFileName(CestaVystup)} odvozených ukazatelů byl úspěšně vytvořen.{Environment.NewLine}{Environment.NewLine}{CestaVystup}";
            // The message is shown only after the workbook has been written; an exception while
            // writing skips it.
            Xceed.Wpf.Toolkit.MessageBox.Show(Zprava, "Katalog OU", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
