/*
 * Drives Form2 through its own designer buttons under xUnit and checks what each click leaves
 * behind: the panel in front, the text of the message box it shows, the registry values it writes,
 * the files it deletes, and the command lines it launches as recorded in the STUB_LOG file. xUnit
 * builds a new instance for each test, so every test gets its own shown form and disposes it
 * afterwards. The constructor notes the log's length so that Launches reads only this test's
 * lines. The tests share the process PATH, the registry, the temp and home folders and the log, so
 * the assembly attribute runs them one at a time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Microsoft.Win32;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VAPO_PREMIUM.Tests
{
    /// <summary>
    /// Each test clicks the designer's own control on a Form2 built as Main builds it. tests/run
    /// gives the scratch folder (SCRATCH) that holds HOME, TMPDIR, the registry and STUB_LOG.
    /// </summary>
    public class Form2Tests : IDisposable
    {
        private static readonly string Scratch = Environment.GetEnvironmentVariable("SCRATCH");
        private static readonly string Log = Environment.GetEnvironmentVariable("STUB_LOG");
        /// <summary>
        /// Created per test instance, so state such as checked colours or the front panel never
        /// carries over between tests.
        /// </summary>
        private readonly Form2 form = new Form2();
        private readonly int mark;

        public Form2Tests()
        {
            // Showing the form makes its buttons visible, and PerformClick does nothing on a
            // button that cannot be selected.
            form.Show();
            // If the log already has 40 lines, Launches skips those 40. With no log yet the mark
            // is 0, so every later line belongs to this test.
            mark = File.Exists(Log) ? File.ReadAllLines(Log).Length : 0;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too. Single throws when the name matches no control or
            // several, so a renamed designer control fails the test here.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the control and returns "caption: text" of the message box it shows (closed here), or null.</summary>
        private string Click(string name)
        {
            // Stays null when the click shows no modal form.
            string shown = null;
            // A WinForms timer ticks on the UI thread only while messages are pumped, so it fires
            // inside the message box's modal loop while PerformClick is still blocked in the
            // handler.
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    // ToList takes a copy first, because closing a form removes it from OpenForms
                    // while it is being enumerated.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The caption comes from the form's Text, and the body from its private
                        // msgbox_text field read by reflection, giving "caption: body".
                        shown = open.Text + ": " + open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                    }
                };
                timer.Start();
                // When PerformClick returns, leaving the using block disposes the timer, so it
                // cannot close a later test's dialog.
                Find<Button>(name).PerformClick();
            }
            return shown;
        }

        /// <summary>
        /// Waits up to ten seconds for count launches since the test began and returns the logged
        /// lines, trimmed; a launched script's own lines are indented, the launches are not.
        /// </summary>
        private string[] Launches(int count)
        {
            var wait = Stopwatch.StartNew();
            string[] lines;
            do
            {
                // Polls every 100 ms until enough launch lines appear or ten seconds pass.
                Thread.Sleep(100);
                lines = File.Exists(Log) ? File.ReadAllLines(Log).Skip(mark).ToArray() : new string[0];
            }
            while (lines.Count(l => l != "" && !char.IsWhiteSpace(l[0])) < count && wait.ElapsedMilliseconds < 10000);
            // The extra pause lets late lines land, so the exact-count assert below also catches a
            // click that launches too many.
            Thread.Sleep(300);
            lines = File.ReadAllLines(Log).Skip(mark).ToArray();
            // Only non-empty lines that start with a non-space character count. For "a", "  x",
            // "b", "c" the count is 3, because the indented "x" is script output.
            Assert.Equal(count, lines.Count(l => l != "" && !char.IsWhiteSpace(l[0])));
            // Trimming lets the expected strings match indented script lines as well as launches.
            return lines.Select(l => l.Trim()).ToArray();
        }

        private bool InFront(string panel)
        {
            // Index 0 in the form's Controls collection is the front of the z-order, which is
            // where BringToFront puts a control.
            return form.Controls.GetChildIndex(Find<Panel>(panel)) == 0;
        }

        [Fact]
        public void PageButtonsBringTheirPanelToFront()
        {
            Assert.True(InFront("Games"));
            // guna2Button14 below is a second route to the same Downloads panel.
            Click("guna2Button5");
            Assert.True(InFront("Downloads"));
            Click("guna2Button6");
            Assert.True(InFront("Edit"));
            Click("guna2Button4");
            Assert.True(InFront("Games"));
            Click("guna2Button14");
            Assert.True(InFront("Downloads"));
        }

        /// <summary>
        /// count is the exact number of unindented launches. Each extra string must equal one
        /// trimmed log line, so guna2Button34 checks both its PowerShell launch and a line of the
        /// script it passes.
        /// </summary>
        [Theory]
        [InlineData("guna2Button22", "VAPO NVIDIA OPTIMIZER", 3, "cmd.exe /c powercfg -setactive SCHEME_MIN", "control /name Microsoft.NVIDIAControlPanel")]
        [InlineData("guna2Button23", "VAPO INTEL OPTIMIZER", 5, @"cmd.exe /c reg add HKLM\SOFTWARE\Intel\Display\igfxcui\profiles\Media /v Balanced /t REG_DWORD /d 1 /f", "cmd.exe /c start ms-settings:display")]
        [InlineData("guna2Button24", "VAPO AMD GPU OPTIMIZER", 3, "cmd.exe /c powercfg -duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61", "cmd.exe /c start amd-radeon-software:")]
        [InlineData("guna2Button30", "Cleaned", 4, "cmd.exe /c del /s /f /q %temp%*.*")]
        [InlineData("guna2Button31", "Success", 1, "cmd.exe /c bcdedit /set {current} numproc 6")]
        [InlineData("guna2Button34", "Success", 1, "powershell.exe -NoProfile -ExecutionPolicy Bypass -Command", "Get-AppxPackage *xbox* | Remove-AppxPackage -ErrorAction SilentlyContinue")]
        [InlineData("guna2Button36", "Cleaner Running", 17, "powershell -Command Get-AppxPackage *Microsoft.Tips* | Remove-AppxPackage")]
        [InlineData("guna2Button37", "VAPO Optimizer", 1, "powershell.exe -NoProfile -ExecutionPolicy Bypass -Command", "'Microsoft.XboxIdentityProvider'", "Get-AppxProvisionedPackage -Online | Where-Object {$_.DisplayName -like \"*$app*\"} | Remove-AppxProvisionedPackage -Online -ErrorAction SilentlyContinue")]
        [InlineData("guna2Button38", "SFC Started", 1, "cmd.exe /c sfc /scannow")]
        [InlineData("guna2Button39", "Scan Started", 1, "cmd.exe /c start msmpeng & PowerShell -Command Start-MpScan -ScanType QuickScan")]
        [InlineData("guna2Button40", "Success", 3, "cmd.exe /c netsh interface ip set dns name=Wi-Fi static 1.1.1.1", "cmd.exe /c netsh interface ip set dns name=Ethernet static 1.1.1.1")]
        [InlineData("guna2Button41", "Done", 3, "cmd.exe /c del /s /f /q %temp%*.*")]
        public void LaunchJobsLaunchTheirProgramsThenShowTheirDialog(string button, string caption, int count, params string[] launches)
        {
            // Click returns "caption: body", so a matching prefix checks the dialog's caption
            // only.
            Assert.StartsWith(caption + ": ", Click(button));
            var logged = Launches(count);
            foreach (var launch in launches)
                Assert.Contains(launch, logged);
        }

        [Fact]
        public void DnsChangeShowsAFailedLaunchInsteadOfEnding()
        {
            // With no cmd.exe on PATH every launch throws, as a declined elevation prompt does.
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Scratch);
            try
            {
                // The click must catch the launch failure and report it in an "Error" dialog
                // instead of letting the exception escape.
                Assert.StartsWith("Error: Failed to change DNS: ", Click("guna2Button40"));
            }
            finally
            {
                // Restored in finally so that later tests can still find cmd.exe.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void FastRenderWritesTheRegistryAndOpensSystemProperties()
        {
            Assert.StartsWith("VAPO FAST RENDER: ", Click("guna2Button21"));
            // Registry.GetValue returns a string for a REG_SZ value and an int for a REG_DWORD
            // value. That is why "0" here is a string while 10 below is a number.
            Assert.Equal("0", Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "FontSmoothing", null));
            Assert.Equal(10, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile", "SystemResponsiveness", null));
            Assert.Equal(new[] { "cmd.exe /c rundll32.exe shell32.dll,Control_RunDLL sysdm.cpl,,3" }, Launches(1));
        }

        [Fact]
        public void NetworkAndInputTweaksWriteTheRegistryAndLaunchNetsh()
        {
            Assert.StartsWith("Demon Optimizer: ", Click("guna2Button16"));
            Assert.Equal(1, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\GraphicsDrivers\Preference", "RobloxPlayerBeta.exe", null));
            Assert.Equal("40", Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Keyboard", "KeyboardSpeed", null));
            Assert.Equal("20", Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "MouseSensitivity", null));
            // Matching is exact, so the upper-case "/C" must match what the handler launches.
            Assert.Contains("cmd.exe /C netsh int tcp set global chimney=enabled", Launches(9));
        }

        [Fact]
        public void FortniteOptimizerWritesTheRegistryAndLaunchesItsTweaks()
        {
            Assert.StartsWith("Ultimate FPS Boost: ", Click("guna2Button26"));
            Assert.Equal(1, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\GameBar", "AutoGameModeEnabled", null));
            // The same value is 10 after fast render. Each test asserts right after its own click
            // because the registry is not reset between tests.
            Assert.Equal(0, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile", "SystemResponsiveness", null));
            Assert.Contains("cmd.exe /C wmic process where name=FortniteClient-Win64-Shipping.exe CALL setpriority high priority", Launches(12));
        }

        [Fact]
        public void TelemetryAndCopilotAreTurnedOff()
        {
            Assert.StartsWith("Success: Telemetry", Click("guna2Button32"));
            Assert.Equal(0, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Policies\Microsoft\Windows\DataCollection", "AllowTelemetry", null));
            // Only the telemetry click's two launches are checked. The Copilot click is checked
            // through its dialog and registry value alone.
            Assert.Contains("cmd.exe /c sc stop DiagTrack & sc config DiagTrack start= disabled", Launches(2));
            Assert.StartsWith("Success: Copilot", Click("guna2Button35"));
            Assert.Equal(1, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Windows\WindowsCopilot", "TurnOffWindowsCopilot", null));
        }

        [Fact]
        public void StopBackgroundAppsWritesTheRegistryAndKillsListedApps()
        {
            // A copy of sleep named OneDriveSync gives a process whose name the handler matches.
            // The 300 ms wait lets it start before the click.
            var copy = Path.Combine(Scratch, "OneDriveSync");
            File.Copy("/bin/sleep", copy, true);
            using (var app = Process.Start(copy, "60"))
            {
                Thread.Sleep(300);
                Assert.StartsWith("Done: ", Click("guna2Button33"));
                // Exiting within five seconds of a 60-second sleep shows that the click killed it.
                Assert.True(app.WaitForExit(5000));
            }
            Assert.Equal(1, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\BackgroundAccessApplications", "GlobalUserDisabled", null));
            Assert.Equal(2, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Policies\Microsoft\Windows\AppPrivacy", "LetAppsRunInBackground", null));
        }

        [Fact]
        public void DiskCleanerEmptiesTheTempFolderAndRunsCleanmgr()
        {
            var temp = Path.GetTempPath();
            // Guards that the button empties a folder inside the scratch area before anything is
            // deleted.
            Assert.StartsWith(Scratch, temp);
            File.WriteAllText(Path.Combine(temp, "a.tmp"), "");
            Directory.CreateDirectory(Path.Combine(temp, "sub", "deeper"));
            File.WriteAllText(Path.Combine(temp, "sub", "b.tmp"), "");
            Assert.StartsWith("VAPO Disk Cleaner: ", Click("guna2Button25"));
            // Empty means the click removed the nested subdirectories as well as the files.
            Assert.Empty(Directory.GetFileSystemEntries(temp));
            Assert.Equal(new[] { "cleanmgr.exe /sagerun:1" }, Launches(1));
        }

        [Fact]
        public void SpywareScanDeletesOnlySuspiciousScriptsAndCountsThem()
        {
            var home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            Assert.StartsWith(Scratch, home);
            var folder = Directory.CreateDirectory(Path.Combine(home, "Downloads")).FullName;
            // KeyLogger.BAT shows that matching ignores case. keylogger.txt shows that a keyword
            // needs a matching extension, and setup.exe that an extension needs a keyword. So
            // exactly these two files should go.
            string[] suspicious = { Path.Combine(home, "KeyLogger.BAT"), Path.Combine(folder, "screen_monitor.exe") };
            string[] kept = { Path.Combine(home, "notes.txt"), Path.Combine(folder, "keylogger.txt"), Path.Combine(folder, "setup.exe") };
            foreach (var file in suspicious.Concat(kept))
                File.WriteAllText(file, "");
            // The count in the message must equal the number of files deleted, 2 here.
            Assert.Equal("Scan Finished: Spyware scan complete.\nSuspicious files deleted: 2", Click("guna2Button42"));
            Assert.DoesNotContain(suspicious, File.Exists);
            Assert.All(kept, file => Assert.True(File.Exists(file)));
        }

        [Fact]
        public void ShowTextCopiesTheTextOrAsksForSome()
        {
            Find<Guna2TextBox>("guna2TextBox1").Text = "hello";
            Click("guna2Button71");
            Assert.Equal("hello", Find<Label>("label13").Text);
            // A text of only spaces counts as empty and produces the prompt.
            Find<Guna2TextBox>("guna2TextBox1").Text = "  ";
            Click("guna2Button71");
            Assert.Equal("Please enter something!", Find<Label>("label13").Text);
        }

        [Theory]
        [InlineData("guna2Button46", 255, 255, 255)]
        [InlineData("guna2Button47", 0, 0, 0)]
        [InlineData("guna2Button48", 255, 0, 0)]
        [InlineData("guna2Button49", 255, 128, 0)]
        [InlineData("guna2Button50", 255, 255, 0)]
        [InlineData("guna2Button51", 0, 255, 0)]
        [InlineData("guna2Button52", 0, 255, 255)]
        [InlineData("guna2Button53", 0, 0, 255)]
        [InlineData("guna2Button54", 255, 0, 255)]
        [InlineData("guna2Button55", 255, 128, 255)]
        public void ColourButtonsCheckAndFillTheMenuButtons(string button, int red, int green, int blue)
        {
            Click(button);
            // Menu buttons guna2Button2 to guna2Button6, five in all, must each be checked and
            // filled with the chosen colour.
            for (int i = 2; i <= 6; i++)
            {
                var menu = Find<Guna2Button>("guna2Button" + i);
                Assert.True(menu.Checked);
                Assert.Equal(Color.FromArgb(red, green, blue), menu.CheckedState.FillColor);
            }
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            // Compares the whole "caption: body" text, so any change to the version string fails
            // this test.
            Assert.Equal("Info: VAPO OPTIMIZER PREMIUM VERSION 2.0", Click("guna2Button72"));
        }
    }
}
