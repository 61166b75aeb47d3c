using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Linq;
using Xunit;

namespace DrameDex.Tests
{
    public class ValidaceTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("TABULKA_Č")]
        [InlineData("SELECT")]
        [InlineData("A123456789012345678901234567890")]
        public void JmenaKonvenceOracleOdmitneNeplatneJmeno(string Jmeno)
        {
            Assert.NotNull(Validace.JmenaKonvenceOracle(Jmeno));
        }

        [Fact]
        public void JmenaKonvenceOraclePrijmeVychoziJmenoView()
        {
            Assert.Null(Validace.JmenaKonvenceOracle("ZP161_OU_doplnit_V"));
        }

        [Fact]
        public void PrefixJmenaTabulkyMaPetZnaku()
        {
            var metod = new ULOHA_METOD_OBDOBI { OBDOBI = "161", ULOHA_METOD = new ULOHA_METOD { PREFIX = "ZP" } };
            var teren = new ULOHA_OBDOBI { OBDOBI = "161", ULOHA = new ULOHA { PREFIX_ULOHY = "ZT" } };

            Assert.Equal("ZP161", Validace.PrefixJmenaTabulky(metod));
            Assert.Equal("ZT161", Validace.PrefixJmenaTabulky(teren));
        }

        [Fact]
        public void DatoveTypyPrijmouTypyImportuAOdmitnouJine()
        {
            foreach (var typ in new[] { typeof(string), typeof(long), typeof(int), typeof(decimal), typeof(DateTime), typeof(TimeSpan), typeof(double), typeof(bool) })
            {
                string oraTyp = Services.OracleColumnTypeFromDC(typ);
                Assert.Contains(Validace.OracleDataTypes, d => oraTyp.StartsWith(d));
            }

            var sloupec = new EXT_SLOUPCE { JMENO = "SLOUPEC", DATA_TYP = "VARCHAR(10)" };
            Assert.Equal("Neplatný datový typ", ((System.ComponentModel.IDataErrorInfo)sloupec)["DATA_TYP"]);
            Assert.Contains(Validace.ValidacniChyby, ch => ch.Objekt == sloupec && ch.ChybnaProperty == "DATA_TYP");
            sloupec.DATA_TYP = "varchar2(10)";
            Assert.Null(((System.ComponentModel.IDataErrorInfo)sloupec)["DATA_TYP"]);
            Assert.DoesNotContain(Validace.ValidacniChyby, ch => ch.Objekt == sloupec);
        }
    }
}
