/*
 * xUnit tests that pin down the model's validation rules by building small in-memory graphs of
 * tables, derived indicators, categories and recoding rules, then checking the messages each rule
 * produces. Source links are checked on insert with PridejZdrojovyOdvozUkaz and again later with
 * the Validace checks. Property errors are read through IDataErrorInfo, and the tests expect each
 * read to add or remove matching entries in Validace.ValidacniChyby. Recoding overlaps are checked
 * through PrekodovaniViewModel without WPF.
 */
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
        /// <summary>
        /// Registers the new indicator in its table's collection as well, so rules that compare
        /// siblings, such as name uniqueness or equal generation and order, can see it.
        /// </summary>
        private static OU_ODVOZ_UKAZ OU(string Nazev, OU_TAB Tab, int? Generace, int Poradi)
        {
            var ou = new OU_ODVOZ_UKAZ { NAZEV = Nazev, OU_TAB = Tab, GENERACE = Generace, PORADI_VYPOCTU = Poradi };
            Tab.OU_ODVOZ_UKAZ.Add(ou);
            return ou;
        }

        /// <summary>
        /// Returns the IDataErrorInfo message for one property: null when the property is valid,
        /// otherwise the message text.
        /// </summary>
        private static string Chyba(object Entita, string Property)
        {
            return ((IDataErrorInfo)Entita)[Property];
        }

        [Fact]
        public void PridejZdrojovyOdvozUkazHlidaGeneraciAPoradi()
        {
            var tab0 = new OU_TAB { JMENO = "ZP161_0", PORADI = 0 };
            var tab1 = new OU_TAB { JMENO = "ZP161_A", PORADI = 1 };
            var tab2 = new OU_TAB { JMENO = "ZP161_B", PORADI = 2 };
            var cil = OU("CIL", tab1, 2, 2);

            Assert.Equal("Odvozený ukazatel se shoduje se zdrojovým.", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(cil)).Message);
            Assert.Contains("Generace", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("VYSSI_GEN", tab1, 3, 1))).Message);
            Assert.Contains("Pořadí výpočtu", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("VYSSI_PORADI", tab1, 2, 3))).Message);
            // A later table with the same generation is rejected, while a source in the same table
            // with that generation is only checked by computation order.
            Assert.Contains("Generaca se nemohou rovnat", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("POZDEJSI_TAB", tab2, 2, 1))).Message);
            Assert.Contains("Generace", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("POZDEJSI_VYSSI_GEN", tab2, 3, 1))).Message);
            Assert.Contains("Generace", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(OU("DRIVEJSI_VYSSI_GEN", tab0, 3, 1))).Message);

            // A lower generation is accepted even from a later table with a higher computation
            // order.
            var zdroj = OU("ZDROJ", tab2, 1, 5);
            cil.PridejZdrojovyOdvozUkaz(zdroj);
            Assert.Same(zdroj, cil.ZDROJE.Single());
            Assert.Equal("Odvozený ukazatel již tento zdroj obsahuje.", Assert.Throws<ValidationException>(() => cil.PridejZdrojovyOdvozUkaz(zdroj)).Message);

            // Tatáž pravidla hlídají uložené zdroje z obou stran, když se generace změní později.
            Assert.Null(Validace.KontrolaZdroju(cil));
            // Raising the stored source to generation 2 makes it equal to the target's while it
            // sits in a later table, so the same rule now fails after the fact.
            zdroj.GENERACE = 2;
            Assert.NotNull(Validace.KontrolaZdroju(cil));
            // Linking the target back through OU_ODVOZ_UKAZ2 lets the check run from the source's
            // side too.
            zdroj.OU_ODVOZ_UKAZ2.Add(cil);
            Assert.NotNull(Validace.KontrolaVlastnenychOU(zdroj));
        }

        [Fact]
        public void PridejBdbcZdrojNepridaTentyzSloupecDvakrat()
        {
            // The helper returns an indicator whose BDBC_SLOUPCE already holds the column, so
            // adding that column again must throw.
            var ou = GenerovaniSQLTests.OdvozUkaz(new OU_TAB(), "ZP161_OSOBY", "VEK");
            var sloupec = ou.BDBC_SLOUPCE[0];

            Assert.Throws<ValidationException>(() => ou.PridejBdbcZdroj(sloupec));
            ou.OdeberBdbcZdroj(sloupec);
            ou.PridejBdbcZdroj(sloupec);
            ou.CISEL_SEZNAM.Add(new CISEL_SEZNAM());
            ou.OdeberCisel();
            // Only the column is expected in ZDROJE, so OdeberCisel must not remove it.
            Assert.Equal(new object[] { sloupec }, ou.ZDROJE);
        }

        [Fact]
        public void ChybyOdvozUkazatelePrecházejiDoSeznamuChyb()
        {
            var tab = new OU_TAB { JMENO = "ZP161_A" };
            tab.OU_PRIMARNI_KLICE.Add(new OU_PRIMARNI_KLICE { JMENO = "ID_DOM" });
            // The name ID_DOM matches the table's primary key column, and both indicators share
            // generation 1 and order 1, which gives two errors.
            var ou = OU("ID_DOM", tab, 1, 1);
            var jiny = OU("JINY", tab, 1, 1);

            Assert.Contains("sloupec PK", Chyba(ou, "NAZEV"));
            Assert.NotNull(Chyba(ou, "PORADI_VYPOCTU"));
            Assert.Equal(2, Validace.ValidacniChyby.Count(ch => ch.Objekt == ou));
            // Lowercase "jiny" still clashes with "JINY", so the name comparison ignores case.
            ou.NAZEV = "jiny";
            Assert.Contains("jako jiný odvozený ukazatel", Chyba(ou, "NAZEV"));

            ou.NAZEV = "VEK";
            ou.PORADI_VYPOCTU = 2;
            Assert.Null(Chyba(ou, "NAZEV"));
            Assert.Null(Chyba(ou, "PORADI_VYPOCTU"));
            // Once both errors are cleared by later reads, no entries for the indicator remain in
            // the list.
            Assert.DoesNotContain(Validace.ValidacniChyby, ch => ch.Objekt == ou);

            // The indicator in OU_ODVOZ_UKAZ1 acts as a source, so raising its generation above
            // the owner's 1 raises an error on GENERACE.
            ou.OU_ODVOZ_UKAZ1.Add(jiny);
            jiny.GENERACE = 2;
            Assert.Equal("Generace zdrojového odvozeného ukazatele je vyšší.", Chyba(ou, "GENERACE"));
            jiny.GENERACE = 1;
            Assert.Null(Chyba(ou, "GENERACE"));

            ou.DATA_TYP = (int)DatoveTypy.číslo;
            // For the number type the parameter must lie in 1..38, so 39 fails and 38 passes.
            ou.DATA_TYP_P1 = 39;
            Assert.Equal("Pro vybraný datový typ se musí parametr nacházet v rozmezí 1-38.", Chyba(ou, "DATA_TYP_P1"));
            ou.DATA_TYP_P1 = 38;
            Assert.Null(Chyba(ou, "DATA_TYP_P1"));
        }

        [Fact]
        public void ChybyTabulkyAKategorieHlidajiPrefixAJedinecnost()
        {
            // The expected prefix joins the method prefix and the period: "ZP" and "161" give
            // "ZP161".
            var obdobi = new ULOHA_METOD_OBDOBI { OBDOBI = "161", ULOHA_METOD = new ULOHA_METOD { PREFIX = "ZP" } };
            // Neuložené tabulky mají obě výchozí ID.
            var tab = new OU_TAB { JMENO = "XX161_A", ULOHA_METOD_OBDOBI = obdobi };
            obdobi.OU_TAB.Add(tab);
            obdobi.OU_TAB.Add(new OU_TAB { JMENO = "ZP161_A" });

            Assert.Equal("Jméno tabulky musí začínat prefixem: ZP161", Chyba(tab, "JMENO"));
            // "ZP161_a" has the right prefix but matches sibling "ZP161_A" apart from case.
            tab.JMENO = "ZP161_a";
            Assert.Contains("stejným jménem", Chyba(tab, "JMENO"));
            tab.JMENO = null;
            Assert.Equal("Jméno nesmí být prázdné.", Chyba(tab, "JMENO"));
            tab.JMENO = "ZP161_a";
            Assert.Equal("Primární klíč nesmí být prázdný.", Chyba(tab, "OU_PRIMARNI_KLICE"));
            // At this point the duplicate name and the empty primary key are the two recorded
            // errors.
            Assert.Equal(2, Validace.ValidacniChyby.Count(ch => ch.Objekt == tab));
            // Both tables keep the default PORADI, so they clash until one of them is set to 1.
            Assert.Equal("Stejné pořadí pro více tabulek.", Chyba(tab, "PORADI"));
            tab.PORADI = 1;
            Assert.Null(Chyba(tab, "PORADI"));

            var ou = new OU_ODVOZ_UKAZ();
            var k1 = new OU_CATEGORY { HODNOTA = 1, POPIS = "ano", OU_ODVOZ_UKAZ = ou };
            var k2 = new OU_CATEGORY { HODNOTA = 1, OU_ODVOZ_UKAZ = ou };
            ou.OU_CATEGORY.Add(k1);
            ou.OU_CATEGORY.Add(k2);
            // Both categories have HODNOTA 1, and k2 also has no POPIS.
            Assert.Equal("Hodnota musí být jedinečná.", Chyba(k2, "HODNOTA"));
            Assert.Equal("Pole nesmí být prázdné.", Chyba(k2, "POPIS"));
            // The recorded error points at the owning indicator, not at the category, as its
            // window context.
            Assert.Contains(Validace.ValidacniChyby, ch => ch.Objekt == k2 && ch.DataContextOknaChyby == ou);
        }

        /// <summary>
        /// Returns the rule's exception message, or null when the new rule is accepted; Do defaults
        /// to 0 for single-value kinds.
        /// </summary>
        private static string ChybaPrekodovani(OU_CATEGORY Kategorie, TypPrekodovani Druh, decimal Od, decimal Do = 0)
        {
            // Konstruktor se ptá WPF na režim návrháře; pravidla samotná WPF nepotřebují.
            var vm = (PrekodovaniViewModel)FormatterServices.GetUninitializedObject(typeof(PrekodovaniViewModel));
            vm.Kategorie = Kategorie;
            vm.Od = Od;
            vm.Do = Do;
            try
            {
                vm.KontrolaNovehoPrekodovani(Druh);
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        [Fact]
        public void PrekodovaniNesmiPrekrytJinaPravidla()
        {
            var ou = new OU_ODVOZ_UKAZ();
            var k1 = new OU_CATEGORY { HODNOTA = 1, OU_ODVOZ_UKAZ = ou };
            var k2 = new OU_CATEGORY { HODNOTA = 2, OU_ODVOZ_UKAZ = ou };
            ou.OU_CATEGORY.Add(k1);
            ou.OU_CATEGORY.Add(k2);
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 10, DO = 20, ZPUSOB = TypPrekodovani.Interval.ToString(), OU_CATEGORY = k1 });

            // Jen interval 10..20: žádné jiné pravidlo nezakryje, co se hlídá.
            Assert.Contains("intervalu", ChybaPrekodovani(k2, TypPrekodovani.Konstanta, 10));
            // Both ends of 10..20 count as inside the interval.
            Assert.Contains("intervalu", ChybaPrekodovani(k2, TypPrekodovani.Konstanta, 20));
            Assert.Null(ChybaPrekodovani(k2, TypPrekodovani.Konstanta, 25));
            Assert.Contains("Interval obsahuje", ChybaPrekodovani(k2, TypPrekodovani.Interval, 12, 18));
            // Equal bounds are rejected, so Od must be strictly less than Do.
            Assert.Contains("Od musí být menší", ChybaPrekodovani(k2, TypPrekodovani.Interval, 30, 30));
            // Partial overlaps at either end are rejected just like full containment, while 21..30
            // touches nothing.
            Assert.Contains("Interval obsahuje", ChybaPrekodovani(k2, TypPrekodovani.Interval, 5, 12));
            Assert.Contains("Interval obsahuje", ChybaPrekodovani(k2, TypPrekodovani.Interval, 15, 25));
            Assert.Null(ChybaPrekodovani(k2, TypPrekodovani.Interval, 21, 30));
            // Open-ended rules starting at 15 would cover part of the existing interval, so both
            // directions fail.
            Assert.Contains("dříve definované", ChybaPrekodovani(k2, TypPrekodovani.Vetsi, 15));
            Assert.Contains("dříve definované", ChybaPrekodovani(k2, TypPrekodovani.Mensi, 15));

            // Konstanta, Větší, Nerovná se a Menší až teď: dříve by jejich OD zakrylo Větší a Menší výše.
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 30, ZPUSOB = TypPrekodovani.Konstanta.ToString(), OU_CATEGORY = k1 });
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 100, ZPUSOB = TypPrekodovani.Vetsi.ToString(), OU_CATEGORY = k1 });
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 50, ZPUSOB = TypPrekodovani.NeRovno.ToString(), OU_CATEGORY = k1 });
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 5, ZPUSOB = TypPrekodovani.Mensi.ToString(), OU_CATEGORY = k1 });
            // Větší 150 falls under the existing Větší 100, and Menší 3 falls under the existing
            // Menší 5.
            Assert.Contains("dříve definované", ChybaPrekodovani(k2, TypPrekodovani.Vetsi, 150));
            Assert.Contains("dříve definované", ChybaPrekodovani(k2, TypPrekodovani.Mensi, 3));
            Assert.Contains("již odvozený ukazatel obsahuje", ChybaPrekodovani(k2, TypPrekodovani.Konstanta, 30));
            Assert.Contains("dříve definované", ChybaPrekodovani(k2, TypPrekodovani.Konstanta, 150));
            // Only one NeRovno rule is allowed across the categories, and the last line shows k1
            // itself is checked against its own rules.
            Assert.Contains("pouze u jedné", ChybaPrekodovani(k2, TypPrekodovani.NeRovno, 40));
            Assert.Contains("již odvozený ukazatel obsahuje", ChybaPrekodovani(k1, TypPrekodovani.NeRovno, 50));
        }
    }
}
