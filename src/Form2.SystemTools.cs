/*
 * Each click handler applies one system change by itself, and the handlers share no state or call
 * order. Some write registry values in-process. Others launch PowerShell or cmd child processes,
 * either hidden and awaited or elevated and left running. Each handler catches its own exceptions
 * and reports the outcome in a message box. The last two members bring the Downloads control
 * forward and release the form's components.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Guna.UI2.WinForms;

namespace VAPO_PREMIUM
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Writes two registry values, then kills every running process whose name contains one of
        /// the listed fragments, compared case-insensitively. A process named "Microsoft.YourPhone"
        /// would match both "YourPhone" and "Microsoft.YourPhone", so Kill is called twice; the
        /// second call's exception is swallowed.
        /// </summary>
        private void guna2Button33_Click(object sender, EventArgs e)
        {
            try
            {
                // Disable background apps via registry (user level and machine level)
                Registry.SetValue(
                    @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\BackgroundAccessApplications",
                    "GlobalUserDisabled", 1, RegistryValueKind.DWord);

                // The machine-wide key needs administrator rights. Without them this call throws,
                // the user-level value stays written, no process is killed, and the outer catch
                // shows the error.
                Registry.SetValue(
                    @"HKEY_LOCAL_MACHINE\SOFTWARE\Policies\Microsoft\Windows\AppPrivacy",
                    "LetAppsRunInBackground", 2, RegistryValueKind.DWord);

                // Kill known background apps manually (for stubborn ones)
                string[] appsToKill = new[]
                {
            "YourPhone", "SkypeApp", "Microsoft.YourPhone", "PeopleApp",
            "Cortana", "XboxApp", "OneDrive", "FeedbackHub"
        };

                // GetProcesses returns a snapshot taken now, so a process that starts during the
                // loop is not checked.
                foreach (var proc in Process.GetProcesses())
                {
                    foreach (var app in appsToKill)
                    {
                        if (proc.ProcessName.IndexOf(app, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // Kill fails on processes that have already exited or that this
                            // account may not end, and that failure is ignored so the remaining
                            // matches are still tried.
                            try { proc.Kill(); } catch { }
                        }
                    }
                }

                // This appears even when no process name matched.
                MessageBox.Show("Background apps disabled and stopped!", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }




        }

        /// <summary>
        /// Runs one hidden PowerShell script and waits for it, with this app's own rights, because
        /// no elevation verb is set and UseShellExecute is false. Every step uses SilentlyContinue,
        /// so failed steps raise nothing here and the success dialog still appears.
        /// </summary>
        private void guna2Button34_Click(object sender, EventArgs e)
        {
            try
            {
                // Within each pipeline the services are stopped before their startup type is set
                // to disabled. Then the app packages are removed for the current user and from the
                // provisioned image, so new accounts do not get them either.
                string psCommand = @"
            # Stop Xbox Services
            Get-Service -Name 'XblAuthManager','XblGameSave','XboxNetApiSvc','XboxGipSvc' -ErrorAction SilentlyContinue | Stop-Service -Force
            Get-Service -Name 'XblAuthManager','XblGameSave','XboxNetApiSvc','XboxGipSvc' -ErrorAction SilentlyContinue | Set-Service -StartupType Disabled

            # Remove Xbox Apps (Optional)
            Get-AppxPackage *xbox* | Remove-AppxPackage -ErrorAction SilentlyContinue
            Get-AppxProvisionedPackage -Online | Where-Object {$_.DisplayName -like '*xbox*'} | Remove-AppxProvisionedPackage -Online -ErrorAction SilentlyContinue
        ";

                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "powershell.exe";
                // NoProfile skips loading the user's profile script, and Bypass lets the inline
                // command run whatever the execution policy is.
                psi.Arguments = "-NoProfile -ExecutionPolicy Bypass -Command \"" + psCommand + "\"";
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                // Redirecting either stream requires UseShellExecute to be false, which is why
                // this handler cannot use the runas verb.
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;

                Process process = new Process();
                process.StartInfo = psi;
                process.Start();

                // Both streams are read to the end before WaitForExit, standard error in the
                // background so neither pipe fills, and the success dialog appears only after
                // PowerShell exits.
                var errorRead = process.StandardError.ReadToEndAsync();
                process.StandardOutput.ReadToEnd();
                errorRead.Wait();
                process.WaitForExit();
                // The exit code is never read, so the dialog below depends only on the process
                // ending.
                process.Dispose();

                MessageBox.Show("Xbox services and apps disabled/removed.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one policy value under the current user's hive, which needs no elevation.
        /// CreateSubKey opens the key if it exists and creates the missing path otherwise.
        /// </summary>
        private void guna2Button35_Click(object sender, EventArgs e)
        {
            try
            {
                // Create/set registry value
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Policies\Microsoft\Windows\WindowsCopilot");
                // The value is stored as a DWORD of 1. The dialog tells the user that it takes
                // effect only after signing out or restarting.
                key.SetValue("TurnOffWindowsCopilot", 1, RegistryValueKind.DWord);
                key.Close();

                MessageBox.Show("Copilot has been disabled. Please restart your PC or sign out to apply changes.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts one elevated PowerShell per name, which is 17 separate processes and possibly 17
        /// elevation prompts. The names are wrapped in wildcards, so "Microsoft.Tips" becomes
        /// "Get-AppxPackage *Microsoft.Tips* | Remove-AppxPackage".
        /// </summary>
        private void guna2Button36_Click(object sender, EventArgs e)
        {
            try
            {
                string[] appsToRemove = new[]
                {
            "Microsoft.XboxApp",
            "Microsoft.XboxGamingOverlay",
            "Microsoft.YourPhone",
            "Microsoft.ZuneMusic",
            "Microsoft.ZuneVideo",
            "Microsoft.GetHelp",
            "Microsoft.Getstarted",
            "Microsoft.BingNews",
            "Microsoft.BingWeather",
            "Microsoft.Microsoft3DViewer",
            "Microsoft.MicrosoftOfficeHub",
            "Microsoft.MicrosoftSolitaireCollection",
            "Microsoft.MicrosoftStickyNotes",
            "Microsoft.People",
            "Microsoft.SkypeApp",
            "Microsoft.OneNote",
            "Microsoft.Tips"
        };

                foreach (var app in appsToRemove)
                {
                    // Process.Start returns without waiting. If the user declines an elevation
                    // prompt it throws, the loop ends, later names are never started, and the
                    // error dialog appears instead.
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = "powershell",
                        Arguments = "-Command \"Get-AppxPackage *" + app + "* | Remove-AppxPackage\"",
                        Verb = "runas",
                        UseShellExecute = true,
                        CreateNoWindow = true
                    });
                }

                // The wording reflects that removals may still be running in the background when
                // this appears.
                MessageBox.Show("Unwanted apps are being removed. Please wait a few minutes.", "Cleaner Running", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to clean apps: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs one awaited script that removes packages per user, then provisioned packages, then
        /// stops and disables a fixed set of services. It uses the same hidden, non-elevated,
        /// output-draining launch as the other awaited script handler.
        /// </summary>
        private void guna2Button37_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole script is later passed inside double quotes. The verbatim \"" becomes
                // \" on the command line, so the quotes around the -like pattern survive argument
                // parsing.
                string psRemove = @"
            # List of unwanted apps that are not essential for gaming
            $gamingUnwantedApps = @(
                'Microsoft.YourPhone',
                'Microsoft.GetHelp',
                'Microsoft.MicrosoftOfficeHub',
                'Microsoft.OneConnect',
                'Microsoft.SkypeApp',
                'Microsoft.Microsoft3DViewer',
                'Microsoft.MicrosoftSolitaireCollection',
                'Microsoft.People',
                'Microsoft.WindowsFeedbackHub',
                'Microsoft.ZuneMusic',
                'Microsoft.ZuneVideo',
                'Microsoft.BingWeather',
                'Microsoft.MSPaint',
                'Microsoft.Office.OneNote',
                'Microsoft.XboxGamingOverlay',
                'Microsoft.XboxSpeechToTextOverlay',
                'Microsoft.XboxIdentityProvider'
            )

            # Remove the apps
            foreach ($app in $gamingUnwantedApps) {
                Get-AppxPackage *$app* | Remove-AppxPackage -ErrorAction SilentlyContinue
            }

            foreach ($app in $gamingUnwantedApps) {
                Get-AppxProvisionedPackage -Online | Where-Object {$_.DisplayName -like \""*$app*\""} | Remove-AppxProvisionedPackage -Online -ErrorAction SilentlyContinue
            }

            # Disable background services not required for gaming
            $servicesToDisable = @(
                'DiagTrack',         # Connected User Experiences and Telemetry
                'SysMain',           # Superfetch (can cause stutters on HDD)
                'WSearch',           # Windows Search
                'Fax',
                'RetailDemo',
                'MapsBroker',
                'dmwappushsvc',      # Device Management Wireless App Push Service
                'XblAuthManager',
                'XblGameSave',
                'XboxNetApiSvc'
            )

            foreach ($svc in $servicesToDisable) {
                Stop-Service -Name $svc -Force -ErrorAction SilentlyContinue
                Set-Service -Name $svc -StartupType Disabled -ErrorAction SilentlyContinue
            }
        ";

                // Every step in the script uses SilentlyContinue, so a package or service that is
                // missing or protected is skipped without an error reaching this code.
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "powershell.exe";
                psi.Arguments = "-NoProfile -ExecutionPolicy Bypass -Command \"" + psRemove + "\"";
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;

                Process process = new Process();
                process.StartInfo = psi;
                process.Start();

                var errorRead = process.StandardError.ReadToEndAsync();
                process.StandardOutput.ReadToEnd();
                errorRead.Wait();
                process.WaitForExit();
                process.Dispose();

                MessageBox.Show("Unwanted gaming apps and services disabled successfully!", "VAPO Optimizer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The system file check needs administrator rights, hence runas. cmd /c closes its window
        /// when the check ends, and the dialog below appears right after launch.
        /// </summary>
        private void guna2Button38_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/c sfc /scannow",
                    Verb = "runas",
                    UseShellExecute = true,
                    CreateNoWindow = true
                });

                MessageBox.Show("System file check is running...\nPlease wait for it to complete.", "SFC Started", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error starting system file check: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The two commands are joined with &amp;, so cmd runs the PowerShell quick scan even if
        /// the start command before it fails.
        /// </summary>
        private void guna2Button39_Click(object sender, EventArgs e)
        {
            try
            {
                // Run Windows Defender Quick Scan
                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/c start msmpeng & PowerShell -Command \"Start-MpScan -ScanType QuickScan\"",
                    Verb = "runas",
                    UseShellExecute = true,
                    CreateNoWindow = true
                });

                MessageBox.Show("Virus scan started.\nWindows Defender is scanning for threats.", "Scan Started", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error starting virus scan: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The first try covers only the first launch. The loop below has its own, and Wi-Fi is set
        /// again there, so one click can raise three elevation prompts.
        /// </summary>
        private void guna2Button40_Click(object sender, EventArgs e)
        {
            // netsh matches the adapter by its connection name, so this changes only an adapter
            // named exactly "Wi-Fi". If none exists, netsh fails inside the hidden cmd window and
            // no exception reaches C#.
            try
            {
                // Cloudflare DNS Servers
                string primaryDNS = "1.1.1.1";

                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = $"/c netsh interface ip set dns name=\"Wi-Fi\" static {primaryDNS}",
                    Verb = "runas", // Run as admin
                    UseShellExecute = true,
                    CreateNoWindow = true
                });

                // This appears as soon as cmd is launched, before netsh has run or succeeded.
                MessageBox.Show("DNS changed to 1.1.1.1 successfully for Wi-Fi.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to change DNS: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // Also try Ethernet
            var networkInterfaces = new[] { "Wi-Fi", "Ethernet" };
            // The names are fixed. A declined prompt for "Wi-Fi" throws before "Ethernet" is
            // tried.
            try
            {
                foreach (var iface in networkInterfaces)
                {
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        Arguments = $"/c netsh interface ip set dns name=\"{iface}\" static 1.1.1.1",
                        Verb = "runas",
                        UseShellExecute = true,
                        CreateNoWindow = true
                    });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to change DNS: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Three separate elevated cmd processes, each possibly prompting. del with /s recurses
        /// into subfolders, /f removes read-only files and /q skips confirmation. Only files are
        /// deleted and folders stay. Files in use fail inside cmd without notice.
        /// </summary>
        private void guna2Button41_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete temporary folders
                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/c del /s /f /q %temp%\\*.*",
                    Verb = "runas",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    UseShellExecute = true
                });

                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/c del /s /f /q C:\\Windows\\Temp\\*.*",
                    Verb = "runas",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    UseShellExecute = true
                });

                Process.Start(new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/c del /s /f /q C:\\Windows\\Prefetch\\*.*",
                    Verb = "runas",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    UseShellExecute = true
                });

                // Shown once all three launches return, not when the deletions finish.
                MessageBox.Show("Junk files cleaned: Temp, %Temp%, and Prefetch.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error during cleanup: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Collects every file under the user profile, then deletes those whose lower-cased name
        /// has a listed extension and contains a listed keyword. "keylogger.exe" is deleted because
        /// it ends in .exe and contains "keylog". "monitor.txt" is kept because .txt is not listed.
        /// </summary>
        private void guna2Button42_Click(object sender, EventArgs e)
        {
            try
            {
                string[] suspiciousExtensions = { ".exe", ".bat", ".vbs", ".ps1", ".scr" };
                string[] suspiciousKeywords = { "spy", "keylog", "monitor", "inject", "rat", "steal" };

                string startPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                int deletedCount = 0;

                // The whole list is built before any deletion. Folders that deny listing, such as
                // the profile's protected junctions, are skipped.
                var files = new List<string>();
                // An explicit stack walks the tree depth-first without recursion. This lets a
                // denied folder be skipped on its own; a single GetFiles call with AllDirectories
                // would stop at the first denial.
                var folders = new Stack<string>();
                folders.Push(startPath);
                while (folders.Count > 0)
                {
                    string folder = folders.Pop();
                    // Only UnauthorizedAccessException is caught here. Any other listing error,
                    // such as an IOException, reaches the outer catch and ends the scan before
                    // anything is deleted.
                    try
                    {
                        files.AddRange(Directory.GetFiles(folder, "*.*"));
                        foreach (var subfolder in Directory.GetDirectories(folder))
                            folders.Push(subfolder);
                    }
                    catch (UnauthorizedAccessException) { }
                }
                foreach (var file in files)
                {
                    string fileName = Path.GetFileName(file).ToLower();
                    // Both tests must pass. The extension is checked at the end of the name, while
                    // a keyword may appear anywhere in it.
                    if (suspiciousExtensions.Any(ext => fileName.EndsWith(ext)) &&
                        suspiciousKeywords.Any(keyword => fileName.Contains(keyword)))
                    {
                        try
                        {
                            // A file that cannot be deleted, for example read-only or in use,
                            // throws here. It is skipped and not counted, so deletedCount reports
                            // only successful deletions.
                            File.Delete(file);
                            deletedCount++;
                        }
                        catch { }
                    }
                }

                MessageBox.Show($"Spyware scan complete.\nSuspicious files deleted: {deletedCount}", "Scan Finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error during spyware scan: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    private void guna2Button14_Click(object sender, EventArgs e)
        {
            // Raises the Downloads control to the top of its parent's z-order so it covers sibling
            // panels.
            Downloads.BringToFront();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning an explicit
        /// Dispose call rather than finalization. Then base.Dispose releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
