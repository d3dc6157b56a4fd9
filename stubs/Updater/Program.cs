// Stand-in for the separate updater program (Upgrade.exe in the Upgrade folder beside the
// program), which this machine lacks. GMenu.UpdateHandle starts it on the first start after a
// package was downloaded and unpacked into Upgrade\Package, with the upgrade flag in its own
// configuration file (Upgrade.exe.config) set to "TrueDeal" by Program.Main. It copies the
// unpacked files over the program folder, removes Upgrade\Package, sets the flag back to "False"
// and starts the program named by compareFile again, which then starts normally.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace Upgrade
{
    static class Program
    {
        static int Main()
        {
            string sUpgradePath = AppDomain.CurrentDomain.BaseDirectory;
            string sPackagePath = Path.Combine(sUpgradePath, "Package");
            string sProgramPath = Path.GetFullPath(Path.Combine(sUpgradePath, ".."));
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = configuration.AppSettings.Settings;
            string sFlag = (settings["upgradeFlag"] == null) ? string.Empty : settings["upgradeFlag"].Value;
            string sProgram = (settings["compareFile"] == null) ? string.Empty : settings["compareFile"].Value;
            int iResult = 0;

            if ((sFlag == "True" || sFlag == "TrueDeal") && Directory.Exists(sPackagePath))
            {
                try
                {
                    string[] asFiles = Directory.GetFiles(sPackagePath, "*", SearchOption.AllDirectories);
                    foreach (string sFile in asFiles)
                    {
                        string sTarget = Path.Combine(sProgramPath, sFile.Substring(sPackagePath.Length + 1));
                        Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                        // A new file rather than the old one rewritten: the program that started
                        // this may still have the old one mapped while it exits.
                        File.Delete(sTarget);
                        File.Copy(sFile, sTarget);
                    }
                    Directory.Delete(sPackagePath, true);
                    settings["upgradeFlag"].Value = "False";
                    configuration.Save(ConfigurationSaveMode.Modified);
                    Console.WriteLine("Upgrade: {0} files applied to {1}", asFiles.Length, sProgramPath);
                }
                catch (Exception ex)
                {
                    // The flag stays as it is: the program's next start logs the failed update.
                    Console.Error.WriteLine("Upgrade: " + ex);
                    iResult = 1;
                }
            }

            if (sProgram.Length > 0)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(sProgramPath, sProgram + ".exe"));
                startInfo.UseShellExecute = false;
                startInfo.WorkingDirectory = sProgramPath;
                using (Process process = Process.Start(startInfo))
                {
                    Console.WriteLine("Upgrade: started {0} (pid {1})", startInfo.FileName, process.Id);
                }
            }
            return iResult;
        }
    }
}
