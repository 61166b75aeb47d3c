using DrameDex.Model;
using DrameDex.ServicesDramedex;
using System.Linq;
using Xunit;

namespace DrameDex.Tests
{
    public class GenerovaniSQLTests
    {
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
            var bdbcTab = new BDBCTABULKY { JMENO = ZdrojTab };
            foreach (var k in ZdrojKlice) bdbcTab.BDBC_PRIMARNI_KLICE.Add(new BDBC_PRIMARNI_KLICE { JMENO = k, BDBCTABULKY = bdbcTab });
            var pole = new BDBCPRIRAZENE_FIELDY { BDBCTABULKY = bdbcTab };
            var ou = new OU_ODVOZ_UKAZ { NAZEV = "X", OU_TAB = Tab };
            ou.BDBC_SLOUPCE.Add(new BDBC_SLOUPCE { JMENO = ZdrojSloupec, BDBCPRIRAZENE_FIELDY = pole });
            return ou;
        }

        [Fact]
        public void ProstePrevzetiSpojiZdrojPresShodneKlice()
        {
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_OSOBY", "VEK", "id_dom", "id_os");

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 });

            Assert.Equal("MERGE INTO ZP161_OSOBY O\nUSING (SELECT id_dom, id_os, D.VEK FROM ZP161_OSOBY_D D) B\n"
                + "ON (O.ID_DOM = B.id_dom AND O.ID_OS = B.id_os)\nWHEN MATCHED THEN UPDATE SET O.X = B.VEK", sql.Replace("\r", ""));
        }

        [Fact]
        public void ProstePrevzetiOdmitneZdrojSJinymiKlici()
        {
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_DOM", "KRAJ", "ID_DOM");

            Assert.Contains("shodné primární klíče", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 2 })).Message);
        }

        [Fact]
        public void PrevzetiZNadrizeneSpojiJenSpolecneKlice()
        {
            var ou = OdvozUkaz(Tabulka("ZP161_OSOBY", "ID_DOM", "ID_OS"), "ZP161_DOM", "KRAJ", "ID_DOM");

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 3 });

            Assert.Equal("MERGE INTO ZP161_OSOBY O\nUSING (SELECT ID_DOM, D.KRAJ FROM ZP161_DOM_D D) B\n"
                + "ON (O.ID_DOM = B.ID_DOM)\nWHEN MATCHED THEN UPDATE SET O.X = B.KRAJ", sql.Replace("\r", ""));
        }

        [Fact]
        public void PrevzetiZPodrizeneFiltrujeKlicNavicKonstantou()
        {
            var ou = OdvozUkaz(Tabulka("ZP161_DOM", "ID_DOM"), "ZP161_OSOBY", "VEK", "ID_DOM", "ID_OS");
            ou.OU_PARAM_FCE.Add(new OU_PARAM_FCE { TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = "1" });

            string sql = GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 4 });

            Assert.Equal("MERGE INTO ZP161_DOM O\nUSING (SELECT ID_DOM, ID_OS, D.VEK FROM ZP161_OSOBY_D D where ID_OS= '1') B\n"
                + "ON (O.ID_DOM = B.ID_DOM)\nWHEN MATCHED THEN UPDATE SET O.X = B.VEK", sql.Replace("\r", ""));
            Assert.Equal("ID_OS", GenerovaniSQL.NeshodnySloupecPK(new[] { "ID_DOM" }.ToList(), new[] { "id_dom", "ID_OS" }.ToList()));
        }

        [Fact]
        public void KonstantaZdvojiApostrofyAOdmitneZdroje()
        {
            var ou = new OU_ODVOZ_UKAZ { NAZEV = "X", OU_TAB = Tabulka("ZP161_DOM", "ID_DOM") };
            ou.OU_PARAM_FCE.Add(new OU_PARAM_FCE { TYP_PARAM = ParamFceEnum.konstanta.ToString(), HODNOTA = "O'Neil" });

            Assert.Equal("UPDATE ZP161_DOM \nSET X = 'O''Neil'", GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 5 }).Replace("\r", ""));

            ou.EXT_SLOUPCE.Add(new EXT_SLOUPCE());
            Assert.Contains("Nesmí mít žádné zdroje", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.GenerujSQL(ou, new OU_FUNKCE { ID = 5 })).Message);
        }

        [Fact]
        public void ZalozeniPKVlozeChybejiciKliceZeVzoroveTabulky()
        {
            var vzor = new BDBCTABULKY { JMENO = "ZT161_DOM" };
            vzor.BDBC_PRIMARNI_KLICE.Add(new BDBC_PRIMARNI_KLICE { JMENO = "ID_DOM" });
            vzor.BDBC_PRIMARNI_KLICE.Add(new BDBC_PRIMARNI_KLICE { JMENO = "ROK" });

            string sql = GenerovaniSQL.ZalozeniPK(Tabulka("ZP161_DOM", "ID_DOM", "ROK"), vzor);

            Assert.Equal("MERGE INTO ZP161_DOM O\nUSING (SELECT ID_DOM, ROK FROM ZT161_DOM_D D) B\nON (O.ID_DOM = B.ID_DOM AND O.ROK = B.ROK)\n"
                + "WHEN NOT MATCHED THEN INSERT (O.ID_DOM, O.ROK)\nVALUES (B.ID_DOM, B.ROK)", sql.Replace("\r", ""));
            Assert.Contains("Sloupec ID_OS neexistuje", Assert.ThrowsAny<System.Exception>(() => GenerovaniSQL.ZalozeniPK(Tabulka("ZP161_OS", "ID_OS"), vzor)).Message);
        }
    }
}
