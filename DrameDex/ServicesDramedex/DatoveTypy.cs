/*
 * Keeps a table that links each DatoveTypy value to a one-letter code, a database type name and
 * size limits, and resolves a type from a name and code as read from the database. TypPod(name,
 * code) looks the pair up in two lookup tables built from TypyTab. The overloads add a size check,
 * read the same four values from any object by reflection, or skip the check. Def returns the
 * table entry for a given enum value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DrameDex.ServicesDramedex
{
    public static class DD
    {
        // Informace o reprezetntaci Datových typů v Použité DB : BDBC.Oracle
        public const string T_retezec = "varchar2";
        public const string T_int = "int";
        public const string T_long = "long";
        public const string T_date = "date";
        public const string T_datetime = "timestamp";
        public const string T_float = "decimal";
        /// <summary>
        /// Each enum member has one entry here. Kod must be unique across entries, because KodyTabs
        /// is built with ToDictionary and a repeated code would make the type initializer throw.
        /// Static initializers run in textual order, so this table must stay above the two lookups
        /// built from it.
        /// </summary>
        public static Dictionary<DatoveTypy, datovyTyp> TypyTab = new Dictionary<DatoveTypy, datovyTyp>
        {
            { DatoveTypy.NotSet, new datovyTyp() { DT = DatoveTypy.NotSet, Kod = "ns", Nazev = null, N=100, M=null } },
            { DatoveTypy.text, new datovyTyp() { DT = DatoveTypy.text, Kod = "t", Nazev = T_retezec, N=100, M=null } },
            { DatoveTypy.číslo, new datovyTyp() { DT = DatoveTypy.číslo, Kod = "c", Nazev = T_int, N=9, M=null } },
            { DatoveTypy.kategorie, new datovyTyp() { DT = DatoveTypy.kategorie, Kod = "k", Nazev = T_int, N=9, M=null } },
            { DatoveTypy.čas, new datovyTyp() { DT = DatoveTypy.čas, Kod = "s", Nazev = T_date, N=null, M=null } },
            { DatoveTypy.datumAčas, new datovyTyp() { DT = DatoveTypy.datumAčas, Kod = "d", Nazev = T_datetime, N=null, M=null } },
            { DatoveTypy.číselník, new datovyTyp() { DT = DatoveTypy.číselník, Kod = "n", Nazev = T_long, N=null, M=null } },
            { DatoveTypy.klasifikace, new datovyTyp() { DT = DatoveTypy.klasifikace, Kod = "l", Nazev = T_long, N=null, M=null } },
            { DatoveTypy.interval_den, new datovyTyp() { DT = DatoveTypy.interval_den, Kod = "i", Nazev = "INTERVAL", N=null, M=null } },
            { DatoveTypy.interval_rok, new datovyTyp() { DT = DatoveTypy.interval_rok, Kod = "j", Nazev = "INTERVAL", N=null, M=null } },
            { DatoveTypy.boolean, new datovyTyp() { DT = DatoveTypy.boolean, Kod = "b", Nazev = "CHAR", N=1, M=null } },
            { DatoveTypy.PlovCarka, new datovyTyp() { DT = DatoveTypy.PlovCarka, Kod = "f", Nazev = T_float, N=10, M=2 } },
        };

        /// <summary>
        /// Several types share one database name, and the first entry in table order wins. So int
        /// alone resolves to číslo, long to číselník and INTERVAL to interval_den. NotSet is left
        /// out because its name is null.
        /// </summary>
        private static Dictionary<String, datovyTyp> NazvyTabs = TypyTab.Values
            .Where(v => v.Nazev != null)
            .GroupBy(v => v.Nazev)
            .ToDictionary(g => g.Key, g => g.First());
        /// <summary>
        /// Both lookups are built once, when DD is first used, so entries added to TypyTab later
        /// appear in neither.
        /// </summary>
        private static Dictionary<String, datovyTyp> KodyTabs = TypyTab.ToDictionary(kvp => kvp.Value.Kod, kvp => kvp.Value);

        /// <summary>
        /// Examples: (int, k) gives kategorie through the code; (int, x) gives číslo by name;
        /// (varchar2, null) gives text by name. With varchar2 and a non-empty code, only t is
        /// accepted and any other code throws.
        /// </summary>
        public static datovyTyp TypPod(string nazev, string kod)
        {
            datovyTyp DT = null;
            // A name that is not varchar2, or a name with no code, is looked up by its code when
            // the code's type has that name (int with k gives kategorie), else by name. If that
            // fails, the lookup falls back to the code.
            if (nazev != DD.T_retezec || String.IsNullOrEmpty(kod))
                try { DT = (kod != null && KodyTabs.TryGetValue(kod, out DT) && DT.Nazev == nazev) ? DT : NazvyTabs[nazev]; }
                catch
                {
                    // If the code was found in the try block but its name differed, this finds the
                    // same entry again, so the code wins over an unknown name. For example,
                    // (number, c) returns číslo.
                    KodyTabs.TryGetValue((String.IsNullOrEmpty(kod)) ? "" : kod, out DT);
                    if (DT == null)
                        throw new Exception("Datový Typ " + nazev + " Kod " + kod + " nenalezen");
                }
            else
            {
                // Reached only for varchar2 with a non-empty code, so the code must exist and
                // belong to an entry named varchar2.
                if (!KodyTabs.TryGetValue(kod, out DT))
                    throw new Exception("Datový Typ " + nazev + " Kod " + kod + " nenalezen");
                if (DT.Nazev != nazev)
                    throw new Exception("Datový Typ " + nazev + "neshodující se s Kod " + kod);
            }
            return DT;
        }

        public static DatoveTypy TypPod(string nazev, string kod, int? n, int? m)
        {
            var DT = TypPod(nazev, kod);
            // Comparisons on int? are false when either side is null, so a limit is enforced only
            // when both it and the given size are set. číslo has N=9, so n=10 throws and n=9
            // passes. čas has N null, so any n passes.
            if (DT.N < n || DT.M < m)
                throw new Exception("Datový Typ " + nazev + " Kod " + kod + " zápis " + n + "." + m + " nelze přenést");
            return DT.DT;
        }

        /// <summary>
        /// The result comes from the name and code alone; n, m and exact do not affect it, and no
        /// size check is made.
        /// </summary>
        public static DatoveTypy TypPod(string nazev, string kod, int? n, int? m, bool exact)
        {
            var DT = TypPod(nazev, kod);
            return DT.DT;
        }



        /// <summary>
        /// Nazev and Kod must be string properties of the object. GetProperty returns null for a
        /// missing property, and the GetValue call on that null then throws.
        /// </summary>
        public static DatoveTypy TypPod(object plsql)
        {
            Type type = plsql.GetType();
            PropertyInfo nazevPI = type.GetProperty("Nazev");
            PropertyInfo kodPI = type.GetProperty("Kod");
            PropertyInfo nPI = type.GetProperty("N");

            PropertyInfo mPI = type.GetProperty("M");

            string nazev = (string)nazevPI.GetValue(plsql, null);
            string kod = (string)kodPI.GetValue(plsql, null);
            // A null property value reaches NO.TypePars as null text.
            int? n = NO.TypePars<int?>(nPI.GetValue(plsql, null)?.ToString(), 0);
            int? m = NO.TypePars<int?>(mPI.GetValue(plsql, null)?.ToString(), 0);
            return TypPod(nazev, kod, n, m);
        }

        /// <summary>
        /// TypyTab[DT] throws KeyNotFoundException for a value with no entry, such as an integer
        /// cast to the enum outside its members. Every named member has an entry with a code in the
        /// table as filled.
        /// </summary>
        public static datovyTyp Def(DatoveTypy DT)
        {
            if (String.IsNullOrEmpty(TypyTab[DT].Kod)) throw new Exception("Nedefinovany zakladni datovy typ : " + DT);
            return TypyTab[DT];
        }
    }
    /// <summary>
    /// One row of TypyTab: the enum value, the code used for lookups, the database type name, and N
    /// and M, the upper limits that TypPod checks against n and m.
    /// </summary>
    public class datovyTyp
    {
        public DatoveTypy DT { get; set; }
        public string Kod { get; set; }
        public string Nazev { get; set; }
        public int? N { get; set; }
        public int? M { get; set; }
    }

}
