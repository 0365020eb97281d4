using System;
using System.Configuration;
using System.Net;
using Stubs;
using Xunit;

namespace Security.Tests
{
    /// <summary>Starts the stand-in program once for the tests, at the port that app.config points the clients at.</summary>
    public class StandInFixture : IDisposable
    {
        public const int Port = 18731;
        public const string User = "kirketjener";
        public const string Password = "hemmelig";
        readonly HttpListener listener;

        public StandInFixture()
        {
            listener = StandInHost.Start(Port, new[] { "user=" + User, "password=" + Password });
            ApplySettings();
            // Mono finds the WCF contract that a client endpoint names by scanning the loaded assemblies' types, and the
            // scan fails once at ZalleLia, whose WPF windows can't be loaded here; it skips that assembly afterwards.
            try { new JalriRen.GravSync().CheckQue(""); }
            catch (System.Reflection.ReflectionTypeLoadException) { }
        }

        // Mono reads a library's application settings from the entry assembly's config, and the test domain has none:
        // each part's settings (section named after its Settings class, in the assembly named by its first segment)
        // are taken from app.config here, as .NET Framework takes them. Read from the file, since after a
        // System.Web.Services call Mono's ConfigurationManager.GetSection finds no applicationSettings.
        static void ApplySettings()
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            ConfigurationSectionGroup group = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).SectionGroups["applicationSettings"];
            foreach (ClientSettingsSection section in group.Sections)
            {
                string name = section.SectionInformation.Name;
                var settings = (ApplicationSettingsBase)Type.GetType(name + ", " + name.Split('.')[0], true).GetProperty("Default").GetValue(null);
                foreach (SettingElement setting in section.Settings)
                    settings[setting.Name] = setting.Value.ValueXml.InnerText;
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    [CollectionDefinition("StandIns")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
