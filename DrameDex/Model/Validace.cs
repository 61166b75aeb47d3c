using DrameDex.ServicesDramedex;
using System.Linq;
using System.Text.RegularExpressions;

namespace DrameDex.Model
{
    /// <summary>
    /// Společná pravidla validace a seznam všech validačních chyb, který entity plní přes
    /// IDataErrorInfo a hlavní okno zobrazuje.
    /// </summary>
    public static class Validace
    {
        public static ObservableRangeCollection<ValidacniChyba> ValidacniChyby { get; } = new ObservableRangeCollection<ValidacniChyba>();

        /// <summary>
        /// Rezervovaná slova Oracle SQL, která nesmí být jménem objektu.
        /// </summary>
        private static readonly string[] RezervovanaSlova =
        {
            "ACCESS", "ADD", "ALL", "ALTER", "AND", "ANY", "AS", "ASC", "AUDIT", "BETWEEN", "BY", "CHAR", "CHECK",
            "CLUSTER", "COLUMN", "COMMENT", "COMPRESS", "CONNECT", "CREATE", "CURRENT", "DATE", "DECIMAL", "DEFAULT",
            "DELETE", "DESC", "DISTINCT", "DROP", "ELSE", "EXCLUSIVE", "EXISTS", "FILE", "FLOAT", "FOR", "FROM",
            "GRANT", "GROUP", "HAVING", "IDENTIFIED", "IMMEDIATE", "IN", "INCREMENT", "INDEX", "INITIAL", "INSERT",
            "INTEGER", "INTERSECT", "INTO", "IS", "LEVEL", "LIKE", "LOCK", "LONG", "MAXEXTENTS", "MINUS", "MLSLABEL",
            "MODE", "MODIFY", "NOAUDIT", "NOCOMPRESS", "NOT", "NOWAIT", "NULL", "NUMBER", "OF", "OFFLINE", "ON",
            "ONLINE", "OPTION", "OR", "ORDER", "PCTFREE", "PRIOR", "PUBLIC", "RAW", "RENAME", "RESOURCE", "REVOKE",
            "ROW", "ROWID", "ROWNUM", "ROWS", "SELECT", "SESSION", "SET", "SHARE", "SIZE", "SMALLINT", "START",
            "SUCCESSFUL", "SYNONYM", "SYSDATE", "TABLE", "THEN", "TO", "TRIGGER", "UID", "UNION", "UNIQUE", "UPDATE",
            "USER", "VALIDATE", "VALUES", "VARCHAR", "VARCHAR2", "VIEW", "WHENEVER", "WHERE", "WITH"
        };

        /// <summary>
        /// Klíčová slova SQL a PL/SQL pro zvýraznění syntaxe, jako skupina regulárního výrazu.
        /// </summary>
        public static string OraclePLSQLSlova { get; } = "(" + string.Join("|", RezervovanaSlova.Concat(new[]
        {
            "BEGIN", "END", "DECLARE", "IF", "ELSIF", "LOOP", "WHILE", "EXIT", "CASE", "WHEN", "JOIN", "USING",
            "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "MERGE", "MATCHED", "EXECUTE", "COMMIT", "ROLLBACK", "NVL",
            "DECODE", "COUNT", "SUM", "MIN", "MAX", "AVG", "ROUND", "TRUNC", "SUBSTR", "TO_CHAR", "TO_NUMBER", "TO_DATE"
        })) + ")";

        /// <summary>
        /// Začátky názvů datových typů Oracle, které smí mít sloupec externí tabulky.
        /// </summary>
        public static string[] OracleDataTypes { get; } =
        {
            "VARCHAR2", "NVARCHAR2", "CHAR", "NCHAR", "NUMBER", "FLOAT", "BINARY_FLOAT", "BINARY_DOUBLE",
            "DATE", "TIMESTAMP", "INTERVAL", "CLOB", "NCLOB", "BLOB", "RAW", "INTEGER"
        };

        /// <summary>
        /// Kontrola jména objektu podle konvence Oracle. Vrací chybu, nebo null.
        /// </summary>
        public static string JmenaKonvenceOracle(string Jmeno)
        {
            if (string.IsNullOrWhiteSpace(Jmeno))
                return "Jméno nesmí být prázdné.";
            if (Jmeno.Length > 30)
                return "Jméno může mít nejvýše 30 znaků.";
            if (!Regex.IsMatch(Jmeno, "^[A-Za-z][A-Za-z0-9_$#]*$"))
                return "Jméno musí začínat písmenem a obsahovat jen písmena bez diakritiky, číslice a znaky _ $ #.";
            if (RezervovanaSlova.Contains(Jmeno.ToUpper()))
                return string.Format("Jméno {0} je rezervované slovo Oracle.", Jmeno);
            return null;
        }

        /// <summary>
        /// Prefix jmen tabulek metodického období: prefix úlohy a období (např. ZP161).
        /// </summary>
        public static string PrefixJmenaTabulky(ULOHA_METOD_OBDOBI Obdobi)
        {
            return Obdobi.ULOHA_METOD.PREFIX + Obdobi.OBDOBI;
        }

        /// <summary>
        /// Prefix jmen tabulek terénního období: prefix úlohy a období.
        /// </summary>
        public static string PrefixJmenaTabulky(ULOHA_OBDOBI Obdobi)
        {
            return Obdobi.ULOHA.PREFIX_ULOHY + Obdobi.OBDOBI;
        }

        /// <summary>
        /// Pravidla generace a pořadí pro zdrojový odvozený ukazatel. Vrací chybu, nebo null.
        /// </summary>
        internal static string KontrolaPoradiZdroje(OU_ODVOZ_UKAZ OdvozUkaz, OU_ODVOZ_UKAZ ZdrojovyOU)
        {
            // Ordering rules: in the same table a source must not have a higher generation, or at
            // equal generation a higher calculation order; from a later table it must have a
            // strictly lower generation; from an earlier table only a higher generation is
            // refused. Example: this in generation 2 may take a source from a later table only if
            // it is in generation 1.
            if (ZdrojovyOU.OU_TAB == OdvozUkaz.OU_TAB)
            {
                // With a null GENERACE on either side the lifted comparison is false, so the check
                // passes.
                if (OdvozUkaz.GENERACE < ZdrojovyOU.GENERACE)
                {
                    return "Generace přidávaného odvozeného ukazatele je vyšší.";
                }

                if (OdvozUkaz.GENERACE == ZdrojovyOU.GENERACE && OdvozUkaz.PORADI_VYPOCTU < ZdrojovyOU.PORADI_VYPOCTU)
                {
                    return "Pořadí výpočtu přidávaného odvozeného ukazatele je vyšší.";
                }
            }
            else if (ZdrojovyOU.OU_TAB.PORADI > OdvozUkaz.OU_TAB.PORADI)
            {
                if (OdvozUkaz.GENERACE < ZdrojovyOU.GENERACE)
                {
                    return "Generace přidávaného odvozeného ukazatele je vyšší.";
                }

                if (OdvozUkaz.GENERACE == ZdrojovyOU.GENERACE)
                {
                    return "Pořadí výpočtu tabulky do které patří zdrojový odvozený ukazatele je vyšší než pořadí tabulky upravovaného odvozeného ukazatele. Generaca se nemohou rovnat.";
                }
            }
            else if (ZdrojovyOU.OU_TAB.PORADI < OdvozUkaz.OU_TAB.PORADI)
            {
                if (OdvozUkaz.GENERACE < ZdrojovyOU.GENERACE)
                {
                    return "Generace přidávaného odvozeného ukazatele je vyšší.";
                }
            }
            return null;
        }

        /// <summary>
        /// Kontrola zdrojových odvozených ukazatelů. Vrací první chybu, nebo null.
        /// </summary>
        public static string KontrolaZdroju(OU_ODVOZ_UKAZ OdvozUkaz)
        {
            return OdvozUkaz.OU_ODVOZ_UKAZ1.Select(z => KontrolaPoradiZdroje(OdvozUkaz, z)).FirstOrDefault(ch => ch != null);
        }

        /// <summary>
        /// Kontrola odvozených ukazatelů, které tento ukazatel používají jako zdroj. Vrací první
        /// chybu, nebo null.
        /// </summary>
        public static string KontrolaVlastnenychOU(OU_ODVOZ_UKAZ OdvozUkaz)
        {
            return OdvozUkaz.OU_ODVOZ_UKAZ2.Select(v => KontrolaPoradiZdroje(v, OdvozUkaz)).FirstOrDefault(ch => ch != null);
        }
    }
}
