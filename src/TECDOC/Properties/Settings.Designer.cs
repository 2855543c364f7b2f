namespace TECDOC.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Dsn=TECDOC2011;database=TECDOC_CD_3_2011;server=localhost;uid=tecdoc;pwd=<password>")]
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        public string TECDOC_CD_3_2011ConnectionString
        {
            get
            {
                return (string)this[StringTable.GetString(-730757214)];
            }
        }
    }
}
