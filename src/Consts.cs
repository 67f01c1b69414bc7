/*
 * Compile-time constants that identify the plugin, its release and two service URLs. Because they
 * are const fields, their values are copied into every assembly that references them when that
 * assembly compiles.
 */
using System.Runtime.CompilerServices;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.5.1.162";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
