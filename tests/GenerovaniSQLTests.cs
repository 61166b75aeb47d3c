/*
 * Builds small object graphs of the model in memory, with no database, and compares the exact SQL
 * from GenerovaniSQL.GenerujSQL and ZalozeniPK, or the error messages they throw. In these tests
 * OU_FUNKCE ID 2 reads a source with the same keys as the target, ID 3 a source with fewer keys,
 * and ID 4 a source with exactly one extra key fixed by a constant. ID 5 sets a constant and
 * accepts no source. Expected texts are compared after removing "\r", so line endings do not
 * matter.
 */
using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System.Linq;
using Xunit;

namespace DrameDex.Tests
{
    public class GenerovaniSQLTests
    {
        /// <summary>
        /// Target table whose primary keys are created in the given order, each pointing back to
        /// the table.
        /// </summary>
        private static OU_TAB Tabulka(string Jmeno, params string[] Klice)
        {
            var tab = new OU_TAB { JMENO = Jmeno };
            foreach (var k in Klice) tab.OU_PRIMARNI_KLICE.Add(new OU_PRIMARNI_KLICE { JMENO = k, OU_TAB = tab });
            return tab;
        }

        /// <summary>
        /// Odvozený ukazatel se zdrojem BDBC_SLOUPCE z terénní tabulky se zadanými klíči.
        /// </summary>
        internal static OU_ODVOZ_UKAZ OdvozUkaz(OU_TAB Tab, string ZdrojTab, string ZdrojSloupec, params string[] ZdrojKlice)
        {
            // Source chain: a column, its assigned field and a source table with the given keys;
            // the indicator is always named "X", hence "O.X" in the expected SQL.
            var bdbcTab = new BDBCTABULKY { JMENO = ZdrojTab };
            foreach (var k in ZdrojKlice) bdbcTab.BDBC_PRIMARNI_KLICE.Add(new BDBC_PRIMARNI_KLICE { JMENO = k, BDBCTABULKY = bdbcTab });
            var pole = new BDBCPRIRAZENE_FIELDY { BDBCTABULKY = bdbcTab };
            var ou = new OU_ODVOZ_UKAZ { NAZEV = "X", OU_TAB = Tab };
            ou.BDBC_SLOUPCE.Add(new BDBC_SLOUPCE { JMENO = ZdrojSloupec, BDBCPRIRAZENE_FIELDY = pole });
            return ou;
        }

        [Fact]
        public void ProstePrevzetiCteSloucenouTabulkuPresShodneKlice()
        {
            // Source keys in lower case against upper-case target keys: the ON clause still pairs
            // them, and the SELECT keeps the source spelling.
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_OSOBY", "VEK", "id_dom", "id_os");
            // With a merged table set, data are read from its name plus "_D" (ZP161_OSOBY_SL_D)
            // instead of from the source table.
            ou.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1 = new BDBC_SLUC { JMENO = "ZP161_OSOBY_SL" };

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 });

            Assert.Equal("MERGE INTO ZP161_OSOBY O\nUSING (SELECT id_dom, id_os, D.VEK FROM ZP161_OSOBY_SL_D D) B\n"
                + "ON (O.ID_DOM = B.id_dom AND O.ID_OS = B.id_os)\nWHEN MATCHED THEN UPDATE SET O.X = B.VEK", sql.Replace("\r", ""));
        }

        [Fact]
        public void ProstePrevzetiOdmitneZdrojSJinymiKliciADruhyZdroj()
        {
            // The source has only ID_DOM while the target also has ID_OS, so ID 2 refuses it.
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_DOM", "KRAJ", "ID_DOM");

            Assert.Contains("shodné primární klíče", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 })).Message);
            // A second source changes the message, so the count of sources is checked before the
            // keys.
            ou.CISEL_SEZNAM.Add(new CISEL_SEZNAM());
            Assert.Contains("Počet zdrojů neodpovídá", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 })).Message);
        }

        [Fact]
        public void PrevzetiSPrekodovanimSestaviCaseAStatusZTabulkyS()
        {
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_OSOBY", "VEK", "ID_DOM", "ID_OS");
            // Interval 10–20 recodes to category 1, and the status Refusal to category 2.
            ou.OU_TYP = new OU_TYP { NAZEV = "spojitý" };
            var k1 = new OU_CATEGORY { HODNOTA = 1, OU_ODVOZ_UKAZ = ou };
            var k2 = new OU_CATEGORY { HODNOTA = 2, OU_ODVOZ_UKAZ = ou };
            k1.OU_PREKODOVANI.Add(new OU_PREKODOVANI { OD = 10, DO = 20, ZPUSOB = TypPrekodovani.Interval.ToString() });
            k2.OU_PREKODOVANI.Add(new OU_PREKODOVANI { STATUS = (byte)FieldStatus.Refusal, ZPUSOB = TypPrekodovani.Status.ToString() });
            ou.OU_CATEGORY.Add(k1);
            ou.OU_CATEGORY.Add(k2);

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 });

            // Recoding reads the status from the "_S" table joined on all keys; status 0 runs the
            // value CASE, with ELSE keeping the value for a continuous type, and other statuses go
            // through DECODE, where Refusal shows as 3.
            Assert.Equal("MERGE INTO ZP161_OSOBY O\nUSING (SELECT ID_DOM, ID_OS, D.VEK, S.VEK status FROM ZP161_OSOBY_D D\n"
                + "JOIN ZP161_OSOBY_S S USING (ID_DOM, ID_OS)) B\nON (O.ID_DOM = B.ID_DOM AND O.ID_OS = B.ID_OS)\nWHEN MATCHED THEN UPDATE SET O.X = \n"
                + "CASE\n    WHEN B.status = 0 THEN\n        CASE\n              WHEN B.VEK BETWEEN 10 AND 20 THEN 1\n              ELSE\n                B.VEK\n"
                + "        END\n    ELSE\n        DECODE(nvl(B.status,1),\n                       3, 2)\nEND", sql.Replace("\r", ""));

            // Kategoriální ukazatel hodnoty mimo pravidla nepřevezme: CASE nemá ELSE.
            ou.OU_TYP.NAZEV = "kategoriální";
            // For a categorical type, values outside the rules get no ELSE branch.
            Assert.DoesNotContain("ELSE\n                B.VEK", GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 }).Replace("\r", ""));
        }

        [Fact]
        public void PrevzetiZNadrizeneSpojiJenSpolecneKlice()
        {
            // The source has a subset of the target keys, so only the shared ID_DOM is joined.
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_DOM", "KRAJ", "ID_DOM");

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 3 });

            Assert.Equal("MERGE INTO ZP161_OSOBY O\nUSING (SELECT ID_DOM, D.KRAJ FROM ZP161_DOM_D D) B\n"
                + "ON (O.ID_DOM = B.ID_DOM)\nWHEN MATCHED THEN UPDATE SET O.X = B.KRAJ", sql.Replace("\r", ""));

            // Equal key sets fail for ID 3, and a source key that the target lacks is reported as
            // a missing column.
            var stejne = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_OSOBY", "VEK", "ID_DOM", "ID_OS");
            Assert.Contains("menší počet", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(stejne, new OU_FUNKCE { ID = 3 })).Message);
            var cizi = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_BYT", "PLOCHA", "ID_BYT");
            Assert.Contains("Sloupec ID_BYT neexistuje", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(cizi, new OU_FUNKCE { ID = 3 })).Message);
        }

        [Fact]
        public void PrevzetiZPodrizeneFiltrujeKlicNavicKonstantou()
        {
            // Target with one key, source with one extra key (ID_OS) that the WHERE clause fixes
            // to the constant.
            var ou = OdvozUkaz(Tabulka("ZP161_DOM", "ID_DOM"), "ZP161_OSOBY", "VEK", "ID_DOM", "ID_OS");
            ou.OU_PARAM_FCE.Add(new OU_PARAM_FCE { TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = "1' OR '1'='1" });

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 4 });

            // Every apostrophe in the constant is doubled, so the whole value stays one string
            // literal.
            Assert.Equal("MERGE INTO ZP161_DOM O\nUSING (SELECT ID_DOM, ID_OS, D.VEK FROM ZP161_OSOBY_D D where ID_OS= '1'' OR ''1''=''1') B\n"
                + "ON (O.ID_DOM = B.ID_DOM)\nWHEN MATCHED THEN UPDATE SET O.X = B.VEK", sql.Replace("\r", ""));
            // Returns the one source key absent from the target keys; matching ignores case
            // (id_dom equals ID_DOM) and the result keeps the source spelling.
            Assert.Equal("ID_OS", GenerovaniSQL.NeshodnySloupecPK(new[] { "ID_DOM" }.ToList(), new[] { "id_dom", "ID_OS" }.ToList()));

            // Two extra keys fail in GenerujSQL, and directly in NeshodnySloupecPK.
            var dvaNavic = OdvozUkaz(Tabulka("ZP161_DOM", "ID_DOM"), "ZP161_CLENOVE", "VEK", "ID_DOM", "ID_OS", "ID_CL");
            dvaNavic.OU_PARAM_FCE.Add(new OU_PARAM_FCE { TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = "1" });
            Assert.Contains("o jeden primární klíč navíc", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(dvaNavic, new OU_FUNKCE { ID = 4 })).Message);
            Assert.Contains("Více jak 1", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.NeshodnySloupecPK(new[] { "ID_DOM" }.ToList(), new[] { "ID_OS", "ID_CL" }.ToList())).Message);
        }

        [Fact]
        public void KonstantaZdvojiApostrofyAOdmitneZdroje()
        {
            // With no source, ID 5 yields a plain UPDATE of the whole table, with the apostrophe
            // in the constant doubled.
            var ou = new OU_ODVOZ_UKAZ { NAZEV = "X", OU_TAB = Tabulka("ZP161_DOM", "ID_DOM") };
            ou.OU_PARAM_FCE.Add(new OU_PARAM_FCE { TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = "O'Neil" });

            Assert.Equal("UPDATE ZP161_DOM \nSET X = 'O''Neil'", GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 5 }).Replace("\r", ""));

            // Even one external column as a source is refused.
            ou.EXT_SLOUPCE.Add(new EXT_SLOUPCE());
            Assert.Contains("Nesmí mít žádné zdroje", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 5 })).Message);
        }

        [Fact]
        public void ZalozeniPKVlozeChybejiciKliceZeVzoroveTabulky()
        {
            // ZalozeniPK inserts key combinations that exist in the template's "_D" table but not
            // in the target; every target key must be a template key.
            var vzor = new BDBCTABULKY { JMENO = "ZT161_DOM" };
            vzor.BDBC_PRIMARNI_KLICE.Add(new BDBC_PRIMARNI_KLICE { JMENO = "ID_DOM" });
            vzor.BDBC_PRIMARNI_KLICE.Add(new BDBC_PRIMARNI_KLICE { JMENO = "ROK" });

            string sql = GenerovaniSQL.ZalozeniPK(Tabulka("ZP161_DOM", "ID_DOM", "ROK"), vzor);

            Assert.Equal("MERGE INTO ZP161_DOM O\nUSING (SELECT ID_DOM, ROK FROM ZT161_DOM_D D) B\nON (O.ID_DOM = B.ID_DOM AND O.ROK = B.ROK)\n"
                + "WHEN NOT MATCHED THEN INSERT (O.ID_DOM, O.ROK)\nVALUES (B.ID_DOM, B.ROK)", sql.Replace("\r", ""));
            // A target key missing from the template fails, and so does a target with no keys at
            // all.
            Assert.Contains("Sloupec ID_OS neexistuje", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.ZalozeniPK(Tabulka("ZP161_OS", "ID_OS"), vzor)).Message);
            Assert.Contains("Chybý primarní klíč", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.ZalozeniPK(Tabulka("ZP161_OS"), vzor)).Message);
        }
    }
}
