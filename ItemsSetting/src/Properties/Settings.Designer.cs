namespace ItemsSetting.Properties
{
    /// <summary>
    /// The part's application settings: 模板path is the goods import template that
    /// Frm_LoadExcel_商品资料's "查看模板" opens (relative to the program folder).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("模板\\商品资料.xls")]
        public string 模板path
        {
            get
            {
                return ((string)(this["模板path"]));
            }
        }
    }
}
