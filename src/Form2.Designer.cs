namespace VAPO_PREMIUM
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Games = new System.Windows.Forms.Panel();
            this.Downloads = new System.Windows.Forms.Panel();
            this.Edit = new System.Windows.Forms.Panel();
            this.guna2Button2 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button3 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button4 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button5 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button6 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button21 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button22 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button23 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button24 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button25 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button26 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button16 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button30 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button31 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button32 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button33 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button34 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button35 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button36 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button37 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button38 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button39 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button40 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button41 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button42 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button14 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button27 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button45 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button65 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button66 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button67 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button68 = new Guna.UI2.WinForms.Guna2Button();
            this.label14 = new System.Windows.Forms.Label();
            this.guna2TextBox1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2Button71 = new Guna.UI2.WinForms.Guna2Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.guna2Button46 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button47 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button48 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button49 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button50 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button51 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button52 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button53 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button54 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button55 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button72 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button69 = new Guna.UI2.WinForms.Guna2Button();
            this.panel1.SuspendLayout();
            this.Games.SuspendLayout();
            this.Downloads.SuspendLayout();
            this.Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.guna2Button2);
            this.panel1.Controls.Add(this.guna2Button3);
            this.panel1.Controls.Add(this.guna2Button4);
            this.panel1.Controls.Add(this.guna2Button5);
            this.panel1.Controls.Add(this.guna2Button6);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 480);
            // 
            // guna2Button2
            // 
            this.guna2Button2.Location = new System.Drawing.Point(10, 20);
            this.guna2Button2.Name = "guna2Button2";
            this.guna2Button2.Size = new System.Drawing.Size(140, 40);
            this.guna2Button2.Text = "VAPO PREMIUM";
            // 
            // guna2Button3
            // 
            this.guna2Button3.Location = new System.Drawing.Point(10, 70);
            this.guna2Button3.Name = "guna2Button3";
            this.guna2Button3.Size = new System.Drawing.Size(140, 40);
            this.guna2Button3.Text = "Home";
            // 
            // guna2Button4
            // 
            this.guna2Button4.Location = new System.Drawing.Point(10, 120);
            this.guna2Button4.Name = "guna2Button4";
            this.guna2Button4.Size = new System.Drawing.Size(140, 40);
            this.guna2Button4.Text = "Games";
            this.guna2Button4.Click += new System.EventHandler(this.guna2Button4_Click);
            // 
            // guna2Button5
            // 
            this.guna2Button5.Location = new System.Drawing.Point(10, 170);
            this.guna2Button5.Name = "guna2Button5";
            this.guna2Button5.Size = new System.Drawing.Size(140, 40);
            this.guna2Button5.Text = "Downloads";
            this.guna2Button5.Click += new System.EventHandler(this.guna2Button5_Click);
            // 
            // guna2Button6
            // 
            this.guna2Button6.Location = new System.Drawing.Point(10, 220);
            this.guna2Button6.Name = "guna2Button6";
            this.guna2Button6.Size = new System.Drawing.Size(140, 40);
            this.guna2Button6.Text = "Edit";
            this.guna2Button6.Click += new System.EventHandler(this.guna2Button6_Click);
            // 
            // Games
            // 
            this.Games.Controls.Add(this.guna2Button21);
            this.Games.Controls.Add(this.guna2Button22);
            this.Games.Controls.Add(this.guna2Button23);
            this.Games.Controls.Add(this.guna2Button24);
            this.Games.Controls.Add(this.guna2Button25);
            this.Games.Controls.Add(this.guna2Button26);
            this.Games.Controls.Add(this.guna2Button16);
            this.Games.Controls.Add(this.guna2Button30);
            this.Games.Controls.Add(this.guna2Button31);
            this.Games.Controls.Add(this.guna2Button32);
            this.Games.Controls.Add(this.guna2Button33);
            this.Games.Controls.Add(this.guna2Button34);
            this.Games.Controls.Add(this.guna2Button35);
            this.Games.Controls.Add(this.guna2Button36);
            this.Games.Controls.Add(this.guna2Button37);
            this.Games.Controls.Add(this.guna2Button38);
            this.Games.Controls.Add(this.guna2Button39);
            this.Games.Controls.Add(this.guna2Button40);
            this.Games.Controls.Add(this.guna2Button41);
            this.Games.Controls.Add(this.guna2Button42);
            this.Games.Controls.Add(this.guna2Button14);
            this.Games.Location = new System.Drawing.Point(160, 0);
            this.Games.Name = "Games";
            this.Games.Size = new System.Drawing.Size(640, 480);
            // 
            // guna2Button21
            // 
            this.guna2Button21.Location = new System.Drawing.Point(15, 15);
            this.guna2Button21.Name = "guna2Button21";
            this.guna2Button21.Size = new System.Drawing.Size(195, 40);
            this.guna2Button21.Text = "Fast Render";
            this.guna2Button21.Click += new System.EventHandler(this.guna2Button21_Click);
            // 
            // guna2Button22
            // 
            this.guna2Button22.Location = new System.Drawing.Point(220, 15);
            this.guna2Button22.Name = "guna2Button22";
            this.guna2Button22.Size = new System.Drawing.Size(195, 40);
            this.guna2Button22.Text = "NVIDIA Optimizer";
            this.guna2Button22.Click += new System.EventHandler(this.guna2Button22_Click);
            // 
            // guna2Button23
            // 
            this.guna2Button23.Location = new System.Drawing.Point(425, 15);
            this.guna2Button23.Name = "guna2Button23";
            this.guna2Button23.Size = new System.Drawing.Size(195, 40);
            this.guna2Button23.Text = "Intel GPU Optimizer";
            this.guna2Button23.Click += new System.EventHandler(this.guna2Button23_Click);
            // 
            // guna2Button24
            // 
            this.guna2Button24.Location = new System.Drawing.Point(15, 65);
            this.guna2Button24.Name = "guna2Button24";
            this.guna2Button24.Size = new System.Drawing.Size(195, 40);
            this.guna2Button24.Text = "AMD GPU Optimizer";
            this.guna2Button24.Click += new System.EventHandler(this.guna2Button24_Click);
            // 
            // guna2Button25
            // 
            this.guna2Button25.Location = new System.Drawing.Point(220, 65);
            this.guna2Button25.Name = "guna2Button25";
            this.guna2Button25.Size = new System.Drawing.Size(195, 40);
            this.guna2Button25.Text = "Disk Cleaner";
            this.guna2Button25.Click += new System.EventHandler(this.guna2Button25_Click);
            // 
            // guna2Button26
            // 
            this.guna2Button26.Location = new System.Drawing.Point(425, 65);
            this.guna2Button26.Name = "guna2Button26";
            this.guna2Button26.Size = new System.Drawing.Size(195, 40);
            this.guna2Button26.Text = "Fortnite Optimizer";
            this.guna2Button26.Click += new System.EventHandler(this.guna2Button26_Click);
            // 
            // guna2Button16
            // 
            this.guna2Button16.Location = new System.Drawing.Point(15, 115);
            this.guna2Button16.Name = "guna2Button16";
            this.guna2Button16.Size = new System.Drawing.Size(195, 40);
            this.guna2Button16.Text = "20/45 Tweaks";
            this.guna2Button16.Click += new System.EventHandler(this.guna2Button16_Click);
            // 
            // guna2Button30
            // 
            this.guna2Button30.Location = new System.Drawing.Point(220, 115);
            this.guna2Button30.Name = "guna2Button30";
            this.guna2Button30.Size = new System.Drawing.Size(195, 40);
            this.guna2Button30.Text = "Quick Clean";
            this.guna2Button30.Click += new System.EventHandler(this.guna2Button30_Click_1);
            // 
            // guna2Button31
            // 
            this.guna2Button31.Location = new System.Drawing.Point(425, 115);
            this.guna2Button31.Name = "guna2Button31";
            this.guna2Button31.Size = new System.Drawing.Size(195, 40);
            this.guna2Button31.Text = "Processor Count";
            this.guna2Button31.Click += new System.EventHandler(this.guna2Button31_Click);
            // 
            // guna2Button32
            // 
            this.guna2Button32.Location = new System.Drawing.Point(15, 165);
            this.guna2Button32.Name = "guna2Button32";
            this.guna2Button32.Size = new System.Drawing.Size(195, 40);
            this.guna2Button32.Text = "Disable Telemetry";
            this.guna2Button32.Click += new System.EventHandler(this.guna2Button32_Click);
            // 
            // guna2Button33
            // 
            this.guna2Button33.Location = new System.Drawing.Point(220, 165);
            this.guna2Button33.Name = "guna2Button33";
            this.guna2Button33.Size = new System.Drawing.Size(195, 40);
            this.guna2Button33.Text = "Stop Background Apps";
            this.guna2Button33.Click += new System.EventHandler(this.guna2Button33_Click);
            // 
            // guna2Button34
            // 
            this.guna2Button34.Location = new System.Drawing.Point(425, 165);
            this.guna2Button34.Name = "guna2Button34";
            this.guna2Button34.Size = new System.Drawing.Size(195, 40);
            this.guna2Button34.Text = "Remove Xbox";
            this.guna2Button34.Click += new System.EventHandler(this.guna2Button34_Click);
            // 
            // guna2Button35
            // 
            this.guna2Button35.Location = new System.Drawing.Point(15, 215);
            this.guna2Button35.Name = "guna2Button35";
            this.guna2Button35.Size = new System.Drawing.Size(195, 40);
            this.guna2Button35.Text = "Disable Copilot";
            this.guna2Button35.Click += new System.EventHandler(this.guna2Button35_Click);
            // 
            // guna2Button36
            // 
            this.guna2Button36.Location = new System.Drawing.Point(220, 215);
            this.guna2Button36.Name = "guna2Button36";
            this.guna2Button36.Size = new System.Drawing.Size(195, 40);
            this.guna2Button36.Text = "Remove Unwanted Apps";
            this.guna2Button36.Click += new System.EventHandler(this.guna2Button36_Click);
            // 
            // guna2Button37
            // 
            this.guna2Button37.Location = new System.Drawing.Point(425, 215);
            this.guna2Button37.Name = "guna2Button37";
            this.guna2Button37.Size = new System.Drawing.Size(195, 40);
            this.guna2Button37.Text = "Gaming Debloat";
            this.guna2Button37.Click += new System.EventHandler(this.guna2Button37_Click);
            // 
            // guna2Button38
            // 
            this.guna2Button38.Location = new System.Drawing.Point(15, 265);
            this.guna2Button38.Name = "guna2Button38";
            this.guna2Button38.Size = new System.Drawing.Size(195, 40);
            this.guna2Button38.Text = "System File Check";
            this.guna2Button38.Click += new System.EventHandler(this.guna2Button38_Click);
            // 
            // guna2Button39
            // 
            this.guna2Button39.Location = new System.Drawing.Point(220, 265);
            this.guna2Button39.Name = "guna2Button39";
            this.guna2Button39.Size = new System.Drawing.Size(195, 40);
            this.guna2Button39.Text = "Virus Scan";
            this.guna2Button39.Click += new System.EventHandler(this.guna2Button39_Click);
            // 
            // guna2Button40
            // 
            this.guna2Button40.Location = new System.Drawing.Point(425, 265);
            this.guna2Button40.Name = "guna2Button40";
            this.guna2Button40.Size = new System.Drawing.Size(195, 40);
            this.guna2Button40.Text = "DNS 1.1.1.1";
            this.guna2Button40.Click += new System.EventHandler(this.guna2Button40_Click);
            // 
            // guna2Button41
            // 
            this.guna2Button41.Location = new System.Drawing.Point(15, 315);
            this.guna2Button41.Name = "guna2Button41";
            this.guna2Button41.Size = new System.Drawing.Size(195, 40);
            this.guna2Button41.Text = "Junk Clean";
            this.guna2Button41.Click += new System.EventHandler(this.guna2Button41_Click);
            // 
            // guna2Button42
            // 
            this.guna2Button42.Location = new System.Drawing.Point(220, 315);
            this.guna2Button42.Name = "guna2Button42";
            this.guna2Button42.Size = new System.Drawing.Size(195, 40);
            this.guna2Button42.Text = "Spyware Scan";
            this.guna2Button42.Click += new System.EventHandler(this.guna2Button42_Click);
            // 
            // guna2Button14
            // 
            this.guna2Button14.Location = new System.Drawing.Point(425, 315);
            this.guna2Button14.Name = "guna2Button14";
            this.guna2Button14.Size = new System.Drawing.Size(195, 40);
            this.guna2Button14.Text = "Downloads";
            this.guna2Button14.Click += new System.EventHandler(this.guna2Button14_Click);
            // 
            // Downloads
            // 
            this.Downloads.Controls.Add(this.guna2Button27);
            this.Downloads.Controls.Add(this.guna2Button45);
            this.Downloads.Controls.Add(this.guna2Button65);
            this.Downloads.Controls.Add(this.guna2Button66);
            this.Downloads.Controls.Add(this.guna2Button67);
            this.Downloads.Controls.Add(this.guna2Button68);
            this.Downloads.Location = new System.Drawing.Point(160, 0);
            this.Downloads.Name = "Downloads";
            this.Downloads.Size = new System.Drawing.Size(640, 480);
            // 
            // guna2Button27
            // 
            this.guna2Button27.Location = new System.Drawing.Point(15, 15);
            this.guna2Button27.Name = "guna2Button27";
            this.guna2Button27.Size = new System.Drawing.Size(195, 40);
            this.guna2Button27.Text = "Optimizer V2";
            this.guna2Button27.Click += new System.EventHandler(this.guna2Button27_Click);
            // 
            // guna2Button45
            // 
            this.guna2Button45.Location = new System.Drawing.Point(220, 15);
            this.guna2Button45.Name = "guna2Button45";
            this.guna2Button45.Size = new System.Drawing.Size(195, 40);
            this.guna2Button45.Text = "ChatGPT";
            this.guna2Button45.Click += new System.EventHandler(this.guna2Button45_Click);
            // 
            // guna2Button65
            // 
            this.guna2Button65.Location = new System.Drawing.Point(425, 15);
            this.guna2Button65.Name = "guna2Button65";
            this.guna2Button65.Size = new System.Drawing.Size(195, 40);
            this.guna2Button65.Text = "Brave";
            this.guna2Button65.Click += new System.EventHandler(this.guna2Button65_Click);
            // 
            // guna2Button66
            // 
            this.guna2Button66.Location = new System.Drawing.Point(15, 65);
            this.guna2Button66.Name = "guna2Button66";
            this.guna2Button66.Size = new System.Drawing.Size(195, 40);
            this.guna2Button66.Text = "Visual Studio";
            this.guna2Button66.Click += new System.EventHandler(this.guna2Button66_Click);
            // 
            // guna2Button67
            // 
            this.guna2Button67.Location = new System.Drawing.Point(220, 65);
            this.guna2Button67.Name = "guna2Button67";
            this.guna2Button67.Size = new System.Drawing.Size(195, 40);
            this.guna2Button67.Text = "VS Code";
            this.guna2Button67.Click += new System.EventHandler(this.guna2Button67_Click);
            // 
            // guna2Button68
            // 
            this.guna2Button68.Location = new System.Drawing.Point(425, 65);
            this.guna2Button68.Name = "guna2Button68";
            this.guna2Button68.Size = new System.Drawing.Size(195, 40);
            this.guna2Button68.Text = "Python";
            this.guna2Button68.Click += new System.EventHandler(this.guna2Button68_Click);
            // 
            // Edit
            // 
            this.Edit.Controls.Add(this.label14);
            this.Edit.Controls.Add(this.guna2TextBox1);
            this.Edit.Controls.Add(this.guna2Button71);
            this.Edit.Controls.Add(this.label13);
            this.Edit.Controls.Add(this.label11);
            this.Edit.Controls.Add(this.guna2Button46);
            this.Edit.Controls.Add(this.guna2Button47);
            this.Edit.Controls.Add(this.guna2Button48);
            this.Edit.Controls.Add(this.guna2Button49);
            this.Edit.Controls.Add(this.guna2Button50);
            this.Edit.Controls.Add(this.guna2Button51);
            this.Edit.Controls.Add(this.guna2Button52);
            this.Edit.Controls.Add(this.guna2Button53);
            this.Edit.Controls.Add(this.guna2Button54);
            this.Edit.Controls.Add(this.guna2Button55);
            this.Edit.Controls.Add(this.guna2Button72);
            this.Edit.Controls.Add(this.guna2Button69);
            this.Edit.Location = new System.Drawing.Point(160, 0);
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(640, 480);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(15, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(300, 20);
            this.label14.Text = "Your text";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // guna2TextBox1
            // 
            this.guna2TextBox1.Location = new System.Drawing.Point(15, 40);
            this.guna2TextBox1.Name = "guna2TextBox1";
            this.guna2TextBox1.Size = new System.Drawing.Size(300, 23);
            // 
            // guna2Button71
            // 
            this.guna2Button71.Location = new System.Drawing.Point(325, 36);
            this.guna2Button71.Name = "guna2Button71";
            this.guna2Button71.Size = new System.Drawing.Size(120, 30);
            this.guna2Button71.Text = "Show Text";
            this.guna2Button71.Click += new System.EventHandler(this.guna2Button71_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(15, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(430, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(300, 20);
            this.label11.Text = "Menu colour";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // guna2Button46
            // 
            this.guna2Button46.Location = new System.Drawing.Point(15, 135);
            this.guna2Button46.Name = "guna2Button46";
            this.guna2Button46.Size = new System.Drawing.Size(110, 35);
            this.guna2Button46.Text = "White";
            this.guna2Button46.Click += new System.EventHandler(this.guna2Button46_Click);
            // 
            // guna2Button47
            // 
            this.guna2Button47.Location = new System.Drawing.Point(135, 135);
            this.guna2Button47.Name = "guna2Button47";
            this.guna2Button47.Size = new System.Drawing.Size(110, 35);
            this.guna2Button47.Text = "Black";
            this.guna2Button47.Click += new System.EventHandler(this.guna2Button47_Click);
            // 
            // guna2Button48
            // 
            this.guna2Button48.Location = new System.Drawing.Point(255, 135);
            this.guna2Button48.Name = "guna2Button48";
            this.guna2Button48.Size = new System.Drawing.Size(110, 35);
            this.guna2Button48.Text = "Red";
            this.guna2Button48.Click += new System.EventHandler(this.guna2Button48_Click);
            // 
            // guna2Button49
            // 
            this.guna2Button49.Location = new System.Drawing.Point(375, 135);
            this.guna2Button49.Name = "guna2Button49";
            this.guna2Button49.Size = new System.Drawing.Size(110, 35);
            this.guna2Button49.Text = "Orange";
            this.guna2Button49.Click += new System.EventHandler(this.guna2Button49_Click);
            // 
            // guna2Button50
            // 
            this.guna2Button50.Location = new System.Drawing.Point(495, 135);
            this.guna2Button50.Name = "guna2Button50";
            this.guna2Button50.Size = new System.Drawing.Size(110, 35);
            this.guna2Button50.Text = "Yellow";
            this.guna2Button50.Click += new System.EventHandler(this.guna2Button50_Click);
            // 
            // guna2Button51
            // 
            this.guna2Button51.Location = new System.Drawing.Point(15, 180);
            this.guna2Button51.Name = "guna2Button51";
            this.guna2Button51.Size = new System.Drawing.Size(110, 35);
            this.guna2Button51.Text = "Green";
            this.guna2Button51.Click += new System.EventHandler(this.guna2Button51_Click);
            // 
            // guna2Button52
            // 
            this.guna2Button52.Location = new System.Drawing.Point(135, 180);
            this.guna2Button52.Name = "guna2Button52";
            this.guna2Button52.Size = new System.Drawing.Size(110, 35);
            this.guna2Button52.Text = "Cyan";
            this.guna2Button52.Click += new System.EventHandler(this.guna2Button52_Click);
            // 
            // guna2Button53
            // 
            this.guna2Button53.Location = new System.Drawing.Point(255, 180);
            this.guna2Button53.Name = "guna2Button53";
            this.guna2Button53.Size = new System.Drawing.Size(110, 35);
            this.guna2Button53.Text = "Blue";
            this.guna2Button53.Click += new System.EventHandler(this.guna2Button53_Click);
            // 
            // guna2Button54
            // 
            this.guna2Button54.Location = new System.Drawing.Point(375, 180);
            this.guna2Button54.Name = "guna2Button54";
            this.guna2Button54.Size = new System.Drawing.Size(110, 35);
            this.guna2Button54.Text = "Magenta";
            this.guna2Button54.Click += new System.EventHandler(this.guna2Button54_Click);
            // 
            // guna2Button55
            // 
            this.guna2Button55.Location = new System.Drawing.Point(495, 180);
            this.guna2Button55.Name = "guna2Button55";
            this.guna2Button55.Size = new System.Drawing.Size(110, 35);
            this.guna2Button55.Text = "Pink";
            this.guna2Button55.Click += new System.EventHandler(this.guna2Button55_Click);
            // 
            // guna2Button72
            // 
            this.guna2Button72.Location = new System.Drawing.Point(15, 240);
            this.guna2Button72.Name = "guna2Button72";
            this.guna2Button72.Size = new System.Drawing.Size(110, 35);
            this.guna2Button72.Text = "About";
            this.guna2Button72.Click += new System.EventHandler(this.guna2Button72_Click);
            // 
            // guna2Button69
            // 
            this.guna2Button69.Location = new System.Drawing.Point(135, 240);
            this.guna2Button69.Name = "guna2Button69";
            this.guna2Button69.Size = new System.Drawing.Size(110, 35);
            this.guna2Button69.Text = "Restart";
            this.guna2Button69.Click += new System.EventHandler(this.guna2Button69_Click_1);
            // 
            // Form2
            // 
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.Games);
            this.Controls.Add(this.Downloads);
            this.Controls.Add(this.Edit);
            this.Controls.Add(this.panel1);
            this.Name = "Form2";
            this.Text = "VAPO PREMIUM";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.panel1.ResumeLayout(false);
            this.Games.ResumeLayout(false);
            this.Downloads.ResumeLayout(false);
            this.Edit.ResumeLayout(false);
            this.Edit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Games;
        private System.Windows.Forms.Panel Downloads;
        private System.Windows.Forms.Panel Edit;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private Guna.UI2.WinForms.Guna2Button guna2Button3;
        private Guna.UI2.WinForms.Guna2Button guna2Button4;
        private Guna.UI2.WinForms.Guna2Button guna2Button5;
        private Guna.UI2.WinForms.Guna2Button guna2Button6;
        private Guna.UI2.WinForms.Guna2Button guna2Button21;
        private Guna.UI2.WinForms.Guna2Button guna2Button22;
        private Guna.UI2.WinForms.Guna2Button guna2Button23;
        private Guna.UI2.WinForms.Guna2Button guna2Button24;
        private Guna.UI2.WinForms.Guna2Button guna2Button25;
        private Guna.UI2.WinForms.Guna2Button guna2Button26;
        private Guna.UI2.WinForms.Guna2Button guna2Button16;
        private Guna.UI2.WinForms.Guna2Button guna2Button30;
        private Guna.UI2.WinForms.Guna2Button guna2Button31;
        private Guna.UI2.WinForms.Guna2Button guna2Button32;
        private Guna.UI2.WinForms.Guna2Button guna2Button33;
        private Guna.UI2.WinForms.Guna2Button guna2Button34;
        private Guna.UI2.WinForms.Guna2Button guna2Button35;
        private Guna.UI2.WinForms.Guna2Button guna2Button36;
        private Guna.UI2.WinForms.Guna2Button guna2Button37;
        private Guna.UI2.WinForms.Guna2Button guna2Button38;
        private Guna.UI2.WinForms.Guna2Button guna2Button39;
        private Guna.UI2.WinForms.Guna2Button guna2Button40;
        private Guna.UI2.WinForms.Guna2Button guna2Button41;
        private Guna.UI2.WinForms.Guna2Button guna2Button42;
        private Guna.UI2.WinForms.Guna2Button guna2Button14;
        private Guna.UI2.WinForms.Guna2Button guna2Button27;
        private Guna.UI2.WinForms.Guna2Button guna2Button45;
        private Guna.UI2.WinForms.Guna2Button guna2Button65;
        private Guna.UI2.WinForms.Guna2Button guna2Button66;
        private Guna.UI2.WinForms.Guna2Button guna2Button67;
        private Guna.UI2.WinForms.Guna2Button guna2Button68;
        private System.Windows.Forms.Label label14;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox1;
        private Guna.UI2.WinForms.Guna2Button guna2Button71;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private Guna.UI2.WinForms.Guna2Button guna2Button46;
        private Guna.UI2.WinForms.Guna2Button guna2Button47;
        private Guna.UI2.WinForms.Guna2Button guna2Button48;
        private Guna.UI2.WinForms.Guna2Button guna2Button49;
        private Guna.UI2.WinForms.Guna2Button guna2Button50;
        private Guna.UI2.WinForms.Guna2Button guna2Button51;
        private Guna.UI2.WinForms.Guna2Button guna2Button52;
        private Guna.UI2.WinForms.Guna2Button guna2Button53;
        private Guna.UI2.WinForms.Guna2Button guna2Button54;
        private Guna.UI2.WinForms.Guna2Button guna2Button55;
        private Guna.UI2.WinForms.Guna2Button guna2Button72;
        private Guna.UI2.WinForms.Guna2Button guna2Button69;
    }
}
