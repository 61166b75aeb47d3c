/*
 * Checks that FceProKonvertExcel.SetCell gives a date text a date format without changing the
 * style of another cell in the same row.
 */
using DrameDex.ServicesDramedex;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DrameDex.Tests
{
    public class FceProKonvertExcelTests
    {
        [Fact]
        public void DatumDostaneFormatAniZmenySousednichBunek()
        {
            var radek = new HSSFWorkbook().CreateSheet("List1").CreateRow(0);
            var datum = radek.CreateCell(0);
            var cislo = radek.CreateCell(1);

            FceProKonvertExcel.SetCell(datum, "2020-02-01");
            FceProKonvertExcel.SetCell(cislo, "12");

            // 14 is Excel's built-in short date format; 0 is General.
            Assert.Equal(14, datum.CellStyle.DataFormat);
            Assert.Equal(0, cislo.CellStyle.DataFormat);
            Assert.Equal(12, cislo.NumericCellValue);
        }
    }
}
