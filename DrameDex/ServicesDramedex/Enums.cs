/*
 * Declares plain enums used by the services, two of which carry Description texts for
 * EnumDescriptionTypeConverter. Members without an explicit value take the previous value plus
 * one, so inserting a member renumbers all those after it.
 */
namespace DrameDex.ServicesDramedex
{
    using System.ComponentModel;

    public enum FieldStatus
    {
        Response = 0, 
        Unprocessed = 1, 
        DontKnow = 2, 
        Refusal = 3
    };

    public enum FormatPLSQLEnum
    {
        Bold = 0, 
        Modre, 
        Zelene, 
        Oranz, 
        SvetleModr
    }

    public enum ParamFceEnum
    {
        konstanta = 0, 
        ignorovatSloupec
    }

    public enum SpojEnum
    {
        česká = 0, 
        evropská, 
        společná
    }

    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum TypPrekodovani
    {
        [Description("VYBER")]
        NotSet = 0, 
        Konstanta, 
        Interval, 
        Status, 
        [Description("Větší než")]
        Vetsi, 
        [Description("Menší než")]
        Mensi, 
        [Description("Prázdná hodnota")]
        Null, 
        [Description("Nerovná se")]
        NeRovno, 
        [Description("Ne Prázdná hodnota")]
        NeNull
    };

    /// <summary>
    /// Each member needs an entry in DD.TypyTab with a unique Kod. Without one, DD.Def throws and
    /// the code and name lookups in DD cannot return it.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum DatoveTypy
    {
        [Description("VYBER")]
        NotSet = 0, 
        text, 
        číslo, 
        kategorie, 
        čas, 

        [Description("datum + čas")]
        datumAčas, 
        číselník, 
        klasifikace, 

        [Description("interval den")]
        interval_den, 

        [Description("interval rok")]
        interval_rok, 
        boolean, 

        [Description("plovoucí des. čárka")]
        PlovCarka
    };

    public enum TypZdroj
    {
        BDBC_SLOUPCE = 0, 
        OU_ODVOZ_UKAZ, 
        BDBC_PRIMARNI_KLICE, 
        EXT_SLOUPCE,
        CISEL_SEZNAM
    };
}
