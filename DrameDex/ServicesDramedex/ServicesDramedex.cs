/*
 * Runs the Oracle side of derived-indicator computation and helper tasks around it. Services takes
 * a period's OU_TAB tables and makes sure each exists in Oracle, creating it from its key columns
 * and OU_ODVOZ_UKAZ nodes and then granting roles. It then executes the stored SQL per generation:
 * key generation, node queries with their correction code, and table-level correction code. It
 * also builds joined views, bulk-imports DataTable rows into external tables and maps data types
 * to Oracle column types, while SouboryPomocne wraps file dialogs and a lock probe and
 * ValidacniChyba carries one validation error. Most entry points open the shared DBContext
 * connection on demand and close it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System.Windows;
using DrameDex.Model;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.IO;
using DrameDex.Properties;
using Microsoft.Win32;
using System.Windows.Controls;

namespace DrameDex.ServicesDramedex
{
    public static class Services
    {
        /// <summary>
        /// Recomputes a whole period. Every table is passed both as the set to check and as the
        /// drop set, so each existing table is dropped and recreated empty before computation.
        /// Then, for each generation from 0 up to the highest node GENERACE, tables are visited by
        /// PORADI: PK rows are generated in the table's GEN_ZALOZ_PK generation, active nodes of
        /// the current generation run from then on, and table correction code runs in generation 1.
        /// Cancellation is checked after each node.
        /// </summary>
        internal static void SpocitejOdvozUkaz(ULOHA_METOD_OBDOBI Obdobi, CancellationToken cancellationToken)
        {
            OracleConnection MyConnection = DBContext.Instance.DrameDexConn;
            try
            {
                KontrolaAVytvoreniOracleTabulek(MyConnection, Obdobi.OU_TAB, Obdobi.OU_TAB);

                if (MyConnection.State != ConnectionState.Open) MyConnection.Open();

                // Null when no table has any node; then gen <= null is false and the generation
                // loop does not run at all. Example: nodes with GENERACE 0, 1 and 2 give three
                // passes.
                int? MaxGenerace = Obdobi.OU_TAB.SelectMany(t => t.OU_ODVOZ_UKAZ).Max(o => o.GENERACE);

                for (int gen = 0; gen <= MaxGenerace; gen++)
                {
                    foreach (var tabulka in Obdobi.OU_TAB.OrderBy(t => t.PORADI))
                    {
                        #region výpočet PK
                        // Keys must exist before node queries fill columns, so this runs ahead of
                        // the nodes of the same generation, and the condition below admits nodes
                        // only from that generation on. Failures are rethrown with the table name
                        // appended.
                        if (tabulka.GEN_ZALOZ_PK == gen)
                        {
                            try
                            {
                                SpusteneniOraKodu(tabulka.SQL_GENEROVANI_PK, MyConnection);
                            }
                            catch (Exception e)
                            {
                                string ChybovaHlaska = string.Format("{0}{1}{2}Chyba založení hodnot PK u tabulky {3}.",
                                    e.Message, Environment.NewLine, Environment.NewLine, tabulka.JMENO);
                                throw new Exception(ChybovaHlaska);
                            }
                        }
                        #endregion

                        #region Dotazy pro výpočet
                        // Example: a table with GEN_ZALOZ_PK 1 never runs its generation-0 nodes,
                        // since only nodes whose GENERACE equals the current gen are taken.
                        if (tabulka.GEN_ZALOZ_PK <= gen)
                        {
                            var Uzly = tabulka.OU_ODVOZ_UKAZ
                                .Where(o => o.STAV)
                                .Where(o => o.GENERACE == gen)
                                .OrderBy(o => o.PORADI_VYPOCTU);

                            foreach (OU_ODVOZ_UKAZ uzel in Uzly)
                            {
                                SpusteneniOraKodu(uzel, MyConnection);
                                cancellationToken.ThrowIfCancellationRequested();
                            }
                        }
                        #endregion

                        #region Zpracování opravného kódu 
                        //opravný kód se zpracovává pouze ve vrcholné generaci
                        if (gen == 1)
                        {
                            // Runs only in generation 1; a period whose highest generation is 0
                            // never reaches it, because the loop stops at MaxGenerace.
                            try
                            {
                                SpusteneniOraKodu(tabulka.SQL_OPRAVA_DAT, MyConnection);
                            }
                            catch (Exception e)
                            {
                                string ChybovaHlaska = string.Format("{0}{1}{2}Chyba při zpracování opravného kódu pro 1.generaci u tabulky  {3}.",
                                    e.Message, Environment.NewLine, Environment.NewLine, tabulka.JMENO);
                                throw new Exception(ChybovaHlaska);
                            }
                        }
                        #endregion
                    }
                }

                #region Odstranení pomocných tabulek
                // Tables flagged POMOCNA are dropped once all generations finish, so their data is
                // not kept after the run.
                foreach (var t in Obdobi.OU_TAB.Where(t => t.POMOCNA))
                {
                    var DropCommand = MyConnection.CreateCommand();
                    DropCommand.CommandText = "DROP TABLE " + t.JMENO;
                    DropCommand.ExecuteNonQuery();
                }
                #endregion
            }
            finally
            {
                // Closes the shared connection even on failure or cancellation, so callers always
                // get it back closed.
                MyConnection.Close();
            }
        }

        /// <summary>
        /// Recomputes one table without recreating it: PK code first, then every active node
        /// ordered by GENERACE and then PORADI_VYPOCTU, then the table correction code once at the
        /// end. Unlike SpocitejOdvozUkaz, no other table is interleaved between generations, and
        /// the caller-supplied connection is closed when done.
        /// </summary>
        internal static void PocitejTabulku(OracleConnection MyConnection, OU_TAB Tabulka, CancellationToken cancellationToken)
        {
            try
            {
                if (MyConnection.State != ConnectionState.Open) MyConnection.Open();

                #region výpočet PK
                try
                {
                    SpusteneniOraKodu(Tabulka.SQL_GENEROVANI_PK, MyConnection);
                }
                catch (Exception e)
                {
                    string ChybovaHlaska = string.Format("{0}{1}{2}Chyba založení hodnot PK u tabulky {3}.",
                        e.Message, Environment.NewLine, Environment.NewLine, Tabulka.JMENO);
                    throw new Exception(ChybovaHlaska);
                }
                #endregion

                #region Generace na datách
                // Example: nodes (gen 1, order 1), (gen 0, order 2) and (gen 0, order 1) run as
                // (0,1), (0,2), (1,1); nodes with STAV false are skipped.
                var Uzly = Tabulka.OU_ODVOZ_UKAZ
                        .Where(o => o.STAV)
                        .OrderBy(o => o.GENERACE)
                        .ThenBy(o => o.PORADI_VYPOCTU);

                foreach (OU_ODVOZ_UKAZ uzel in Uzly)
                {
                    SpusteneniOraKodu(uzel, MyConnection);
                    cancellationToken.ThrowIfCancellationRequested();
                }
                #endregion

                #region Zpracování opravného kódu 
                //opravný kód se zpracovává pouze ve vrcholné generaci
                try
                {
                    SpusteneniOraKodu(Tabulka.SQL_OPRAVA_DAT, MyConnection);
                }
                catch (Exception e)
                {
                    string ChybovaHlaska = string.Format("{0}{1}{2}Chyba při zpracování opravného kódu u tabulky {3}.",
                        e.Message, Environment.NewLine, Environment.NewLine, Tabulka.JMENO);
                    throw new Exception(ChybovaHlaska);
                }
                #endregion
            }
            finally
            {
                MyConnection.Close();
            }
        }

        /// <summary>
        /// Looks up each table by upper-cased name in ALL_TABLES. Missing tables are queued for
        /// creation, existing tables that are also in TabulkyDrop are dropped and queued too, and
        /// existing tables outside TabulkyDrop stay untouched with their data. Creation happens in
        /// one batch after all checks, and the connection is opened if needed and left open.
        /// </summary>
        internal static void KontrolaAVytvoreniOracleTabulek(OracleConnection MyConnection, ObservableCollection<OU_TAB> tabulky, IEnumerable<OU_TAB> TabulkyDrop)
        {
            List<OU_TAB> NeexistujiciTabulkyVOraclu = new List<OU_TAB>();

            foreach (OU_TAB o in tabulky)
            {
                var SqlText = "SELECT TABLE_NAME FROM ALL_TABLES WHERE TABLE_NAME=:jmeno";
                if (MyConnection.State != ConnectionState.Open) MyConnection.Open();
                var OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = SqlText;
                // ALL_TABLES stores unquoted names in upper case, so the name is upper-cased
                // before the lookup.
                OraCmd.Parameters.Add(new OracleParameter("jmeno", o.JMENO.ToUpper()));
                object result = OraCmd.ExecuteScalar();
                if (result == null)
                {
                    NeexistujiciTabulkyVOraclu.Add(o);
                }
                else if (TabulkyDrop.Contains(o))
                {
                    OraCmd = MyConnection.CreateCommand();
                    OraCmd.CommandText = "DROP TABLE " + o.JMENO;
                    OraCmd.ExecuteNonQuery();
                    NeexistujiciTabulkyVOraclu.Add(o);
                }
            }
            if (NeexistujiciTabulkyVOraclu.Count > 0)
            {
                VytvoreniOracleTabulek(NeexistujiciTabulkyVOraclu, MyConnection);
            }
        }
        /// <summary>
        /// Builds one CREATE TABLE statement per table: each OU_PRIMARNI_KLICE entry becomes a
        /// NUMBER column, each node a column typed by OracleDBColumnType, followed by a primary key
        /// constraint over the key columns plus nodes flagged PRIMARNI_KLIC. After creation it
        /// grants SELECT to ROLE_CENTRALA_S and full DML to ROLE_CENTRALA_SUDI and to the task's
        /// metodik role.
        /// </summary>
        private static void VytvoreniOracleTabulek(List<OU_TAB> NeexistujiciTabulkyVOraclu, OracleConnection MyConnection)
        {
            foreach (OU_TAB o in NeexistujiciTabulkyVOraclu)
            {
                var OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = string.Format("CREATE TABLE {0} (", o.JMENO.ToUpper());

                foreach (var pk in o.OU_PRIMARNI_KLICE)
                {
                    OraCmd.CommandText += string.Format("{0} {1},", pk.JMENO.ToUpper(), "NUMBER");
                }

                foreach (var uzel in o.OU_ODVOZ_UKAZ)
                {
                    OraCmd.CommandText += string.Format("{0} {1},", uzel.NAZEV.ToUpper(), OracleDBColumnType((DatoveTypy)uzel.DATA_TYP, uzel.DATA_TYP_P1, uzel.DATA_TYP_P2));
                }

                // PK
                OraCmd.CommandText += string.Format("CONSTRAINT {0}_PK PRIMARY KEY (", o.JMENO.ToUpper());

                foreach (var pk in o.OU_PRIMARNI_KLICE)
                {
                    OraCmd.CommandText += string.Format("{0},", pk.JMENO.ToUpper());
                }

                var PrimaryUzly = o.OU_ODVOZ_UKAZ.Where(o1 => o1.PRIMARNI_KLIC);
                foreach (var uzel in PrimaryUzly)
                {
                    OraCmd.CommandText += string.Format("{0},", uzel.NAZEV.ToUpper());
                }

                // Example: text ending in "PRIMARY KEY (ID,OBEC," becomes "PRIMARY KEY (ID,OBEC)"
                // here, and the next line adds the ")" that closes the column list.
                if (OraCmd.CommandText.EndsWith(","))
                {
                    OraCmd.CommandText = OraCmd.CommandText.Substring(0, OraCmd.CommandText.Length - 1) + ")";
                }
                OraCmd.CommandText += ")";
                OraCmd.ExecuteNonQuery();

                //nastavení rolí
                OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = "GRANT SELECT ON " + o.JMENO.ToUpper() + " TO ROLE_CENTRALA_S";
                OraCmd.ExecuteNonQuery();

                OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + o.JMENO.ToUpper() + " TO ROLE_CENTRALA_SUDI";
                OraCmd.ExecuteNonQuery();

                OraCmd = MyConnection.CreateCommand();
                // Example: NAZEV_ID "abc" yields ROLE_ABC_METODIK_M.
                var RoleMetRi = string.Format("ROLE_{0}_METODIK_M", o.ULOHA_METOD_OBDOBI.ULOHA_METOD.NAZEV_ID.ToUpper());
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + o.JMENO.ToUpper() + " TO " + RoleMetRi;
                OraCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Spuštění počítacího SQLDotazu i opravného kódu
        /// </summary>
        /// <param name="OdvozUkaz">Uzel, pro který má být OraSQLCode spuštěn</param>
        /// <param name="MyConnection">Připojení pro spuštění</param>
        internal static void SpusteneniOraKodu(OU_ODVOZ_UKAZ OdvozUkaz, OracleConnection MyConnection)
        {
            // Runs the node's query and then its correction code, each only when it is non-blank
            // after trimming. An error in either is rethrown as a new Exception whose text is the
            // original message, a blank line, and the node and table name; only the message of the
            // original is carried over.
            if (!string.IsNullOrEmpty(OdvozUkaz.SQL_DOTAZ?.Trim()))
            {
                var oraCommand = MyConnection.CreateCommand();
                oraCommand.CommandText = OdvozUkaz.SQL_DOTAZ;

                try
                {
                    oraCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    string ChybovaHlaska = string.Format("{1}{0}{0}Chyba nastala při zpracování {2} v tabulce {3}",
                        Environment.NewLine, e.Message, OdvozUkaz.NAZEV, OdvozUkaz.OU_TAB.JMENO);
                    throw new Exception(ChybovaHlaska);
                }
            }

            // Runs even when SQL_DOTAZ was blank, so a node may consist of correction code alone.
            if (!string.IsNullOrEmpty(OdvozUkaz.OPRAVNY_KOD?.Trim()))
            {
                var oraCommand = MyConnection.CreateCommand();
                oraCommand.CommandText = OdvozUkaz.OPRAVNY_KOD;

                try
                {
                    oraCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    string ChybovaHlaska = string.Format("{1}{0}{0}Chyba při zpracování opravného kódu {2} v tabulce {3}",
                        Environment.NewLine, e.Message, OdvozUkaz.NAZEV, OdvozUkaz.OU_TAB.JMENO);
                    throw new Exception(ChybovaHlaska);
                }
            }
        }
        /// <summary>
        /// Spuštění zadaného PLSQL kódu
        /// </summary>
        /// <param name="OraKod">Kod k provedení</param>
        /// <param name="MyConnection">Připojení pro spuštění</param>
        internal static void SpusteneniOraKodu(string OraKod, OracleConnection MyConnection)
        {
            // Null or blank code is skipped silently; errors are not wrapped here, so callers such
            // as the PK and correction steps add the table context themselves.
            if (!string.IsNullOrEmpty(OraKod?.Trim()))
            {
                var oraCommand = MyConnection.CreateCommand();
                oraCommand.CommandText = OraKod;

                oraCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Translates a node's logical data type and its two size parameters into an Oracle column
        /// type. Examples: text with P1 50 gives NVARCHAR2(50), while P1 null or 4000 gives CLOB;
        /// číslo with P1 10 and P2 2 gives NUMBER(10,2), and with only P1 10 gives NUMBER(10). Any
        /// enum value not listed throws.
        /// </summary>
        internal static string OracleDBColumnType(DatoveTypy Type, int? P1, int? P2)
        {
            switch (Type)
            {
                case DatoveTypy.text:
                    if (P1 == null || P1 > 2000) return "CLOB";
                    return String.Format("NVARCHAR2({0})", P1);
                case DatoveTypy.číslo:
                    if (P1 == null) return "NUMBER";
                    if (P2 == null) return String.Format("NUMBER({0})", P1);
                    return String.Format("NUMBER({0},{1})", P1, P2);
                case DatoveTypy.datumAčas:
                    return "DATE";
                case DatoveTypy.čas:
                    return "TIMESTAMP(7)";
                case DatoveTypy.kategorie:
                    return "NUMBER(3)";
                case DatoveTypy.číselník:
                case DatoveTypy.klasifikace:
                    return "VARCHAR(255)";
                case DatoveTypy.interval_den:
                    // P1 and P2 are the day and fractional-second precisions, e.g. 2 and 6 give
                    // INTERVAL DAY(2) TO SECOND(6).
                    return String.Format("INTERVAL DAY({0}) TO SECOND({1})", P1, P2);
                case DatoveTypy.interval_rok:
                    return String.Format("INTERVAL YEAR({0}) TO MONTH", P1);
                case DatoveTypy.boolean:
                    return "NUMBER(1)";
                case DatoveTypy.PlovCarka:
                    return "FLOAT";
                default:
                    throw new Exception("Nedefinovaný datový typ pro novou tabulku v Oracle.");
            }

        }

        /// <summary>
        /// Creates a view joining several computed tables. Tabulky maps a one-letter alias to a
        /// table; alias 'A' must be present, becomes the FROM table and is removed from the
        /// caller's dictionary, and every remaining table is joined USING the PrimarniKlic column.
        /// If the view already exists the user is asked: No returns without changes, Yes lets
        /// create or replace overwrite it. Afterwards the same three role grants as for tables are
        /// issued.
        /// </summary>
        public static void VytvorOraView(string JmenoView, System.Collections.Generic.List<OU_ODVOZ_UKAZ> OUVyber, bool EUVystup, System.Collections.Generic.Dictionary<char, OU_TAB> Tabulky, string PrimarniKlic, ULOHA_METOD_OBDOBI Obdobi)
        {
            OracleConnection MyConnection = DBContext.Instance.DrameDexConn;
            try
            {
                var SqlText = "SELECT VIEW_NAME FROM ALL_VIEWS WHERE VIEW_NAME=:jmeno";
                if (MyConnection.State != ConnectionState.Open) MyConnection.Open();
                var OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = SqlText;
                OraCmd.Parameters.Add(new OracleParameter("jmeno", JmenoView.ToUpper()));
                object result = OraCmd.ExecuteScalar();
                if (result != null)
                {
                    var OkNo = MessageBox.Show(string.Format("View {0} s tímto názvem již v Oracle databázi existuej.{1}Přejete si pokračovat vymazáním původního a vytvořením nového?", JmenoView, Environment.NewLine),
                        "Vytvořní view", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (OkNo == MessageBoxResult.No) return;
                }

                var Select = "";
                if (EUVystup)
                {
                    // Each selected node is prefixed with the alias of the table it belongs to;
                    // with EUVystup the column is renamed to NAZEV_EU. Example: node X of the
                    // table under 'B' with NAZEV_EU X_EU gives "B.X as X_EU".
                    var Vysledky = OUVyber.Select(o => Tabulky.Where(t => t.Value == o.OU_TAB).FirstOrDefault().Key + "." + o.NAZEV + " as " + o.NAZEV_EU);
                    Select = string.Join(", ", Vysledky);
                }
                else
                {
                    Select = string.Join(", ", OUVyber.Select(o => Tabulky.Where(t => t.Value == o.OU_TAB).FirstOrDefault().Key + "." + o.NAZEV));
                }

                OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = string.Format("create or replace view {0} as select {1} from {2} A", JmenoView, Select, Tabulky['A'].JMENO);
                Tabulky.Remove('A');

                // Example: aliases A and B with PrimarniKlic ID produce "... from T1 A" followed
                // by a new line "join T2 B using (ID)".
                foreach (var tabulka in Tabulky)
                {
                    OraCmd.CommandText += string.Format("{0}join {1} {2} using ({3})", Environment.NewLine, tabulka.Value.JMENO, tabulka.Key, PrimarniKlic);
                }
                OraCmd.ExecuteNonQuery();

                //nastavení rolí
                OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = "GRANT SELECT ON " + JmenoView.ToUpper() + " TO ROLE_CENTRALA_S";
                OraCmd.ExecuteNonQuery();

                OraCmd = MyConnection.CreateCommand();
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + JmenoView.ToUpper() + " TO ROLE_CENTRALA_SUDI";
                OraCmd.ExecuteNonQuery();

                OraCmd = MyConnection.CreateCommand();
                var RoleMetRi = string.Format("ROLE_{0}_METODIK_M", Obdobi.ULOHA_METOD.NAZEV_ID.ToUpper());
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + JmenoView.ToUpper() + " TO " + RoleMetRi;
                OraCmd.ExecuteNonQuery();

            }
            finally
            {
                MyConnection.Close();
            }
        }

        /// <summary>
        /// Concatenates the message of the exception and of each inner exception, outermost first,
        /// one per line. Example: an outer "Load failed" wrapping "Timeout" returns "Load failed",
        /// a newline, then "Timeout".
        /// </summary>
        public static string ExceptionsText(Exception Ex)
        {
            string message = Ex.Message;
            if (Ex.InnerException != null)
                message = String.Format("{1}{0}{2}",
                          System.Environment.NewLine,
                          message,
                          ExceptionsText(Ex.InnerException));
            return message;
        }

        #region Importy tabulek z XLSX
        /// <summary>
        /// Bulk-loads DataTable rows into the external table named by JMENO_ID. OracleBulkCopy
        /// opens its own connection from the connection string inside an internal transaction, so
        /// Mycon's open state does not matter. BatchSize equals the row count, which sends all rows
        /// as one batch, and each EXT_SLOUPCE maps its DataTable column dtJmeno to the upper-cased
        /// Oracle column JMENO.
        /// </summary>
        public static void ImportXlsToOracle(EXT_TABULKY ExterniTabulka, DataTable TabulkaSDaty, OracleConnection Mycon)
        {
            using (var opbc = new OracleBulkCopy(Mycon.ConnectionString, OracleBulkCopyOptions.UseInternalTransaction))
            {
                opbc.DestinationTableName = ExterniTabulka.JMENO_ID.ToUpper();
                opbc.BatchSize = TabulkaSDaty.Rows.Count;

                // Mapping columns
                foreach (var sloupec in ExterniTabulka.EXT_SLOUPCE)
                {
                    opbc.ColumnMappings.Add(sloupec.dtJmeno, sloupec.JMENO.ToUpper());
                }

                // Write to server
                opbc.WriteToServer(TabulkaSDaty);
            }
        }

        /// <summary>
        /// Creates the external table only when ALL_TABLES lacks it and throws otherwise, so
        /// existing data is never replaced. Column types are taken verbatim from DATA_TYP. After
        /// creation the table gets the two fixed role grants plus grants to the metodik role of the
        /// period in setting IdMetodObdobi and the terrain role of the task period in setting
        /// IdTerenUlohaObd. The connection is opened if needed and not closed.
        /// </summary>
        public static void VytvoreniExterniTabulky(EXT_TABULKY ExterniTabulka, OracleConnection Mycon)
        {
            var SqlText = "SELECT TABLE_NAME FROM ALL_TABLES WHERE TABLE_NAME=:jmeno";
            if (Mycon.State != ConnectionState.Open) Mycon.Open();
            var OraCmd = Mycon.CreateCommand();
            OraCmd.CommandText = SqlText;
            OraCmd.Parameters.Add(new OracleParameter("jmeno", ExterniTabulka.JMENO_ID.ToUpper()));
            object result = OraCmd.ExecuteScalar();
            if (result == null)
            {
                OraCmd = Mycon.CreateCommand();
                OraCmd.CommandText = string.Format("CREATE TABLE {0} (", ExterniTabulka.JMENO_ID.ToUpper());

                foreach (var sloupec in ExterniTabulka.EXT_SLOUPCE)
                {
                    OraCmd.CommandText += string.Format("{0} {1},", sloupec.JMENO.ToUpper(), sloupec.DATA_TYP);
                }

                var PrimarniKlice = ExterniTabulka.EXT_SLOUPCE.Where(e => e.PRIMARNI_KLIC);
                if (PrimarniKlice.Count() != 0)
                {
                    OraCmd.CommandText += string.Format("CONSTRAINT {0}_PK PRIMARY KEY (", ExterniTabulka.JMENO_ID.ToUpper());
                    foreach (var pk in PrimarniKlice)
                    {
                        OraCmd.CommandText += string.Format("{0},", pk.JMENO.ToUpper());
                    }
                }

                // With keys, the trailing comma after the last key becomes ")" and the following
                // line adds the ")" that closes the column list; without keys, the comma after the
                // last column becomes the ")" that closes the column list and nothing more is
                // appended.
                if (OraCmd.CommandText.EndsWith(","))
                {
                    OraCmd.CommandText = OraCmd.CommandText.Substring(0, OraCmd.CommandText.Length - 1) + ")";
                }
                if (PrimarniKlice.Count() != 0) OraCmd.CommandText += ")";
                OraCmd.ExecuteNonQuery();

                //nastavení rolí
                OraCmd = Mycon.CreateCommand();
                OraCmd.CommandText = "GRANT SELECT ON " + ExterniTabulka.JMENO_ID.ToUpper() + " TO ROLE_CENTRALA_S";
                OraCmd.ExecuteNonQuery();

                OraCmd = Mycon.CreateCommand();
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + ExterniTabulka.JMENO_ID.ToUpper() + " TO ROLE_CENTRALA_SUDI";
                OraCmd.ExecuteNonQuery();

                OraCmd = Mycon.CreateCommand();
                var RoleMetRi = string.Format("ROLE_{0}_METODIK_M", DBContext.Instance.Entity.ULOHA_METOD_OBDOBI.Find(Properties.Settings.Default.IdMetodObdobi).ULOHA_METOD.NAZEV_ID.ToUpper());
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + ExterniTabulka.JMENO_ID.ToUpper() + " TO " + RoleMetRi;
                OraCmd.ExecuteNonQuery();

                OraCmd = Mycon.CreateCommand();
                // Example: ZKRATKA_ULOHY "xy" gives ROLE_XY_METODIK_T.
                var RoleMetTer = string.Format("ROLE_{0}_METODIK_T", DBContext.Instance.Entity.ULOHA_OBDOBI.Find(Properties.Settings.Default.IdTerenUlohaObd).ULOHA.ZKRATKA_ULOHY.ToUpper());
                OraCmd.CommandText = "GRANT select, insert, update, delete ON " + ExterniTabulka.JMENO_ID.ToUpper() + " TO " + RoleMetTer;
                OraCmd.ExecuteNonQuery();
            }
            else
            {
                throw new Exception("Tabulka s tímto názvem již v Oracle existuje.");
            }
        }
        /// <summary>
        /// Maps a .NET type by its simple Name to an Oracle column type, e.g. Int32 to NUMBER(9,0)
        /// and String to NVARCHAR2(2000). Matching by Name means nullable types report "Nullable`1"
        /// and fall to the default, which throws like any other unlisted type.
        /// </summary>
        internal static string OracleColumnTypeFromDC(Type Type)
        {
            switch (Type.Name)
            {
                case "String":
                    return "NVARCHAR2(2000)";
                case "Int64":
                    return "NUMBER(18,0)";
                case "Int32":
                    return "NUMBER(9,0)";
                case "Decimal":
                    return "NUMBER";
                case "DateTime":
                    return "DATE";
                case "TimeSpan":
                    return "TIMESTAMP(7)";
                case "Double":
                    return "FLOAT";
                case "Boolean":
                    return "NUMBER(1)";
                default:
                    throw new Exception("Nedefinovaný datový typ pro novou tabulku v Oracle.");
            }

        }

        #endregion
    }

    public static class SouboryPomocne
    {
        #region Senam souborů
        /// <summary>
        /// Shows an open-file dialog preset to the current path and returns the chosen file, or the
        /// unchanged input when the dialog is cancelled. The start folder is set only when the
        /// current file exists.
        /// </summary>
        internal static string VyberSoubor(string soubor, string filter)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = filter;
            ofd.FilterIndex = 1;
            if (File.Exists(soubor)) ofd.InitialDirectory = Path.GetDirectoryName(soubor);
            ofd.FileName = Path.GetFileName(soubor);
            if (ofd.ShowDialog() == true)
            {
                return ofd.FileName;
            }
            else
            {
                return soubor;
            }
        }

        /// <summary>
        /// Works like VyberSoubor for a save dialog, but a cancelled dialog returns null instead of
        /// the input path, so callers must check for null.
        /// </summary>
        internal static string VytvorSoubor(string Soubor, string Filter)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = Path.GetFileName(Soubor);
            sfd.Filter = Filter;
            sfd.FilterIndex = 1;
            if (File.Exists(Soubor)) sfd.InitialDirectory = Path.GetDirectoryName(Soubor);
            if (sfd.ShowDialog() == true)
            {
                return sfd.FileName;
            }
            return null;
        }
        #endregion

        #region pomocné funkce

        /// <summary>
        /// Reports whether the file can be opened for reading with no sharing. Any IOException,
        /// including FileNotFoundException for a missing file, counts as locked, and the probe
        /// stream is closed in finally.
        /// </summary>
        internal static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }
        #endregion
    }

    /// <summary>
    /// Describes one validation error: the message, a name for the object type, the faulty object
    /// and property, and the data context of the window that shows it. The constructor's last
    /// argument sets DataContextOknaChyby, while its fourth sets ChybnaProperty.
    /// </summary>
    public class ValidacniChyba
    {
        public string Chyba { get; set; }
        public string TypObjektu { get; set; }
        public object Objekt { get; set; }
        public object DataContextOknaChyby { get; set; }
        public string ChybnaProperty { get; set; }

        public ValidacniChyba(string chybovaHlaska, string nazevObjektu, object objekt, string nazevProprty, object objektVizualizace)
        {
            Chyba = chybovaHlaska;
            TypObjektu = nazevObjektu;
            Objekt = objekt;
            ChybnaProperty = nazevProprty;
            DataContextOknaChyby = objektVizualizace;
        }
    }
}
