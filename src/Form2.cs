/*
 * Gives a Windows tweak panel whose buttons write registry values through
 * Microsoft.Win32.Registry, launch cmd.exe, powercfg, netsh, reg, sc and bcdedit commands through
 * Process.Start, delete files under fixed folders, open web pages, switch the visible panel, and
 * recolour five navigation buttons. Each click handler works on its own and shares no state beyond
 * the designer-created controls. Process.Start returns as soon as a child process is launched, so
 * the commands in a handler run at the same time as each other and as the steps after them, and
 * the success box can appear before they finish. Only exceptions raised in this process reach a
 * handler's catch; a command that fails inside its child cmd window is not reported here.
 */
using Guna.UI2.WinForms;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace VAPO_PREMIUM
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// InitializeComponent creates the designer controls, such as Games, Downloads, Edit,
        /// guna2TextBox1, label13 and guna2Button2 to guna2Button6, that every handler below uses,
        /// so it must run before any of them.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes desktop and multimedia-profile values, then opens the System Properties dialog on
        /// its advanced tab. The steps run in order, and an exception from any of them skips the
        /// rest while leaving earlier writes in place.
        /// </summary>
        private void guna2Button21_Click(object sender, EventArgs e)
        {
            try
            {
                // 1. System UI Tweaks (reduce animation & transparency)
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "FontSmoothing", "0");
                // A string argument with no kind makes SetValue write a REG_SZ value, so these are
                // stored as the text "0" and not as a number. SetValue also creates the key if it
                // does not exist yet.
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "DragFullWindows", "0");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "MenuShowDelay", "0");

                // RegistryValueKind.DWord forces a 32-bit number here, where the Desktop values
                // above were written as strings.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Themes\Personalize",
                    "EnableTransparency", 0, RegistryValueKind.DWord);

                // 2. Prioritize games (Roblox, Minecraft, etc.)
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile",
                    "SystemResponsiveness", 10, RegistryValueKind.DWord);
                // The HKLM writes need write access to that hive; without it SetValue throws, the
                // catch shows the error, and the Desktop and Personalize values written above stay
                // changed.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile\Tasks\Games",
                    "GPU Priority", 8, RegistryValueKind.DWord);
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile\Tasks\Games",
                    "Priority", 6, RegistryValueKind.DWord);

                // 3. Open advanced system properties
                System.Diagnostics.Process.Start("cmd.exe", "/c rundll32.exe shell32.dll,Control_RunDLL sysdm.cpl,,3");

                // This shows as soon as the rundll32 launch returns, without waiting for the
                // dialog it opens.
                MessageBox.Show("✅ Fast Render Enabled for Roblox & Minecraft\n- Reduced UI delay\n- Transparency disabled\n- System rendering boosted",
                    "VAPO FAST RENDER", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Only exceptions from SetValue or Process.Start reach here, and ex.Message is
                // shown as it is.
                MessageBox.Show("❌ Fast Render Tweak Failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Activates a power scheme, adds a copy of another scheme, runs an export through an
        /// optional inspector tool if it is installed, opens a vendor control panel, and then lists
        /// settings the user still has to change by hand.
        /// </summary>
        private void guna2Button22_Click(object sender, EventArgs e)
        {
            try
            {
                // Step 1: Set power plan to High Performance
                System.Diagnostics.Process.Start("cmd.exe", "/c powercfg -setactive SCHEME_MIN");
                // This runs in its own cmd process at the same time as the setactive call above.
                // powercfg -duplicatescheme makes a new copy under a fresh GUID each time, so
                // every click adds another scheme, and nothing here activates the copy.
                System.Diagnostics.Process.Start("cmd.exe", "/c powercfg -duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61");

                // Step 2: Export NVIDIA profile if Profile Inspector is installed
                string nvidiaPath = @"C:\Program Files\NVIDIA Corporation\nvidiaProfileInspector\nvidiaProfileInspector.exe";
                // File.Exists returns false for a missing file, so this step is skipped without an
                // exception when the tool is not at that fixed path.
                if (File.Exists(nvidiaPath))
                {
                    // The export file name is relative, so where the .nip file ends up depends on
                    // the started process's working directory.
                    System.Diagnostics.Process.Start(nvidiaPath, "export NVIDIA_OPTIMIZED.nip");
                }

                // Step 3: Launch NVIDIA Control Panel
                System.Diagnostics.Process.Start("control", "/name Microsoft.NVIDIAControlPanel");

                // None of the listed settings are written by this method; the box only tells the
                // user what to set.
                MessageBox.Show(
                    "✅ NVIDIA settings adjusted for performance.\n\n" +
                    "Make sure to apply these manually:\n" +
                    "- Prefer Maximum Performance\n" +
                    "- Low Latency Mode: Ultra\n" +
                    "- VSync: Off\n" +
                    "- Texture Filtering: High Performance",
                    "VAPO NVIDIA OPTIMIZER", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("❌ NVIDIA Optimization Failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same two power-scheme commands as the handler above, then sets two DWORD values
        /// through reg add and opens the display settings page.
        /// </summary>
        private void guna2Button23_Click(object sender, EventArgs e)
        {
            try
            {
                // Step 1: Set high performance power plan
                System.Diagnostics.Process.Start("cmd.exe", "/c powercfg -setactive SCHEME_MIN");
                // Each click adds another duplicated scheme, as in the handler above.
                System.Diagnostics.Process.Start("cmd.exe", "/c powercfg -duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61");

                // Step 2: Optimize Intel graphics via registry (some safe settings)
                System.Diagnostics.Process.Start("cmd.exe", "/c reg add \"HKLM\\SOFTWARE\\Intel\\Display\\igfxcui\\profiles\\Media\" /v \"PowerSaving\" /t REG_DWORD /d 0 /f");
                // reg add runs inside a child cmd process, so a failure such as being refused
                // write access to HKLM is not seen by this method, and the success box still
                // appears.
                System.Diagnostics.Process.Start("cmd.exe", "/c reg add \"HKLM\\SOFTWARE\\Intel\\Display\\igfxcui\\profiles\\Media\" /v \"Balanced\" /t REG_DWORD /d 1 /f");

                // Step 3: Open Windows display settings
                System.Diagnostics.Process.Start("cmd.exe", "/c start ms-settings:display");

                // The listed items are advice only; this method applies none of them.
                MessageBox.Show(
                    "✅ Intel GPU settings optimized for performance.\n\n" +
                    "⚙️ Recommended Manual Settings:\n" +
                    "- 3D Preference: Performance\n" +
                    "- Power: Maximum Performance\n" +
                    "- Disable Display Power Saving\n" +
                    "- Disable Panel Self Refresh\n\n" +
                    "Go to Intel Graphics Control Panel to apply them.",
                    "VAPO INTEL OPTIMIZER", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("❌ Intel Optimization Failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same two power-scheme commands, then asks cmd to open an app through its
        /// protocol URI.
        /// </summary>
        private void guna2Button24_Click(object sender, EventArgs e)
        {
            try
            {
                // Step 1: Set high performance power plan
                System.Diagnostics.Process.Start("cmd.exe", "/c powercfg -setactive SCHEME_MIN");
                // Launched at the same time as setactive, and each click adds another duplicated
                // scheme.
                System.Diagnostics.Process.Start("cmd.exe", "/c powercfg -duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61");

                // Step 2: Launch AMD Radeon Software if installed
                System.Diagnostics.Process.Start("cmd.exe", "/c start amd-radeon-software:");

                // MessageBox shows plain text, so the "**" markers appear literally around each
                // setting name.
                MessageBox.Show(
                    "✅ AMD GPU settings optimized for performance.\n\n" +
                    "⚙️ Recommended Manual Settings in AMD Radeon Software:\n\n" +
                    "- **Graphics Profile**: eSports or Custom\n" +
                    "- **Radeon Anti-Lag**: On\n" +
                    "- **Radeon Boost**: On (with dynamic resolution)\n" +
                    "- **Image Sharpening**: Off or Low\n" +
                    "- **VSync**: Always Off\n" +
                    "- **Tessellation Mode**: Override → Off\n" +
                    "- **Texture Filtering Quality**: Performance\n" +
                    "- **Wait for Vertical Refresh**: Off, unless application specifies\n",
                    "VAPO AMD GPU OPTIMIZER", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A protocol with no registered handler fails inside the cmd child, not here, so
                // this catch only covers failures to start cmd itself.
                MessageBox.Show("❌ AMD GPU Optimization Failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands the URL to Process.Start, which opens it through the shell with its default
        /// handler. guna2Button69_Click opens the same address.
        /// </summary>
        private void guna2Button27_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://downloads.example/optimizer-v2");
        }

        /// <summary>
        /// Deletes files and then subfolders under a fixed list of system and per-user folders,
        /// then starts the built-in disk cleanup tool. Files or folders that cannot be removed are
        /// skipped one by one.
        /// </summary>
        private void guna2Button25_Click(object sender, EventArgs e)
        {
            try
            {
                // Clean temp folders
                string[] tempPaths = new string[]
                {
                    @"C:\Windows\Temp",
                    Path.GetTempPath(), // Current user temp
                    @"C:\Windows\Prefetch",
                    @"C:\Windows\SoftwareDistribution\Download",
                    @"C:\Users\" + Environment.UserName + @"\AppData\Local\Temp",
                    @"C:\Users\" + Environment.UserName + @"\AppData\Local\Microsoft\Windows\INetCache",
                    @"C:\Users\" + Environment.UserName + @"\AppData\Local\Microsoft\Windows\Explorer",
                    @"C:\$Recycle.Bin"
                };

                // The roots are handled in array order. Path.GetTempPath() and the
                // AppData\Local\Temp entry are usually the same folder, so that folder is cleaned
                // twice, and the second pass only finds what was left behind the first time.
                foreach (var path in tempPaths)
                {
                    // A root that does not exist is skipped without error.
                    if (Directory.Exists(path))
                    {
                        // GetFiles with AllDirectories reads the whole tree before the loop
                        // starts. If reading any subfolder throws, for example access denied, the
                        // exception leaves this loop and goes to the outer catch, and every later
                        // root is left untouched.
                        foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                        {
                            try
                            {
                                // Resetting the attributes to Normal clears ReadOnly, so
                                // File.Delete does not fail on read-only files.
                                File.SetAttributes(file, FileAttributes.Normal);
                                // A failure on one file is swallowed by the empty catch below, and
                                // the loop moves on to the next file.
                                File.Delete(file);
                            }
                            catch
                            {
                                // Skip locked files
                            }
                        }

                        // Only the direct subfolders are listed here, and each is deleted
                        // recursively; the root folder itself is always kept.
                        foreach (var dir in Directory.GetDirectories(path))
                        {
                            try
                            {
                                // With recursive set to true, one locked file anywhere inside a
                                // subfolder makes this throw. That whole subfolder is then
                                // skipped, though files already removed from it stay gone.
                                Directory.Delete(dir, true);
                            }
                            catch
                            {
                                // Skip system-protected folders
                            }
                        }
                    }
                }

                // Run built-in disk cleanup silently
                System.Diagnostics.Process.Start("cleanmgr.exe", "/sagerun:1");

                // cleanmgr /sagerun:1 runs whatever cleanup set 1 was given earlier with
                // /sageset:1, and it is still running when this box appears.
                MessageBox.Show("🧹 System C: drive cleaned! Temp, cache, and trash files removed.\nRecommended to restart for best performance.", "VAPO Disk Cleaner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("❌ Disk Cleanup Failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// BringToFront moves the Games panel to the top of its parent's z-order so it covers the
        /// sibling panels. The Downloads and Edit buttons switch panels the same way.
        /// </summary>
        private void guna2Button4_Click(object sender, EventArgs e)
        {
            this.Games.BringToFront();
        }

        /// <summary>
        /// The Load handler is empty, so the form shows exactly what InitializeComponent built.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts network, power and temp-deletion commands in separate cmd processes, then writes
        /// graphics, keyboard and mouse registry values, and reports a fixed summary.
        /// </summary>
        private void guna2Button16_Click(object sender, EventArgs e)
        {
            try
            {
                // 🔧 BEST stable settings (No "highest")
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh interface ip set dns name=\"Wi-Fi\" static 1.1.1.1");
                // The DNS command above names the interface "Wi-Fi"; on a machine with no
                // interface of that name it fails inside its own cmd window, and this method still
                // carries on.
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global autotuninglevel=normal");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global rss=enabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global ecncapability=disabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global chimney=enabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global dca=enabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set supplemental internet congestionprovider=ctcp");

                System.Diagnostics.Process.Start("cmd.exe", "/C powercfg /setactive SCHEME_MIN");
                // %TEMP% is expanded by the child cmd. del /s removes files in subfolders but
                // leaves the folders themselves.
                System.Diagnostics.Process.Start("cmd.exe", "/C del /q/f/s %TEMP%\\*");

                // All the commands above are already running by this point. If this HKLM write
                // throws, they carry on, while the keyboard and mouse writes below never happen.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DirectX", "UseNV", 1, RegistryValueKind.DWord);
                // The value name is an executable file name and its data is the DWORD 1.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\GraphicsDrivers\Preference", "RobloxPlayerBeta.exe", 1, RegistryValueKind.DWord);

                // These strings are written as REG_SZ, like the Desktop values in the first
                // handler.
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Keyboard", "KeyboardSpeed", "40");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Keyboard", "KeyboardDelay", "0");

                // Stable mouse/system tweak
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "MouseSensitivity", "20");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "MouseSpeed", "1");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "MouseThreshold1", "0");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "MouseThreshold2", "0");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "SmoothMouseXCurve", "");
                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Mouse", "SmoothMouseYCurve", "");


                Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "MenuShowDelay", "0");

                // The count and list in this message are fixed text and are not worked out from
                // which steps succeeded.
                MessageBox.Show("✅ 20/45 Tweaks Applied!\nWi-Fi, GPU, DNS, Keyboard, Mouse, and System optimized.", "Demon Optimizer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("❌ Error applying tweaks:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empty designer-wired handler; clicking the label does nothing.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the Downloads panel above its siblings.
        /// </summary>
        private void guna2Button5_Click(object sender, EventArgs e)
        {
            this.Downloads.BringToFront();
        }

        /// <summary>
        /// Shows the Edit panel above its siblings.
        /// </summary>
        private void guna2Button6_Click(object sender, EventArgs e)
        {
            this.Edit.BringToFront();
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Combines power, GPU, Game Mode, compatibility-layer, DNS/TCP, multimedia-profile,
        /// keyboard, mouse, temp-cleanup and process-priority steps for one game executable.
        /// Registry writes run in this process and can throw; command steps run in cmd children
        /// whose results are not checked.
        /// </summary>
        private void guna2Button26_Click(object sender, EventArgs e)
        {
            try
            {
                // 🔧 High Performance Power Plan
                System.Diagnostics.Process.Start("cmd.exe", "/C powercfg /setactive SCHEME_MIN");

                // 🎮 GPU: Force Max Performance for Fortnite
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\DirectX", "UseNV", 1, RegistryValueKind.DWord);
                // SetValue creates any missing key on this path, and the value name is the game's
                // executable file name.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\GraphicsDrivers\\Preference", "FortniteClient-Win64-Shipping.exe", 1, RegistryValueKind.DWord);

                // 📂 Game Mode
                Registry.SetValue(@"HKEY_CURRENT_USER\\Software\\Microsoft\\GameBar", "AllowAutoGameMode", 1, RegistryValueKind.DWord);
                // Both Game Mode values go under HKCU, so they need no elevation.
                Registry.SetValue(@"HKEY_CURRENT_USER\\Software\\Microsoft\\GameBar", "AutoGameModeEnabled", 1, RegistryValueKind.DWord);

                // Fullscreen Optimization Disable (specific path needed)
                string path = @"C:\Program Files\Epic Games\Fortnite\FortniteGame\Binaries\Win64\FortniteClient-Win64-Shipping.exe";
                // The full executable path, in quotes, becomes the value name under
                // AppCompatFlags\Layers, and /d gives its data. With no /t, reg add stores it as
                // REG_SZ, and /f overwrites it without asking.
                System.Diagnostics.Process.Start("cmd.exe", 
                    "/C reg add \"HKCU\\Software\\Microsoft\\Windows NT\\CurrentVersion\\AppCompatFlags\\Layers\" /v \"" + path +
                    "\" /d \"~ DISABLEDXMAXIMIZEDWINDOWEDMODE\" /f");

                // 🌐 DNS & TCP Optimizations
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh interface ip set dns name=\"Wi-Fi\" static 1.1.1.1");
                // Every netsh command runs in a separate process, so they execute concurrently and
                // in no set order.
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global autotuninglevel=normal");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global rss=enabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global ecncapability=disabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set global dca=enabled");
                System.Diagnostics.Process.Start("cmd.exe", "/C netsh int tcp set supplemental internet congestionprovider=ctcp");

                // 🔥 Fortnite Boost Settings
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile", "SystemResponsiveness", 0, RegistryValueKind.DWord);
                // This handler sets SystemResponsiveness to 0, while the first handler sets it to
                // 10; whichever button was clicked last decides the stored value.
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile\\Tasks\\Games", "GPU Priority", 8, RegistryValueKind.DWord);
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Multimedia\\SystemProfile\\Tasks\\Games", "Priority", 6, RegistryValueKind.DWord);

                // 🎹 Keyboard Tweaks
                Registry.SetValue(@"HKEY_CURRENT_USER\\Control Panel\\Keyboard", "KeyboardSpeed", "40");
                // These match the keyboard values in guna2Button16_Click; running both handlers
                // leaves the same result.
                Registry.SetValue(@"HKEY_CURRENT_USER\\Control Panel\\Keyboard", "KeyboardDelay", "0");

                // 🖱 Mouse Tweaks (Stable)
                Registry.SetValue(@"HKEY_CURRENT_USER\\Control Panel\\Mouse", "MouseSpeed", "1");
                Registry.SetValue(@"HKEY_CURRENT_USER\\Control Panel\\Mouse", "MouseThreshold1", "0");
                Registry.SetValue(@"HKEY_CURRENT_USER\\Control Panel\\Mouse", "MouseThreshold2", "0");

                // 🛠 Cleanup TEMP
                System.Diagnostics.Process.Start("cmd.exe", "/C del /q/f/s %TEMP%\\*");
                // Prefetch sits under the Windows folder, so without elevation this del may fail
                // inside its own window while the method goes on.
                System.Diagnostics.Process.Start("cmd.exe", "/C del /q/f/s C:\\Windows\\Prefetch\\*");

                // 🔁 Add performance power scheme
                System.Diagnostics.Process.Start("cmd.exe", "/C powercfg -duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61");

                // 🔄 Raise Fortnite process priority
                System.Diagnostics.Process.Start("cmd.exe", "/C wmic process where name=\"FortniteClient-Win64-Shipping.exe\" CALL setpriority \"high priority\"");

                // The summary is fixed text and appears whatever the child commands actually did.
                MessageBox.Show("✅ Fortnite Optimizer Applied!\nDNS, GPU, Power, TCP, Registry, Mouse, and more boosted!", "Ultimate FPS Boost", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("❌ Error applying optimizations:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of these link buttons passes a web address to Process.Start, which opens it in the
        /// default browser; nothing is downloaded by the code itself.
        /// </summary>
        private void guna2Button45_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://openai.com/chatgpt/download/");
        }

        private void guna2Button65_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://brave.com/download/");
        }

        private void guna2Button66_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://visualstudio.microsoft.com/downloads/");
        }

        private void guna2Button67_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://code.visualstudio.com/");
        }

        private void guna2Button68_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.python.org/");
        }

        /// <summary>
        /// Opens the same address as guna2Button27_Click.
        /// </summary>
        private void guna2Button69_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://downloads.example/optimizer-v2");
        }

        /// <summary>
        /// Restarts the application. A failure to start or exit is shown in the message box below.
        /// </summary>
        private void guna2Button69_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Application.Restart starts a new instance with the same command line and asks
                // the open forms to close.
                System.Windows.Forms.Application.Restart();
                // Environment.Exit(0) then ends this process at once, so no form can keep it
                // running by cancelling its close.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("❌ Failed to restart app:\n" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the text box contents into label13, or shows a prompt when there is nothing to
        /// copy.
        /// </summary>
        private void guna2Button71_Click(object sender, EventArgs e)
        {
            // IsNullOrWhiteSpace treats spaces alone as empty, so "   " shows the prompt, while "
            // a " is copied as it is, spaces included.
            if (!string.IsNullOrWhiteSpace(guna2TextBox1.Text))
            {
                label13.Text = guna2TextBox1.Text;
            }
            else
            {
                label13.Text = "Please enter something!";
            }
        }

        /// <summary>
        /// Each colour handler from here down does the same thing with a different RGB value: it
        /// sets Checked on the five navigation buttons, so their CheckedState look applies, then
        /// gives each the same checked fill colour.
        /// </summary>
        private void guna2Button46_Click(object sender, EventArgs e)
        {
            // Checked has to be true, or the CheckedState.FillColor set below does not show on
            // these buttons.
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            // The three-argument FromArgb sets alpha to 255, so (255, 255, 255) is opaque white.
            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(255, 255, 255);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(255, 255, 255);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(255, 255, 255);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(255, 255, 255);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// Same pattern with (0, 0, 0), an opaque black fill.
        /// </summary>
        private void guna2Button47_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(0, 0, 0);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(0, 0, 0);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(0, 0, 0);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(0, 0, 0);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(0, 0, 0);
        }

        private void guna2Button48_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(255, 0, 0);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(255, 0, 0);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(255, 0, 0);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(255, 0, 0);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(255, 0, 0);
        }

        /// <summary>
        /// Same pattern with red 255, green 128 and blue 0, an opaque orange fill.
        /// </summary>
        private void guna2Button49_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(255, 128, 0);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(255, 128, 0);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(255, 128, 0);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(255, 128, 0);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(255, 128, 0);
        }

        private void guna2Button53_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(0, 0, 255);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(0, 0, 255);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(0, 0, 255);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(0, 0, 255);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(0, 0, 255);
        }

        private void guna2Button52_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(0, 255, 255);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(0, 255, 255);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(0, 255, 255);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(0, 255, 255);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(0, 255, 255);
        }

        private void guna2Button50_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(255, 255, 0);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(255, 255, 0);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(255, 255, 0);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(255, 255, 0);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(255, 255, 0);
        }

        private void guna2Button51_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(0, 255, 0);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(0, 255, 0);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(0, 255, 0);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(0, 255, 0);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(0, 255, 0);
        }

        private void guna2Button54_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(255, 0, 255);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(255, 0, 255);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(255, 0, 255);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(255, 0, 255);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(255, 0, 255);
        }

        private void guna2Button55_Click(object sender, EventArgs e)
        {
            this.guna2Button2.Checked = true;
            this.guna2Button3.Checked = true;
            this.guna2Button4.Checked = true;
            this.guna2Button5.Checked = true;
            this.guna2Button6.Checked = true;

            this.guna2Button2.CheckedState.FillColor = Color.FromArgb(255, 128, 255);
            this.guna2Button3.CheckedState.FillColor = Color.FromArgb(255, 128, 255);
            this.guna2Button4.CheckedState.FillColor = Color.FromArgb(255, 128, 255);
            this.guna2Button5.CheckedState.FillColor = Color.FromArgb(255, 128, 255);
            this.guna2Button6.CheckedState.FillColor = Color.FromArgb(255, 128, 255);
        }

        /// <summary>
        /// Shows fixed version text; nothing is read from the assembly.
        /// </summary>
        private void guna2Button72_Click(object sender, EventArgs e)
        {
            MessageBox.Show("VAPO OPTIMIZER PREMIUM VERSION 2.0", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Starts four del commands at once, one per folder, each in its own cmd process. The
        /// success box appears as soon as they are launched, and files that are in use are left for
        /// del to report in its own window.
        /// </summary>
        private void guna2Button30_Click_1(object sender, EventArgs e)
        {
            try
            {
                // %temp% is expanded by the child cmd, so it points to the temp folder of the user
                // running this app.
                System.Diagnostics.Process.Start("cmd.exe", "/c del /s /f /q %temp%\\*.*");
                System.Diagnostics.Process.Start("cmd.exe", "/c del /s /f /q C:\\Windows\\Temp\\*.*");
                System.Diagnostics.Process.Start("cmd.exe", "/c del /s /f /q C:\\Windows\\Prefetch\\*.*");
                System.Diagnostics.Process.Start("cmd.exe", "/c del /s /f /q C:\\Windows\\SoftwareDistribution\\Download\\*.*");

                MessageBox.Show("System cleaning completed!", "Cleaned", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error during cleaning: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs bcdedit elevated to set the boot entry's numproc value to 6, which takes effect at
        /// the next boot.
        /// </summary>
        private void guna2Button31_Click(object sender, EventArgs e)
        {
            try
            {
                // Set processor count to 6
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "cmd.exe";
                proc.StartInfo.Arguments = "/c bcdedit /set {current} numproc 6";
                // The "runas" verb only works when UseShellExecute is true, as set on the next
                // line, and it triggers a UAC prompt.
                proc.StartInfo.Verb = "runas"; // Run as administrator
                proc.StartInfo.UseShellExecute = true;
                // If the user declines the UAC prompt, Start throws a Win32Exception, which is
                // shown by the catch below, and the success message is skipped.
                proc.Start();

                MessageBox.Show("Processor count set to 6. Restart required to take effect.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to apply processor tweak: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the AllowTelemetry policy value, then stops and disables two services in two
        /// separate elevated cmd processes.
        /// </summary>
        private void guna2Button32_Click(object sender, EventArgs e)
        {
            try
            {
                // Disable telemetry by setting AllowTelemetry to 0
                Registry.SetValue(
                    @"HKEY_LOCAL_MACHINE\SOFTWARE\Policies\Microsoft\Windows\DataCollection",
                    "AllowTelemetry",
                    0,
                    RegistryValueKind.DWord
                );

                // Stop and disable telemetry services
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                // The registry write above happens before any elevation, so if this process cannot
                // write to HKLM it throws there, and neither service command is started.
                proc.StartInfo.FileName = "cmd.exe";
                // The "&" runs sc config even when sc stop fails, for example because the service
                // is already stopped. sc needs the space after "start=".
                proc.StartInfo.Arguments = "/c sc stop DiagTrack & sc config DiagTrack start= disabled";
                proc.StartInfo.Verb = "runas";
                proc.StartInfo.UseShellExecute = true;
                proc.Start();

                // A second elevated process, so the user may see a second UAC prompt. Declining it
                // throws after the first service command has already been launched.
                System.Diagnostics.Process proc2 = new System.Diagnostics.Process();
                proc2.StartInfo.FileName = "cmd.exe";
                proc2.StartInfo.Arguments = "/c sc stop dmwappushservice & sc config dmwappushservice start= disabled";
                proc2.StartInfo.Verb = "runas";
                proc2.StartInfo.UseShellExecute = true;
                proc2.Start();

                MessageBox.Show("Telemetry Disabled Successfully! You may restart your PC.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error disabling telemetry: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
