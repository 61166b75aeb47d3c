using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DrameDex.Model;

namespace DrameDex.ServicesDramedex {
    public static class GenerovaniSQL {

        /// <summary>
        /// Entry point that turns one derived indicator and its function type into SQL text. It
        /// dispatches on the numeric ID of the function type, and each branch returns a complete
        /// statement or throws. The types of statement are plain takeover, takeover from a superior
        /// table, takeover from a subordinate table, and a constant.
        /// </summary>
        public static string GenerujSQL(OU_ODVOZ_UKAZ OdvozUkaz, OU_FUNKCE Typ) {
            // IDs other than 1 to 5 fall to the default and throw, so a new function type needs
            // its own case here before it can produce SQL.
            switch (Typ.ID) {
                // ID 1 returns the literal text "1" without reading the indicator at all.
                case 1:
                    return "1";

                case 2:  // prostý převod
                    return ProstePrevzetiPodleZdroje(OdvozUkaz);

                case 3:  // převzetí z nadřízené
                    return NadrizenePrevzetiPodleZdroje(OdvozUkaz);

                case 4:  // převzetí z podřízené
                    return PodrizenePrevzetiPodleZdroje(OdvozUkaz);

                // The constant branch requires the indicator to have no sources and produces an
                // UPDATE of the whole table.
                case 5:
                    return GenerujKonstanta(OdvozUkaz);


                default:
                    throw new Exception("Nedefinovaná funkce.");
            }
        }




        #region genrování převzetí podle typu zdroje

        /// <summary>
        /// Builds a MERGE for a source whose primary key matches the indicator table's key one to
        /// one. The method first finds which single kind of source is filled, then picks that
        /// source's column name and table name and passes them on with the source's key column
        /// names.
        /// </summary>
        private static string ProstePrevzetiPodleZdroje(OU_ODVOZ_UKAZ OdvozUkaz) {
            // Exactly one source is required; ZjistiTypZdroje throws when the total differs from 1
            // or when no source list holds exactly one entry.
            var TypZdroje = ZjistiTypZdroje(OdvozUkaz, 1);

            switch (TypZdroje) {

                // For a BDBC column, the table name comes from BDBC_SLUC1 when it is set,
                // otherwise from the column's own table, and "_D" is appended in both cases.
                // Example: a table named X with no BDBC_SLUC1 gives X_D.
                case TypZdroj.BDBC_SLOUPCE:
                    string BdbcTab = OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO;
                    if (OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1 != null) {
                        BdbcTab = OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1.JMENO;
                    }
                    // The key columns still come from the column's own table, even when the table
                    // name was taken from BDBC_SLUC1.
                    return GenerujProstePrevzeti(OdvozUkaz, OdvozUkaz.BDBC_SLOUPCE[0].JMENO, BdbcTab + "_D", ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.BDBC_SLOUPCE));

                // Recodings that carry a STATUS value are rejected here before any SQL is built.
                // The same applies to the primary-key and external cases below, so only BDBC
                // columns reach the status join.
                case TypZdroj.OU_ODVOZ_UKAZ:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new NotImplementedException("Nelze generovat překódování STATUSU pro zdroj typu odvozeného ukazatele.");
                    }
                    // A derived-indicator source uses its indicator name as the column and its
                    // OU_TAB name as the table, with no "_D" suffix.
                    return GenerujProstePrevzeti(OdvozUkaz, OdvozUkaz.OU_ODVOZ_UKAZ1[0].NAZEV, OdvozUkaz.OU_ODVOZ_UKAZ1[0].OU_TAB.JMENO, ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.OU_ODVOZ_UKAZ));

                // The source column is itself a key column here, so GenerujProstePrevzeti drops it
                // from the SELECT and reads it through the key list.
                case TypZdroj.BDBC_PRIMARNI_KLICE:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new NotImplementedException("Nelze generovat překódování STATUSU pro zdroj, který je součást primárního klíče (typu BDBC_PRIMARNI_KLICE).");
                    }
                    return GenerujProstePrevzeti(OdvozUkaz, OdvozUkaz.BDBC_PRIMARNI_KLICE[0].JMENO, OdvozUkaz.BDBC_PRIMARNI_KLICE[0].BDBCTABULKY.JMENO + "_D", ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.BDBC_PRIMARNI_KLICE));

                // External sources use the JMENO_ID of their table as the table name.
                case TypZdroj.EXT_SLOUPCE:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new NotImplementedException("Nelze generovat překódování STATUSU pro Externí zdroj.");
                    }
                    return GenerujProstePrevzeti(OdvozUkaz, OdvozUkaz.EXT_SLOUPCE[0].JMENO, OdvozUkaz.EXT_SLOUPCE[0].EXT_TABULKY.JMENO_ID, ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.EXT_SLOUPCE));


                default:
                    throw new NotImplementedException("Pro daný typ zdroje nelze generovat sql.");
            }

        }

        /// <summary>
        /// Same source selection as the plain takeover, but the result joins on only part of the
        /// table's key. Each source row therefore updates every target row that shares that partial
        /// key.
        /// </summary>
        private static string NadrizenePrevzetiPodleZdroje(OU_ODVOZ_UKAZ OdvozUkaz) {
            TypZdroj TypZdroje = ZjistiTypZdroje(OdvozUkaz, 1);

            switch (TypZdroje) {

                case TypZdroj.BDBC_SLOUPCE:
                    string BdbcTab = OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO;
                    if (OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1 != null) {
                        BdbcTab = OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1.JMENO;
                    }
                    // BDBC columns are the only source kind in this method that may carry STATUS
                    // recodings.
                    return GenerujPrevzetiZNadrizene(OdvozUkaz, OdvozUkaz.BDBC_SLOUPCE[0].JMENO, BdbcTab + "_D", ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.BDBC_SLOUPCE));

                case TypZdroj.BDBC_PRIMARNI_KLICE:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new NotImplementedException("Nelze generovat překódování STATUSU pro zdroj, který je součást primárního klíče (typu BDBC_PRIMARNI_KLICE).");
                    }
                    return GenerujPrevzetiZNadrizene(OdvozUkaz, OdvozUkaz.BDBC_PRIMARNI_KLICE[0].JMENO, OdvozUkaz.BDBC_PRIMARNI_KLICE[0].BDBCTABULKY.JMENO + "_D", ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.BDBC_PRIMARNI_KLICE));

                case TypZdroj.EXT_SLOUPCE:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new NotImplementedException("Nelze generovat překódování STATUSU pro Externí zdroj.");
                    }
                    return GenerujPrevzetiZNadrizene(OdvozUkaz, OdvozUkaz.EXT_SLOUPCE[0].JMENO, OdvozUkaz.EXT_SLOUPCE[0].EXT_TABULKY.JMENO_ID, ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.EXT_SLOUPCE));

                // This branch throws InvalidOperationException where the sibling branches throw
                // NotImplementedException, so a caller that filters by exception type sees the two
                // differently.
                case TypZdroj.OU_ODVOZ_UKAZ:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new InvalidOperationException("Nelze generovat překódování STATUSU pro zdroj typu Odvozeného ukazatele.");
                    }
                    return GenerujPrevzetiZNadrizene(OdvozUkaz, OdvozUkaz.OU_ODVOZ_UKAZ1[0].NAZEV, OdvozUkaz.OU_ODVOZ_UKAZ1[0].OU_TAB.JMENO, ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroj.OU_ODVOZ_UKAZ));

                default:
                    throw new NotImplementedException("Pro daný typ zdroje nelze generovat sql.");
            }
        }

        /// <summary>
        /// Takeover from a source that has one more key column than the table. EXT_SLOUPCE and
        /// CISEL_SEZNAM sources fall to the default and throw a plain Exception.
        /// </summary>
        private static string PodrizenePrevzetiPodleZdroje(OU_ODVOZ_UKAZ OdvozUkaz) {
            TypZdroj TypZdroje = ZjistiTypZdroje(OdvozUkaz, 1);

            switch (TypZdroje) {
                case TypZdroj.BDBC_SLOUPCE:
                    string BdbcTab = OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.JMENO;
                    if (OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1 != null) {
                        BdbcTab = OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_SLUC1.JMENO;
                    }
                    // The detected source kind is passed straight to ZjistiJmenaPKZdroje, which
                    // gives the same result as naming BDBC_SLOUPCE explicitly.
                    return GenerujPrevzetiZPodrizene(OdvozUkaz, OdvozUkaz.BDBC_SLOUPCE[0].JMENO, BdbcTab + "_D", ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroje));

                case TypZdroj.BDBC_PRIMARNI_KLICE:
                    if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any(p => p.STATUS != null)) {
                        throw new NotImplementedException("Nelze generovat překódování STATUSU pro zdroj, který je součást primárního klíče (typu BDBC_PRIMARNI_KLICE).");
                    }
                    return GenerujPrevzetiZPodrizene(OdvozUkaz, OdvozUkaz.BDBC_PRIMARNI_KLICE[0].JMENO, OdvozUkaz.BDBC_PRIMARNI_KLICE[0].BDBCTABULKY.JMENO + "_D", ZjistiJmenaPKZdroje(OdvozUkaz, TypZdroje));

                // Derived-indicator sources are refused for this takeover.
                case TypZdroj.OU_ODVOZ_UKAZ:
                    throw new NotImplementedException();

                default:
                    throw new Exception("Pro daný typ zdroje nelze generovat sql.");
            }
        }

        #endregion

        /// <summary>
        /// Returns which of the five source lists holds exactly PocetZdroju entries. The check on
        /// SoucetVsechZdroju comes first, so a mismatch in the total fails before the individual
        /// lists are inspected.
        /// </summary>
        internal static TypZdroj ZjistiTypZdroje(OU_ODVOZ_UKAZ OdvozUkaz, int PocetZdroju) {
            if (OdvozUkaz.SoucetVsechZdroju != PocetZdroju) {
                throw new Exception("Počet zdrojů neodpovídá.");
            }
            // CISEL_SEZNAM is counted here, but none of the callers' switches handle it, so a
            // numbered-list source ends in their default exception.
            var TypZdroje = new Dictionary<TypZdroj, int> {
                {TypZdroj.BDBC_SLOUPCE, OdvozUkaz.BDBC_SLOUPCE.Count},
                {TypZdroj.OU_ODVOZ_UKAZ, OdvozUkaz.OU_ODVOZ_UKAZ1.Count},
                {TypZdroj.BDBC_PRIMARNI_KLICE, OdvozUkaz.BDBC_PRIMARNI_KLICE.Count},
                {TypZdroj.EXT_SLOUPCE, OdvozUkaz.EXT_SLOUPCE.Count},
                {TypZdroj.CISEL_SEZNAM, OdvozUkaz.CISEL_SEZNAM.Count}
            };

            // FirstOrDefault returns a default pair when nothing matches. With PocetZdroju 1, any
            // real match has Value 1 and can never equal that default pair.
            var TypZRozsah = TypZdroje.Where(z => z.Value == PocetZdroju).FirstOrDefault();
            // Comparing against default(KeyValuePair) detects "no list had the required count";
            // without this test the method would silently return the enum's default value.
            if (TypZRozsah.Equals(default(KeyValuePair<TypZdroj, int>))) {
                throw new Exception("Chybně definované zdroje.");
            }
            return TypZRozsah.Key;
        }

        /// <summary>
        /// Returns the primary-key column names of the first source, in the order the model lists
        /// them. Callers compare these names against the indicator table's key to decide how to
        /// join.
        /// </summary>
        public static List<string> ZjistiJmenaPKZdroje(OU_ODVOZ_UKAZ OdvozUkaz, TypZdroj TypZdroje) {
            switch (TypZdroje) {

                case TypZdroj.BDBC_SLOUPCE:
                    // For a BDBC column, the key comes from the column's own table through
                    // BDBCPRIRAZENE_FIELDY.
                    return OdvozUkaz.BDBC_SLOUPCE[0].BDBCPRIRAZENE_FIELDY.BDBCTABULKY.BDBC_PRIMARNI_KLICE.Select(p => p.JMENO).ToList();

                case TypZdroj.OU_ODVOZ_UKAZ:
                    return OdvozUkaz.OU_ODVOZ_UKAZ1[0].OU_TAB.OU_PRIMARNI_KLICE.Select(p => p.JMENO).ToList();

                case TypZdroj.BDBC_PRIMARNI_KLICE:
                    return OdvozUkaz.BDBC_PRIMARNI_KLICE[0].BDBCTABULKY.BDBC_PRIMARNI_KLICE.Select(p => p.JMENO).ToList();

                case TypZdroj.EXT_SLOUPCE:
                    // External tables have no separate key list, so the key is the set of their
                    // columns flagged PRIMARNI_KLIC.
                    return OdvozUkaz.EXT_SLOUPCE[0].EXT_TABULKY.EXT_SLOUPCE.Where(e => e.PRIMARNI_KLIC).Select(p => p.JMENO).ToList();

                default:
                    throw new Exception("Pro daný typ zdroje nelze najít jeho primární klíče.");
            }
        }

        /// <summary>
        /// Nastaví nově pro celou tabulku novou hodnotu odvozeného ukazatele podle specifikovaného zdroje v podřízené tabulce. Zdroj musí mít o jeden sloupec primárního klíče navíc než tabulka odvozeného ukazatele.
        /// </summary>
        /// <param name="OdvozUkaz"></param>
        /// <param name="PuvodniSloupec"></param>
        /// <param name="PuvodniTab"></param>
        /// <param name="PrimarniKliceZdroje"></param>
        /// <returns></returns>
        private static string GenerujPrevzetiZPodrizene(OU_ODVOZ_UKAZ OdvozUkaz, string PuvodniSloupec, string PuvodniTab, List<string> PrimarniKliceZdroje) {

            // The source must have exactly one extra key column, and that column later becomes the
            // WHERE filter. Example: table key (ID) requires source key (ID, X).
            if (PrimarniKliceZdroje.Count != OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.Count + 1) {
                throw new Exception("Zdroj musí mít o jeden primární klíč navíc než je nastaveno pro tabulku.");
            }

            // všechny sloupce primárního klíče tabulky musí existovat v primárním klíči zdroje
            foreach (var sl in OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE) {
                // The comparison ignores case by upper-casing both sides, so ID and id count as
                // the same column.
                if (!PrimarniKliceZdroje.Any(o => o.ToUpper() == sl.JMENO.ToUpper())) {
                    string e1 = $"Nebyl nalezen odpovídající primární klíč v tabulce zdroje.{Environment.NewLine}{Environment.NewLine}Sloupec {sl.JMENO} neexistuje v tabulce zdroje {PuvodniTab}.";
                    throw new Exception(e1);
                }
            }

            // PkZdroje collects every source key column, each followed by ", ". The trailing
            // separator lets the source column be appended directly after it in the SELECT.
            string PkZdroje = "";
            string OnOU = "";
            string NeshodnyPk = "";

            // Walks the source key; the one column with no counterpart in the table key is
            // remembered in NeshodnyPk. The earlier checks guarantee there is exactly one such
            // column.
            foreach (var pkZdroj in PrimarniKliceZdroje) {

                var MatchingPk = OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.FirstOrDefault(o => o.JMENO.ToUpper() == pkZdroj.ToUpper());

                PkZdroje = $"{PkZdroje}{pkZdroj}, ";
                if (MatchingPk != null) {
                    // The ON clause pairs only the shared key columns, so the extra source column
                    // never appears in it.
                    OnOU = $"{OnOU}O.{MatchingPk.JMENO} = B.{pkZdroj} AND ";
                } else {
                    // sloupec primárního klíče zdroje navíc
                    NeshodnyPk = pkZdroj;
                }
            }
            // Strips the final " AND " left by the loop. Example: "O.ID = B.ID AND " becomes "O.ID
            // = B.ID".
            OnOU = Regex.Replace(OnOU, " AND $", "");

            string WhereNeshoda = "";
            // Unless an ignorovatSloupec parameter is present, the extra key column is filtered to
            // the konstanta parameter value. Without that filter, several source rows would match
            // one target row.
            if (!OdvozUkaz.OU_PARAM_FCE.Any(p => p.TYP_PARAM == ParamFceEnum.ignorovatSloupec.ToString())) {
                string HodnotaWhere = OdvozUkaz.OU_PARAM_FCE.Where(p => p.TYP_PARAM == ParamFceEnum.konstanta.ToString()).FirstOrDefault().HODNOTA;
                // Single quotes inside the value are doubled for the SQL literal. Example:
                // konstanta A with extra column X gives where X= 'A', and O'K becomes 'O''K'.
                WhereNeshoda = $"where {NeshodnyPk}= '{HodnotaWhere?.Replace("'", "''")}'";
            }

            string SQLSelect = "";
            string SQLJoin = "";
            // The default update expression reads the raw column from alias B; any recoding
            // replaces it below.
            string SQLDecodePuvodni = "B." + PuvodniSloupec;

            // GenerovaniPrekodovani receives PkZdroje with its trailing ", ", and it trims that
            // itself when it builds the status join.
            if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any()) {
                // existuje překódování
                string[] DecodeVariable = GenerovaniPrekodovani(OdvozUkaz, PuvodniTab, PuvodniSloupec, PkZdroje);
                SQLSelect = DecodeVariable[0];
                SQLJoin = DecodeVariable[1];
                SQLDecodePuvodni = DecodeVariable[2];
            }

            // When the source column is itself a key column, it is already selected through
            // PkZdroje. The trailing separator is removed and the column is not repeated. Contains
            // compares with exact case, unlike the upper-cased key matching above.
            if (PrimarniKliceZdroje.Contains(PuvodniSloupec)) {
                PkZdroje = Regex.Replace(PkZdroje, ", $", "");
                // SQLDecodePuvodni was built before this reassignment, so it still refers to
                // B.<original column>.
                PuvodniSloupec = null;
            } else {
                PuvodniSloupec = "D." + PuvodniSloupec;
            }

            // When there is no recoding, SQLSelect and SQLJoin stay empty. Example: table T with
            // key (ID), source S_D with key (ID, X), and column HOD give MERGE INTO T O USING
            // (SELECT ID, X, D.HOD FROM S_D D where X= 'A') B ON (O.ID = B.ID) WHEN MATCHED THEN
            // UPDATE SET O.<name> = B.HOD.
            string SQL = $@"MERGE INTO {OdvozUkaz.OU_TAB.JMENO} O
USING (SELECT {PkZdroje}{PuvodniSloupec}{SQLSelect} FROM {PuvodniTab} D{SQLJoin} {WhereNeshoda}) B
ON ({OnOU})
WHEN MATCHED THEN UPDATE SET O.{OdvozUkaz.NAZEV} = {SQLDecodePuvodni}";
            return SQL;
        }

        /// <summary>
        /// Nastaví nově pro celou tabulku novou hodnotu odvozeného ukazatele podle specifikovaného zdroje v nadřízené tabulce. Zdroj by neměl být primárním klíčem z podrízené tabulky, protože ten se používá na propojení podřízené a nadřízené tabulky.  
        /// </summary>
        /// <param name="OdvozUkaz"></param>
        /// <param name="PuvodniSloupec"></param>
        /// <param name="PuvodniTab"></param>
        /// <param name="PrimarniKliceZdroje"></param>
        /// <returns></returns>
        private static string GenerujPrevzetiZNadrizene(OU_ODVOZ_UKAZ OdvozUkaz, string PuvodniSloupec, string PuvodniTab, List<string> PrimarniKliceZdroje) {

            // The source must have strictly fewer key columns than the table; an equal count is
            // routed to the plain takeover instead.
            if (PrimarniKliceZdroje.Count >= OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.Count) {
                throw new Exception("Zdroj musí mít menší počet sloupců primárního klíče než je nastaveno pro tabulku.");
            }

            //  všechny sloupce primárního klíče zdroje musí existovat v primárním klíči tabulky
            foreach (var sl in PrimarniKliceZdroje) {
                // Every source key column must exist in the table key, compared
                // case-insensitively, so that the partial ON clause can be formed.
                if (!OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.Any(o => o.JMENO.ToUpper() == sl.ToUpper())) {
                    string e1 = $"Nebyl nalezen odpovídající primární klíč v tabulce zdroje.{Environment.NewLine}{Environment.NewLine}Sloupec {sl} neexistuje v tabulce zdroje {OdvozUkaz.OU_TAB.JMENO}.";
                    throw new Exception(e1);
                }
            }

            // PkUpdate and OnOU follow the table's key order and take the source's spelling of
            // each name.
            string PkUpdate = "";
            string OnOU = "";

            foreach (var pkOU in OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE) {

                // Table key columns that the source lacks are skipped, which leaves them out of
                // the join. Example: table (ID, X) with source (ID) gives ON (O.ID = B.ID), so
                // every X row for a given ID receives the same value.
                var MatchingPk = PrimarniKliceZdroje.FirstOrDefault(b => b.ToUpper() == pkOU.JMENO.ToUpper());


                if (MatchingPk != null) {
                    // primární klíč tabulky O existuje v seznamu sloupců primárního klíče zdroje D

                    PkUpdate = $"{PkUpdate}{MatchingPk}, ";
                    OnOU = $"{OnOU}O.{pkOU.JMENO} = B.{MatchingPk} AND ";

                }
            }
            // Removes the trailing " AND " so that the ON clause ends on a comparison.
            OnOU = Regex.Replace(OnOU, " AND $", "");

            string SQLSelect = "";
            string SQLJoin = "";
            // This raw-column expression is used when the indicator has no recoding rules.
            string SQLDecodePuvodni = "B." + PuvodniSloupec;

            if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any()) {
                // existuje překódování
                string[] DecodeVariable = GenerovaniPrekodovani(OdvozUkaz, PuvodniTab, PuvodniSloupec, PkUpdate);
                SQLSelect = DecodeVariable[0];
                SQLJoin = DecodeVariable[1];
                SQLDecodePuvodni = DecodeVariable[2];
            }

            // A source column that belongs to the key is read through PkUpdate only, so the
            // separator is trimmed and the column is not selected a second time.
            if (PrimarniKliceZdroje.Contains(PuvodniSloupec)) {
                PkUpdate = Regex.Replace(PkUpdate, ", $", "");
                PuvodniSloupec = null;
            } else {
                PuvodniSloupec = "D." + PuvodniSloupec;
            }


            // The MERGE has only a WHEN MATCHED branch, so table rows with no matching source row
            // keep their current value.
            string SQL = $@"MERGE INTO {OdvozUkaz.OU_TAB.JMENO} O
USING (SELECT {PkUpdate}{PuvodniSloupec}{SQLSelect} FROM {PuvodniTab} D{SQLJoin}) B
ON ({OnOU})
WHEN MATCHED THEN UPDATE SET O.{OdvozUkaz.NAZEV} = {SQLDecodePuvodni}";
            return SQL;
        }

        /// <summary>
        /// Nastaví nově pro celou tabulku novou hodnotu odvozeného ukazatele podle specifikovaného zdroje. Zdroj musí mít stejný primární klíč jako tabulka odvozeného ukazatele. 
        /// </summary>
        /// <param name="OdvozUkaz"></param>
        /// <param name="PuvodniSloupec"></param>
        /// <param name="PuvodniTab"></param>
        /// <param name="PrimarniKliceZdroje"></param>
        /// <returns></returns>
        private static string GenerujProstePrevzeti(OU_ODVOZ_UKAZ OdvozUkaz, string PuvodniSloupec, string PuvodniTab, List<string> PrimarniKliceZdroje) {
            // Key counts must be equal, and the loop below also requires every table key name to
            // be found in the source. Together these make the two keys match name for name,
            // ignoring case.
            if (PrimarniKliceZdroje.Count != OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE.Count) {
                throw new Exception("Zdroj musí mít shodné primární klíče s tabulkou odvozeného ukazatele.");
            }

            string OnOU = "";
            string BdbcPrimarniKlice = "";

            // Builds the select list and ON clause in the table's key order. Example: key (ID,
            // ROK) gives "ID, ROK, " and "O.ID = B.ID AND O.ROK = B.ROK AND ".
            foreach (var pkOU in OdvozUkaz.OU_TAB.OU_PRIMARNI_KLICE) {
                var MatchingPk = PrimarniKliceZdroje.FirstOrDefault(b => b.ToUpper() == pkOU.JMENO.ToUpper());

                if (MatchingPk == null) {
                    string e1 = $"Nebyl nalezen odpovídající primární klíč v tabulce zdroje.{Environment.NewLine}{Environment.NewLine}Sloupec {pkOU.JMENO} neexistuje v tabulce zdroje {PuvodniTab}.";
                    throw new Exception(e1);
                }

                // The trailing ", " is intentional: the source column, or the recoding select, is
                // appended right after it.
                BdbcPrimarniKlice = $"{BdbcPrimarniKlice}{MatchingPk}, ";
                OnOU = $"{OnOU}O.{pkOU.JMENO} = B.{MatchingPk} AND ";

            }
            // Only the ON clause is trimmed here; the select list keeps its separator unless the
            // branch below removes it.
            OnOU = Regex.Replace(OnOU, " AND $", "");


            string SQLBdbcSelect = "";
            string SQLJoin = "";
            // Captured before PuvodniSloupec gets its "D." prefix or is set to null below, so the
            // update always names B.<column>.
            string SQLDecodePuvodni = "B." + PuvodniSloupec;
            if (OdvozUkaz.OU_CATEGORY.SelectMany(c => c.OU_PREKODOVANI).Any()) {
                // existuje překódování
                string[] DecodeVariable = GenerovaniPrekodovani(OdvozUkaz, PuvodniTab, PuvodniSloupec, BdbcPrimarniKlice);
                SQLBdbcSelect = DecodeVariable[0];
                SQLJoin = DecodeVariable[1];
                SQLDecodePuvodni = DecodeVariable[2];
            }

            // A key column as the source would otherwise be selected twice. Here it is read
            // through the key list, with the separator removed.
            if (PrimarniKliceZdroje.Contains(PuvodniSloupec)) {
                // sloupec zdroje je primární klíč
                BdbcPrimarniKlice = Regex.Replace(BdbcPrimarniKlice, ", $", "");
                PuvodniSloupec = null;
            } else {
                PuvodniSloupec = "D." + PuvodniSloupec;
            }

            // Example: table T with key (ID) and source X_D with column HOD gives MERGE INTO T O
            // USING (SELECT ID, D.HOD FROM X_D D) B ON (O.ID = B.ID) WHEN MATCHED THEN UPDATE SET
            // O.<name> = B.HOD.
            string SQL = $@"MERGE INTO {OdvozUkaz.OU_TAB.JMENO} O
USING (SELECT {BdbcPrimarniKlice}{PuvodniSloupec}{SQLBdbcSelect} FROM {PuvodniTab} D{SQLJoin}) B
ON ({OnOU})
WHEN MATCHED THEN UPDATE SET O.{OdvozUkaz.NAZEV} = {SQLDecodePuvodni}";
            return SQL;
        }

        /// <summary>
        /// Nastaví nově pro celou tabulku novou hodnotu odvozeného ukazatele ve specifikované hodnotě. 
        /// Musí se zadat paramatr typ tabulky (konstanta) a hodnota (128)
        /// </summary>
        /// <param name="OdvozUkaz"></param>
        /// <returns></returns>
        private static string GenerujKonstanta(OU_ODVOZ_UKAZ OdvozUkaz) {

            // A constant takes no sources, so any source makes the function definition invalid.
            if (OdvozUkaz.SoucetVsechZdroju != 0) {
                throw new Exception("Nesmí mít žádné zdroje.");
            }

            // Only the first konstanta parameter is used, even if more are defined.
            string Hodnota = OdvozUkaz.OU_PARAM_FCE.Where(p => p.TYP_PARAM == ParamFceEnum.konstanta.ToString()).FirstOrDefault().HODNOTA;

            // There is no WHERE clause, so every row of the table receives the value. Quotes are
            // doubled, and a null value interpolates as nothing between the quotes.
            string SQL = $@"UPDATE {OdvozUkaz.OU_TAB.JMENO} 
SET {OdvozUkaz.NAZEV} = '{Hodnota?.Replace("'", "''")}'";
            return SQL;
        }


        /// <summary>
        /// Generuje část sql příkazu k převzetí hodnoty podle překódování a stausu. 
        /// </summary>
        /// <param name="OdvozUkaz"></param>
        /// <param name="PuvodniTab">Puvodni tabulka</param>
        /// <param name="PuvodniSloupec">Původní sloupec tabulký.</param>
        /// <param name="BdbcPrimarniKlice"></param>
        /// <returns>0 - název nového sloupce ve select, 1 - join na pomocnou tabulku s status, 2 - Decode části převzetí zdroje</returns>
        private static string[] GenerovaniPrekodovani(OU_ODVOZ_UKAZ OdvozUkaz, string PuvodniTab, string PuvodniSloupec, string BdbcPrimarniKlice) {

            // Res[0] and Res[1] remain null when no STATUS rule exists. String interpolation turns
            // null into empty text, so callers then add no extra select column and no join.
            string[] Res = new string[3];

            // DecodeOd gathers the WHEN branches of the inner CASE; DecodeStatus gathers ",
            // status, value" pairs for DECODE.
            string DecodeOd = "";
            string DecodeStatus = "";
            // Branches follow category order and then rule order. CASE returns the first branch
            // that matches, so earlier rules win when ranges overlap.
            foreach (var c in OdvozUkaz.OU_CATEGORY) {
                // Each category writes its not-equal rules once, as one condition.
                bool NeRovno = false;
                foreach (var p in c.OU_PREKODOVANI) {
                    // Every rule compares B.<column> and maps to the category's HODNOTA. OD and DO
                    // are inserted unquoted, so they must already be valid SQL literals.
                    if (p.ZPUSOB == TypPrekodovani.Konstanta.ToString()) {
                        DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} = {p.OD} THEN {c.HODNOTA}";
                    } else if (p.ZPUSOB == TypPrekodovani.Interval.ToString()) {
                        // BETWEEN includes both ends. Example: OD 0, DO 10, HODNOTA 1 gives WHEN
                        // B.HOD BETWEEN 0 AND 10 THEN 1.
                        DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} BETWEEN {p.OD} AND {p.DO} THEN {c.HODNOTA}";
                    } else if (p.ZPUSOB == TypPrekodovani.Vetsi.ToString()) {
                        DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} > {p.OD} THEN {c.HODNOTA}";
                    } else if (p.ZPUSOB == TypPrekodovani.Mensi.ToString()) {
                        DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} < {p.OD} THEN {c.HODNOTA}";
                    } else if (p.ZPUSOB == TypPrekodovani.Null.ToString()) {
                        DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} IS NULL THEN {c.HODNOTA}";
                    } else if (p.ZPUSOB == TypPrekodovani.NeNull.ToString()) {
                        DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} IS NOT NULL THEN {c.HODNOTA}";

                    } else if (p.ZPUSOB == TypPrekodovani.NeRovno.ToString() && !NeRovno) {

                        // All not-equal rules of the category are collected at once, including
                        // ones later in the list, so the flag keeps them from being emitted again.
                        var NeRovno_pocet = c.OU_PREKODOVANI.Where(p2 => p2.ZPUSOB == TypPrekodovani.NeRovno.ToString());
                        // Two or more not-equal values become one NOT IN list. Example: OD 3 and 5
                        // give "(3,5,", and the regex turns the final comma into ")", producing
                        // NOT IN (3,5).
                        if (NeRovno_pocet.Count() > 1) {
                            string NeRovno_So = "(";
                            foreach (var np in NeRovno_pocet) {
                                NeRovno_So += np.OD + ",";
                            }
                            NeRovno_So = Regex.Replace(NeRovno_So, ",$", ")");
                            DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} NOT IN {NeRovno_So} THEN {c.HODNOTA}";
                        } else {
                            DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}WHEN B.{PuvodniSloupec} <> {p.OD} THEN {c.HODNOTA}";
                        }
                        NeRovno = true;


                    } else if (p.ZPUSOB == TypPrekodovani.Status.ToString()) {
                        // Status rules go to DECODE instead of the CASE. Each adds a leading
                        // comma, so the list follows nvl(B.status,1) directly.
                        DecodeStatus = $"{DecodeStatus},{Environment.NewLine}{new string(' ', 23)}{p.STATUS}, {c.HODNOTA}";
                    }
                }
            }

            // Except for indicators whose type is named kategoriální, values that match no rule
            // fall through to the raw column. For kategoriální types an unmatched value yields
            // NULL from the CASE.
            if (!string.IsNullOrEmpty(DecodeOd) && OdvozUkaz.OU_TYP.NAZEV != "kategoriální") {
                DecodeOd = $"{DecodeOd}{Environment.NewLine}{new string(' ', 14)}ELSE{Environment.NewLine}{new string(' ', 14)}  B.{PuvodniSloupec}";
            }

            // The full form is used when both rules and statuses exist. Rows with status 0 get the
            // recoded value; any other status, with null read as 1, goes through DECODE.
            Res[2] = $@"
CASE
    WHEN B.status = 0 THEN
        CASE{DecodeOd}
        END
    ELSE
        DECODE(nvl(B.status,1){DecodeStatus})
END";

            // Without status rules, the expression is just the CASE over the rules.
            if (string.IsNullOrEmpty(DecodeStatus)) {
                // there is no status
                Res[2] = $"{Environment.NewLine}CASE{DecodeOd}{Environment.NewLine}END";
            } else {
                // The join uses the source key columns passed in by the caller, with the trailing
                // separator removed.
                Res[1] = Regex.Replace(BdbcPrimarniKlice, ", $", "");
                string PuvodniTab_status;

                // The status table name is the source table name with a final _D replaced by _S,
                // or with _S appended. Example: X_D gives X_S, and T gives T_S.
                if (Regex.IsMatch(PuvodniTab, "_D$")) {
                    // nahrazení _D za _S
                    PuvodniTab_status = Regex.Replace(PuvodniTab, "_D$", "_S");
                } else {
                    // připojení _S k zdrojové tabulce
                    PuvodniTab_status = PuvodniTab + "_S";
                }

                // USING joins the data table D to status table S on the key columns they share by
                // name.
                Res[1] = $"{Environment.NewLine}JOIN {PuvodniTab_status} S USING ({Res[1]})";
                // The status table holds the status under the same column name as the source
                // value; it is exposed to alias B as status.
                Res[0] = $", S.{PuvodniSloupec} status";
                // With status rules but no value rules, status 0 keeps the raw value unchanged.
                if (string.IsNullOrEmpty(DecodeOd)) {
                    Res[2] = $@"
CASE
    WHEN B.status = 0 THEN
        B.{PuvodniSloupec}
    ELSE
        DECODE(nvl(B.status,1){DecodeStatus})
END";

                }
            }

            return Res;

        }
    

        #region generování založení PK
        /// <summary>
        /// Builds a MERGE that inserts into the new table every key combination from the template
        /// table's _D data that is not yet present there. Existing rows are left untouched, since
        /// there is no WHEN MATCHED branch.
        /// </summary>
        internal static string ZalozeniPK(OU_TAB NovaTabulka, BDBCTABULKY VzorovaTabulka) {
            if (NovaTabulka.OU_PRIMARNI_KLICE == null || NovaTabulka.OU_PRIMARNI_KLICE.Count == 0) {
                throw new Exception("Chybý primarní klíč.");
            }

            string PkMerge = "";
            string OnOU = "";
            string PkInsert = "";
            string PkBdbcSelect = "";
            foreach (var pkOU in NovaTabulka.OU_PRIMARNI_KLICE) {
                // Key names are matched with exact case here, unlike the takeover methods, which
                // upper-case both sides.
                var MatchingPk = VzorovaTabulka.BDBC_PRIMARNI_KLICE.Where(b => b.JMENO == pkOU.JMENO).FirstOrDefault();

                if (MatchingPk == null) {
                    string e1 = $"Nebyl nalezen odpovídající primární klíč v tabulce zdroje.{Environment.NewLine}{Environment.NewLine}Sloupec {pkOU.JMENO} neexistuje v tabulce zdroje {VzorovaTabulka.JMENO}.";
                    throw new Exception(e1);
                }

                // Four parallel lists are built in the new table's key order, so INSERT columns
                // and VALUES line up position by position.
                PkInsert = $"{PkInsert}O.{pkOU.JMENO}, ";
                PkMerge = $"{PkMerge}{MatchingPk.JMENO}, ";
                OnOU = $"{OnOU}O.{pkOU.JMENO} = B.{MatchingPk.JMENO} AND ";
                PkBdbcSelect = $"{PkBdbcSelect}B.{MatchingPk.JMENO}, ";

            }
            // Each list loses its trailing separator so that it can be placed directly inside the
            // parentheses below.
            OnOU = Regex.Replace(OnOU, " AND $", "");
            PkMerge = Regex.Replace(PkMerge, ", $", "");
            PkInsert = Regex.Replace(PkInsert, ", $", "");
            PkBdbcSelect = Regex.Replace(PkBdbcSelect, ", $", "");

            // Example: key (ID, ROK) gives MERGE INTO N O USING (SELECT ID, ROK FROM V_D D) B ON
            // (O.ID = B.ID AND O.ROK = B.ROK) WHEN NOT MATCHED THEN INSERT (O.ID, O.ROK) VALUES
            // (B.ID, B.ROK).
            string SQL = $@"MERGE INTO {NovaTabulka.JMENO} O
USING (SELECT {PkMerge} FROM {VzorovaTabulka.JMENO}_D D) B
ON ({OnOU})
WHEN NOT MATCHED THEN INSERT ({PkInsert})
VALUES ({PkBdbcSelect})";
            return SQL;
        }
        #endregion

        /// <summary>
        /// Returns the single source key column missing from the table key, with names compared
        /// case-insensitively. Example: table (ID) and source (ID, X) give X.
        /// </summary>
        public static string NeshodnySloupecPK(List<string> PKTabDrameDex, List<string> ZdrojPK) {
            if (PKTabDrameDex.Count + 1 != ZdrojPK.Count) {
                throw new InvalidOperationException("Zdroj musí mít o jeden sloupec primárního klíče navíc.");
            }
            // If every source column matches, for instance because a name repeats in the source
            // list, this list is empty and indexing it below throws ArgumentOutOfRangeException.
            var LNeshodnePK = ZdrojPK.FindAll(o => !(PKTabDrameDex.Contains(o, StringComparer.OrdinalIgnoreCase))).ToList();

            // The count check above allows one extra column, but two mismatches can still occur
            // when a table column is missing from the source; this case is rejected here.
            if (LNeshodnePK.Count > 1) {
                throw new InvalidOperationException("Více jak 1 sloupce primárního klíče zdroje neodpovídá primárnímu klíči tabulky odvozeného ukazatele.");
            }
            return LNeshodnePK[0];
        }
    }
}
