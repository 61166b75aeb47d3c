// Psáno ručně podle Settings.settings (generátor nastavení zde neběží); hodnoty jsou v App.config.
namespace DrameDex.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// ID terénního období (ULOHA_OBDOBI), se kterým se pracuje.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal IdTerenUlohaObd
        {
            get { return (decimal)this["IdTerenUlohaObd"]; }
            set { this["IdTerenUlohaObd"] = value; }
        }

        /// <summary>
        /// ID metodického období (ULOHA_METOD_OBDOBI), se kterým se pracuje.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal IdMetodObdobi
        {
            get { return (decimal)this["IdMetodObdobi"]; }
            set { this["IdMetodObdobi"] = value; }
        }

        /// <summary>
        /// Klíč šifry ServiceCS2.csdb (16 znaků, bajty Encoding.Unicode).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string key
        {
            get { return (string)this["key"]; }
        }

        /// <summary>
        /// Inicializační vektor šifry ServiceCS2.csdb (8 znaků, bajty Encoding.Unicode).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string iv
        {
            get { return (string)this["iv"]; }
        }
    }
}
