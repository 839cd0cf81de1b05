/*
 * Compile-time constants shared across the plugin: licensing, a user PIN, reporting and log
 * endpoints, and release, project, source and plugin names.
 */
using Resto.Front.Api;
using Serilog;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Being const, these values are copied into referencing assemblies at compile time, so
        /// changing them requires rebuilding those assemblies.
        /// </summary>
        public const string ReleaseVersion = "0.4.10";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
