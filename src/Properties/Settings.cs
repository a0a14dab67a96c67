namespace CTDT_CN_ThoiGianPhong.Properties
{
    using System.Configuration;

    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Set by the form from DuongDanDB.Lay() before the table adapters connect.</summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        public string QLTDHConnectionString => (string)this["QLTDHConnectionString"];
    }
}
