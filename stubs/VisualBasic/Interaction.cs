// Stand-in for Microsoft.VisualBasic.Interaction.GetSetting/SaveSetting (Debian's Mono ships
// no Microsoft.VisualBasic runtime). The settings are kept, as VB keeps them, under the current
// user's registry key Software\VB and VBA Program Settings\<app>\<section>; Mono keeps that
// registry in the user's home folder.
using Microsoft.Win32;

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        private static string Chiave(string appName, string section)
        {
            return @"Software\VB and VBA Program Settings\" + appName + @"\" + section;
        }

        public static string GetSetting(string AppName, string Section, string Key, string Default = "")
        {
            using (RegistryKey chiave = Registry.CurrentUser.OpenSubKey(Chiave(AppName, Section)))
            {
                object valore = chiave?.GetValue(Key);
                return valore == null ? Default : valore.ToString();
            }
        }

        public static void SaveSetting(string AppName, string Section, string Key, string Setting)
        {
            using (RegistryKey chiave = Registry.CurrentUser.CreateSubKey(Chiave(AppName, Section)))
            {
                chiave.SetValue(Key, Setting);
            }
        }
    }
}
