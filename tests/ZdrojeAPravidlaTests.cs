using DrameDex.Model;
using DrameDex.ServicesDramedex;
using DrameDex.ViewModel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

// Validace.ValidacniChyby je sdílený seznam: testy neběží souběžně.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrameDex.Tests
{
    public class ZdrojeAPravidlaTests
    {
        private static OU_ODVOZ_UKAZ OU(string Nazev, OU_TAB Tab, int? Generace, int Poradi)
        {
            var ou = new OU_ODVOZ_UKAZ { NAZEV = Nazev, OU_TAB = Tab, GENERACE = Generace, PORADI_VYPOCTU = Poradi };
            Tab.OU_ODVOZ_UKAZ.Add(ou);
            return ou;
        }

        private static string Chyba(object Entita, string Property)
        {
            return ((IDataErrorInfo)Entita)[Property];
        }

        [Fact]
        public void PridejZdrojovyOdvozUkazHlidaGeneraciAPoradi()
        {
            var tab1 = new OU_TAB { JMENO = "ZP161_A", PORADI = 1 };
            var tab2 = new OU_TAB { JMENO = "ZP161_B", PORADI = 2 };
            var cil = OU("CIL", tab1, 2, 2);

            Assert.Equal("Odvozený ukazatel se shoduje se zdrojovým.", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(cil)).Message);
            Assert.Contains("Generace", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("VYSSI_GEN", tab1, 3, 1))).Message);
            Assert.Contains("Pořadí výpočtu", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("VYSSI_PORADI", tab1, 2, 3))).Message);
            Assert.Contains("Generaca se nemohou rovnat", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("POZDEJSI_TAB", tab2, 2, 1))).Message);

            var zdroj = OU("ZDROJ", tab2, 1, 5);
            cil.PridejZdrojovyOdvozUkaz(zdroj);
            Assert.Same(zdroj, cil.ZDROJE.Single());
            Assert.Equal("Odvozený ukazatel již tento zdroj obsahuje.", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(zdroj)).Message);

            // Tatáž pravidla hlídají uložené zdroje z obou stran, když se generace změní později.
            Assert.Null(Validace.KontrolaZdroju(cil));
            zdroj.GENERACE = 2;
            Assert.NotNull(Validace.KontrolaZdroju(cil));
            zdroj.OU_ODVOZ_UKAZ2.Add(cil);
            Assert.NotNull(Validace.KontrolaVlastnenychOU(zdroj));
        }

        [Fact]
        public void PridejBdbcZdrojNepridaTentyzSloupecDvakrat()
        {
            var ou = GenerovaniSQLTests.OdvozUkaz(new OU_TAB(), "ZP161_OSOBY", "VEK");
            var sloupec = ou.BDBC_SLOUPCE[0];

            Assert.Throws<ValidationException>(() => ou.PridejBdbcZdroj(sloupec));
            ou.OdeberBdbcZdroj(sloupec);
            ou.PridejBdbcZdroj(sloupec);
            ou.CISEL_SEZNAM.Add(new CISEL_SEZNAM());
            ou.OdeberCisel();
            Assert.Equal(new object[] { sloupec }, ou.ZDROJE);
        }

        [Fact]
        public void ChybyOdvozUkazatelePrecházejiDoSeznamuChyb()
        {
            var tab = new OU_TAB { JMENO = "ZP161_A" };
            tab.OU_PRIMARNI_KLICE.Add(new OU_PRIMARNI_KLICE { JMENO = "ID_DOM" });
            var ou = OU("ID_DOM", tab, 1, 1);
            OU("JINY", tab, 1, 1);

            Assert.Contains("sloupec PK", Chyba(ou, "NAZEV"));
            Assert.NotNull(Chyba(ou, "PORADI_VYPOCTU"));
            Assert.Equal(2, Validace.ValidacniChyby.Count(ch => ch.Objekt == ou));

            ou.NAZEV = "VEK";
            ou.PORADI_VYPOCTU = 2;
            Assert.Null(Chyba(ou, "NAZEV"));
            Assert.Null(Chyba(ou, "PORADI_VYPOCTU"));
            Assert.DoesNotContain(Validace.ValidacniChyby, ch => ch.Objekt == ou);
        }

        [Fact]
        public void ChybyTabulkyAKategorieHlidajiPrefixAJedinecnost()
        {
            var obdobi = new ULOHA_METOD_OBDOBI { OBDOBI = "161", ULOHA_METOD = new ULOHA_METOD { PREFIX = "ZP" } };
            var tab = new OU_TAB { JMENO = "XX161_A", ULOHA_METOD_OBDOBI = obdobi, ID = 1 };
            obdobi.OU_TAB.Add(tab);
            obdobi.OU_TAB.Add(new OU_TAB { JMENO = "ZP161_A", ID = 2 });

            Assert.Equal("Jméno tabulky musí začínat prefixem: ZP161", Chyba(tab, "JMENO"));
            tab.JMENO = "ZP161_a";
            Assert.Contains("stejným jménem", Chyba(tab, "JMENO"));
            Assert.Equal("Primární klíč nesmí být prázdný.", Chyba(tab, "OU_PRIMARNI_KLICE"));
            Assert.Equal(2, Validace.ValidacniChyby.Count(ch => ch.Objekt == tab));

            var ou = new OU_ODVOZ_UKAZ();
            var k1 = new OU_CATEGORY { HODNOTA = 1, POPIS = "ano", OU_ODVOZ_UKAZ = ou };
            var k2 = new OU_CATEGORY { HODNOTA = 1, OU_ODVOZ_UKAZ = ou };
            ou.OU_CATEGORY.Add(k1);
            ou.OU_CATEGORY.Add(k2);
            Assert.Equal("Hodnota musí být jedinečná.", Chyba(k2, "HODNOTA"));
            Assert.Equal("Pole nesmí být prázdné.", Chyba(k2, "POPIS"));
            Assert.Contains(Validace.ValidacniChyby, ch => ch.Objekt == k2 && ch.DataContextOknaChyby == ou);
        }

        private static PrekodovaniViewModel Prekodovani(OU_CATEGORY Kategorie, TypPrekodovani Druh, decimal Od, decimal Do = 0)
        {
            // Konstruktor se ptá WPF na režim návrháře; pravidla samotná WPF nepotřebují.
            var vm = (PrekodovaniViewModel)FormatterServices.GetUninitializedObject(typeof(PrekodovaniViewModel));
            vm.Kategorie = Kategorie;
            vm.Od = Od;
            vm.Do = Do;
            return vm;
        }

        [Theory]
        [InlineData(TypPrekodovani.Konstanta, 15, 0, "intervalu")]
        [InlineData(TypPrekodovani.Interval, 5, 12, "Interval obsahuje")]
        [InlineData(TypPrekodovani.Interval, 30, 20, "Od musí být menší")]
        [InlineData(TypPrekodovani.Vetsi, 15, 0, "dříve definované")]
        [InlineData(TypPrekodovani.Mensi, 15, 0, "dříve definované")]
        [InlineData(TypPrekodovani.NeRovno, 40, 0, "pouze u jedné")]
        [InlineData(TypPrekodovani.Konstanta, 25, 0, null)]
        [InlineData(TypPrekodovani.Interval, 21, 30, null)]
        public void PrekodovaniNesmiPrekrytJinaPravidla(TypPrekodovani Druh, int Od, int Do, string Chyba)
        {
            var ou = new OU_ODVOZ_UKAZ();
            var k1 = new OU_CATEGORY { HODNOTA = 1, OU_ODVOZ_UKAZ = ou };
            var k2 = new OU_CATEGORY { HODNOTA = 2, OU_ODVOZ_UKAZ = ou };
            ou.OU_CATEGORY.Add(k1);
            ou.OU_CATEGORY.Add(k2);
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 10, DO = 20, ZPUSOB = TypPrekodovani.Interval.ToString(), OU_CATEGORY = k1 });
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 50, ZPUSOB = TypPrekodovani.NeRovno.ToString(), OU_CATEGORY = k1 });

            var vm = Prekodovani(k2, Druh, Od, Do);
            if (Chyba == null)
                vm.KontrolaNovehoPrekodovani(Druh);
            else
                Assert.Contains(Chyba, Assert.ThrowsAny<Exception>(() => vm.KontrolaNovehoPrekodovani(Druh)).Message);
        }
    }
}
