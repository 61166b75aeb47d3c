/*
 * Checks validation errors reported through the IDataErrorInfo indexer and the shared
 * Validace.ValidacniChyby list, and how DD.TypPod picks a data type.
 */
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System;
using System.Linq;
using Xunit;

namespace DrameDex.Tests
{
    public class ValidaceTests
    {
        /// <summary>
        /// Each row gives a name and the expected message, where null means valid; the valid name
        /// has exactly 30 characters, while the rejected one has 31.
        /// </summary>
        [Theory]
        [InlineData(null, "Jméno nesmí být prázdné.")]
        [InlineData("TABULKA_Č", "Jméno musí začínat písmenem a obsahovat jen písmena bez diakritiky, číslice a znaky _ $ #.")]
        [InlineData("SELECT", "Jméno SELECT je rezervované slovo Oracle.")]
        [InlineData("A123456789012345678901234567890", "Jméno může mít nejvýše 30 znaků.")]
        [InlineData("ZP161_OU_vek_nejstarsiho_clena", null)]
        public void NazevOdvozUkazDodrziKonvenciOracle(string Jmeno, string Chyba)
        {
            // The indicator sits in a table that already holds another indicator, so the name is
            // checked among siblings.
            var ou = new OU_ODVOZ_UKAZ { NAZEV = Jmeno, OU_TAB = new OU_TAB { OU_ODVOZ_UKAZ = { new OU_ODVOZ_UKAZ { NAZEV = "JINY" } } } };

            Assert.Equal(Chyba, ((System.ComponentModel.IDataErrorInfo)ou)["NAZEV"]);
        }

        [Fact]
        public void DatoveTypyPrijmouTypyImportuAOdmitnouJine()
        {
            // Each of these CLR types must map to an Oracle type starting with an allowed type
            // name.
            foreach (var typ in new[] { typeof(string), typeof(long), typeof(int), typeof(decimal), typeof(DateTime), typeof(TimeSpan), typeof(double), typeof(bool) })
            {
                string oraTyp = Services.OracleColumnTypeFromDC(typ);
                Assert.Contains(Validace.OracleDataTypes, d => oraTyp.StartsWith(d));
            }

            var sloupec = new EXT_SLOUPCE { JMENO = "SLOUPEC", DATA_TYP = "VARCHAR(10)" };
            // The rejected type also records an entry in the shared list, and fixing the type to a
            // valid name clears the message and removes the entry.
            Assert.Equal("Neplatný datový typ", ((System.ComponentModel.IDataErrorInfo)sloupec)["DATA_TYP"]);
            Assert.Contains(Validace.ValidacniChyby, ch => ch.Objekt == sloupec && ch.ChybnaProperty == "DATA_TYP");
            sloupec.DATA_TYP = "varchar2(10)";
            Assert.Null(((System.ComponentModel.IDataErrorInfo)sloupec)["DATA_TYP"]);
            Assert.DoesNotContain(Validace.ValidacniChyby, ch => ch.Objekt == sloupec);
        }

        [Fact]
        public void NovySloupecBezJmenaHlasiPrazdneJmeno()
        {
            var tabulka = new EXT_TABULKY();
            var sloupec = new EXT_SLOUPCE { JMENO = "SLOUPEC", EXT_TABULKY = tabulka };
            var novy = new EXT_SLOUPCE { EXT_TABULKY = tabulka };
            tabulka.EXT_SLOUPCE.Add(sloupec);
            tabulka.EXT_SLOUPCE.Add(novy);

            // A second column with no name reports an empty name, while the named column stays
            // valid.
            Assert.Equal("Jméno nesmí být prázdné.", ((System.ComponentModel.IDataErrorInfo)novy)["JMENO"]);
            Assert.Null(((System.ComponentModel.IDataErrorInfo)sloupec)["JMENO"]);
        }

        [Fact]
        public void DatovyTypUrciKodISdilenyNazevATypBezRozmeru()
        {
            // Code "k" gives a category and no code gives a number; INTERVAL with code "j" gives
            // interval_rok; decimal with code "f" throws exactly Exception.
            Assert.Equal(DatoveTypy.kategorie, DD.TypPod("int", "k", null, null));
            Assert.Equal(DatoveTypy.číslo, DD.TypPod("int", null, null, null));
            Assert.Equal(DatoveTypy.interval_rok, DD.TypPod(new datovyTyp { Nazev = "INTERVAL", Kod = "j" }));
            Assert.Throws<Exception>(() => DD.TypPod(new datovyTyp { Nazev = "decimal", Kod = "f", N = 12, M = 2 }));
        }
    }
}
