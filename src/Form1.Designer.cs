namespace DorveFen
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            serialPort1 = new System.IO.Ports.SerialPort(components);
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            CtrlTypeCheckBox = new System.Windows.Forms.CheckBox();
            DownButton = new System.Windows.Forms.Button();
            button_light = new System.Windows.Forms.Button();
            UpButton = new System.Windows.Forms.Button();
            StopButton_ctrl = new System.Windows.Forms.Button();
            LeftButton = new System.Windows.Forms.Button();
            BackButton = new System.Windows.Forms.Button();
            RightButton = new System.Windows.Forms.Button();
            FrontButton = new System.Windows.Forms.Button();
            tabPage2 = new System.Windows.Forms.TabPage();
            DeviceResetutton = new System.Windows.Forms.Button();
            checkBox2 = new System.Windows.Forms.CheckBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            radioButton_Deflate = new System.Windows.Forms.RadioButton();
            radioButton_hold = new System.Windows.Forms.RadioButton();
            radioButton_Inflate = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label_det = new System.Windows.Forms.Label();
            label_sp = new System.Windows.Forms.Label();
            DirectionTrackBar = new System.Windows.Forms.TrackBar();
            label1 = new System.Windows.Forms.Label();
            SpeedTrackBar = new System.Windows.Forms.TrackBar();
            SpeedLabel = new System.Windows.Forms.Label();
            label_ctrl = new System.Windows.Forms.Label();
            StopButton = new System.Windows.Forms.Button();
            StartButton = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label_mr = new System.Windows.Forms.Label();
            label_ml = new System.Windows.Forms.Label();
            label_sr = new System.Windows.Forms.Label();
            label_sl = new System.Windows.Forms.Label();
            MotorTrackBar_r = new System.Windows.Forms.TrackBar();
            label4 = new System.Windows.Forms.Label();
            steerTrackBar_r = new System.Windows.Forms.TrackBar();
            label5 = new System.Windows.Forms.Label();
            MotorTrackBar_l = new System.Windows.Forms.TrackBar();
            label3 = new System.Windows.Forms.Label();
            steerTrackBar_l = new System.Windows.Forms.TrackBar();
            label2 = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            groupBox11 = new System.Windows.Forms.GroupBox();
            progressBar = new System.Windows.Forms.ProgressBar();
            label11 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            textBox_path = new System.Windows.Forms.TextBox();
            button_Upload = new System.Windows.Forms.Button();
            comboBox1 = new System.Windows.Forms.ComboBox();
            button_path = new System.Windows.Forms.Button();
            groupBox4 = new System.Windows.Forms.GroupBox();
            TraiFinOffsetLable = new System.Windows.Forms.Label();
            TraiFinResetButton = new System.Windows.Forms.Button();
            TraiFinOffsetSetButton = new System.Windows.Forms.Button();
            TraiFinOffsetTrackBar = new System.Windows.Forms.TrackBar();
            groupBox7 = new System.Windows.Forms.GroupBox();
            label_gyro_sensor = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            panel_Sensor = new System.Windows.Forms.Panel();
            label_Sensor = new System.Windows.Forms.Label();
            label1_accel_sensor = new System.Windows.Forms.Label();
            label_Temp_Sensor = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            label39 = new System.Windows.Forms.Label();
            panel_head = new System.Windows.Forms.Panel();
            label_Head = new System.Windows.Forms.Label();
            label_temp_head = new System.Windows.Forms.Label();
            label_humidity_head = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label_servo_r = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label_motor_r = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label_servo_l = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label_motor_l = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            panel_ServoMotor = new System.Windows.Forms.Panel();
            label_ServoMotor = new System.Windows.Forms.Label();
            label_temp_sm = new System.Windows.Forms.Label();
            label_humidity_sm = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label_electric = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label_speed = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label_Direction = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            panel_tail = new System.Windows.Forms.Panel();
            label1_Tail = new System.Windows.Forms.Label();
            label_temp_tail = new System.Windows.Forms.Label();
            label_humidity_tail = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            MJPEG_Player = new AForge.Controls.VideoSourcePlayer();
            checkBox1 = new System.Windows.Forms.CheckBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            label19 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label_diving = new System.Windows.Forms.Label();
            label_state_diving = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            groupBox10 = new System.Windows.Forms.GroupBox();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            button_Reboot = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DirectionTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SpeedTrackBar).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MotorTrackBar_r).BeginInit();
            ((System.ComponentModel.ISupportInitialize)steerTrackBar_r).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MotorTrackBar_l).BeginInit();
            ((System.ComponentModel.ISupportInitialize)steerTrackBar_l).BeginInit();
            tabPage3.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TraiFinOffsetTrackBar).BeginInit();
            groupBox7.SuspendLayout();
            panel_Sensor.SuspendLayout();
            groupBox6.SuspendLayout();
            panel_head.SuspendLayout();
            groupBox5.SuspendLayout();
            panel_ServoMotor.SuspendLayout();
            groupBox3.SuspendLayout();
            panel_tail.SuspendLayout();
            groupBox9.SuspendLayout();
            panel2.SuspendLayout();
            groupBox10.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(label9);
            panel1.Location = new System.Drawing.Point(1091, 13);
            panel1.Margin = new System.Windows.Forms.Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(48, 39);
            panel1.TabIndex = 25;
            panel1.Visible = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label9.ForeColor = System.Drawing.Color.Lime;
            label9.Location = new System.Drawing.Point(4, 7);
            label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(26, 18);
            label9.TabIndex = 0;
            label9.Text = "●";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            tabControl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tabControl1.Location = new System.Drawing.Point(12, 12);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(578, 798);
            tabControl1.TabIndex = 26;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage1.Controls.Add(CtrlTypeCheckBox);
            tabPage1.Controls.Add(DownButton);
            tabPage1.Controls.Add(button_light);
            tabPage1.Controls.Add(UpButton);
            tabPage1.Controls.Add(StopButton_ctrl);
            tabPage1.Controls.Add(LeftButton);
            tabPage1.Controls.Add(BackButton);
            tabPage1.Controls.Add(RightButton);
            tabPage1.Controls.Add(FrontButton);
            tabPage1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tabPage1.Location = new System.Drawing.Point(4, 31);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(570, 763);
            tabPage1.TabIndex = 2;
            tabPage1.Text = "控制";
            // 
            // CtrlTypeCheckBox
            // 
            CtrlTypeCheckBox.AutoSize = true;
            CtrlTypeCheckBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            CtrlTypeCheckBox.Location = new System.Drawing.Point(20, 204);
            CtrlTypeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            CtrlTypeCheckBox.Name = "CtrlTypeCheckBox";
            CtrlTypeCheckBox.Size = new System.Drawing.Size(120, 25);
            CtrlTypeCheckBox.TabIndex = 28;
            CtrlTypeCheckBox.Text = "混合推进";
            CtrlTypeCheckBox.UseVisualStyleBackColor = true;
            CtrlTypeCheckBox.CheckedChanged += CtrlTypeCheckBox_CheckedChanged;
            // 
            // DownButton
            // 
            DownButton.BackColor = System.Drawing.SystemColors.Control;
            DownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DownButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DownButton.Location = new System.Drawing.Point(188, 426);
            DownButton.Name = "DownButton";
            DownButton.Size = new System.Drawing.Size(144, 63);
            DownButton.TabIndex = 27;
            DownButton.Text = "下降";
            DownButton.UseVisualStyleBackColor = false;
            DownButton.Click += DownButton_Click;
            // 
            // button_light
            // 
            button_light.BackColor = System.Drawing.SystemColors.Control;
            button_light.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_light.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button_light.ForeColor = System.Drawing.SystemColors.ControlText;
            button_light.Location = new System.Drawing.Point(20, 25);
            button_light.Margin = new System.Windows.Forms.Padding(4);
            button_light.Name = "button_light";
            button_light.Size = new System.Drawing.Size(148, 82);
            button_light.TabIndex = 32;
            button_light.Text = "开灯";
            button_light.UseVisualStyleBackColor = false;
            button_light.Click += button_light_Click;
            // 
            // UpButton
            // 
            UpButton.BackColor = System.Drawing.SystemColors.Control;
            UpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            UpButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            UpButton.Location = new System.Drawing.Point(188, 264);
            UpButton.Name = "UpButton";
            UpButton.Size = new System.Drawing.Size(144, 55);
            UpButton.TabIndex = 26;
            UpButton.Text = "上升";
            UpButton.UseVisualStyleBackColor = false;
            UpButton.Click += UpButton_Click;
            // 
            // StopButton_ctrl
            // 
            StopButton_ctrl.BackColor = System.Drawing.SystemColors.Control;
            StopButton_ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            StopButton_ctrl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            StopButton_ctrl.Location = new System.Drawing.Point(188, 342);
            StopButton_ctrl.Name = "StopButton_ctrl";
            StopButton_ctrl.Size = new System.Drawing.Size(144, 62);
            StopButton_ctrl.TabIndex = 25;
            StopButton_ctrl.Text = "停止";
            StopButton_ctrl.UseVisualStyleBackColor = false;
            StopButton_ctrl.Click += StopButton_ctrl_Click;
            // 
            // LeftButton
            // 
            LeftButton.BackColor = System.Drawing.SystemColors.Control;
            LeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LeftButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            LeftButton.Location = new System.Drawing.Point(24, 325);
            LeftButton.Name = "LeftButton";
            LeftButton.Size = new System.Drawing.Size(144, 96);
            LeftButton.TabIndex = 24;
            LeftButton.Text = "左转";
            LeftButton.UseVisualStyleBackColor = false;
            LeftButton.Click += LeftButton_Click;
            // 
            // BackButton
            // 
            BackButton.BackColor = System.Drawing.SystemColors.Control;
            BackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BackButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BackButton.Location = new System.Drawing.Point(188, 510);
            BackButton.Name = "BackButton";
            BackButton.Size = new System.Drawing.Size(144, 96);
            BackButton.TabIndex = 23;
            BackButton.Text = "后退";
            BackButton.UseVisualStyleBackColor = false;
            BackButton.Click += BackButton_Click;
            // 
            // RightButton
            // 
            RightButton.BackColor = System.Drawing.SystemColors.Control;
            RightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            RightButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            RightButton.Location = new System.Drawing.Point(350, 325);
            RightButton.Name = "RightButton";
            RightButton.Size = new System.Drawing.Size(144, 96);
            RightButton.TabIndex = 22;
            RightButton.Text = "右转";
            RightButton.UseVisualStyleBackColor = false;
            RightButton.Click += RightButton_Click;
            // 
            // FrontButton
            // 
            FrontButton.BackColor = System.Drawing.SystemColors.Control;
            FrontButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            FrontButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            FrontButton.Location = new System.Drawing.Point(188, 148);
            FrontButton.Name = "FrontButton";
            FrontButton.Size = new System.Drawing.Size(144, 96);
            FrontButton.TabIndex = 21;
            FrontButton.Text = "前进";
            FrontButton.UseVisualStyleBackColor = false;
            FrontButton.Click += FrontButton_Click;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage2.Controls.Add(DeviceResetutton);
            tabPage2.Controls.Add(checkBox2);
            tabPage2.Controls.Add(groupBox8);
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Controls.Add(label_ctrl);
            tabPage2.Controls.Add(StopButton);
            tabPage2.Controls.Add(StartButton);
            tabPage2.Controls.Add(groupBox2);
            tabPage2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tabPage2.Location = new System.Drawing.Point(4, 31);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(570, 763);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "测试";
            tabPage2.Click += tabPage2_Click;
            // 
            // DeviceResetutton
            // 
            DeviceResetutton.BackColor = System.Drawing.SystemColors.Control;
            DeviceResetutton.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            DeviceResetutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DeviceResetutton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DeviceResetutton.ForeColor = System.Drawing.SystemColors.ControlText;
            DeviceResetutton.Location = new System.Drawing.Point(384, 606);
            DeviceResetutton.Margin = new System.Windows.Forms.Padding(4);
            DeviceResetutton.Name = "DeviceResetutton";
            DeviceResetutton.Size = new System.Drawing.Size(165, 136);
            DeviceResetutton.TabIndex = 33;
            DeviceResetutton.Text = "复位";
            DeviceResetutton.UseVisualStyleBackColor = false;
            DeviceResetutton.Click += DeviceResetutton_Click;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox2.Location = new System.Drawing.Point(15, 546);
            checkBox2.Margin = new System.Windows.Forms.Padding(4);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(120, 25);
            checkBox2.TabIndex = 32;
            checkBox2.Text = "循环检测";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += checkBox2_CheckedChanged;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(radioButton_Deflate);
            groupBox8.Controls.Add(radioButton_hold);
            groupBox8.Controls.Add(radioButton_Inflate);
            groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox8.Location = new System.Drawing.Point(7, 417);
            groupBox8.Margin = new System.Windows.Forms.Padding(4);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new System.Windows.Forms.Padding(4);
            groupBox8.Size = new System.Drawing.Size(545, 82);
            groupBox8.TabIndex = 31;
            groupBox8.TabStop = false;
            groupBox8.Text = "浮力舱";
            // 
            // radioButton_Deflate
            // 
            radioButton_Deflate.AutoSize = true;
            radioButton_Deflate.Checked = true;
            radioButton_Deflate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            radioButton_Deflate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            radioButton_Deflate.Location = new System.Drawing.Point(272, 28);
            radioButton_Deflate.Name = "radioButton_Deflate";
            radioButton_Deflate.Size = new System.Drawing.Size(75, 25);
            radioButton_Deflate.TabIndex = 2;
            radioButton_Deflate.TabStop = true;
            radioButton_Deflate.Text = "放气";
            radioButton_Deflate.UseVisualStyleBackColor = true;
            radioButton_Deflate.CheckedChanged += radioButton_Deflate_CheckedChanged;
            // 
            // radioButton_hold
            // 
            radioButton_hold.AutoSize = true;
            radioButton_hold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            radioButton_hold.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            radioButton_hold.ForeColor = System.Drawing.SystemColors.MenuText;
            radioButton_hold.Location = new System.Drawing.Point(17, 28);
            radioButton_hold.Name = "radioButton_hold";
            radioButton_hold.Size = new System.Drawing.Size(75, 25);
            radioButton_hold.TabIndex = 1;
            radioButton_hold.Text = "保持";
            radioButton_hold.UseVisualStyleBackColor = true;
            radioButton_hold.CheckedChanged += radioButton_hold_CheckedChanged;
            // 
            // radioButton_Inflate
            // 
            radioButton_Inflate.AutoSize = true;
            radioButton_Inflate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            radioButton_Inflate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            radioButton_Inflate.Location = new System.Drawing.Point(146, 28);
            radioButton_Inflate.Name = "radioButton_Inflate";
            radioButton_Inflate.Size = new System.Drawing.Size(75, 25);
            radioButton_Inflate.TabIndex = 0;
            radioButton_Inflate.Text = "充气";
            radioButton_Inflate.UseVisualStyleBackColor = true;
            radioButton_Inflate.CheckedChanged += radioButton_Inflate_CheckedChanged;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label_det);
            groupBox1.Controls.Add(label_sp);
            groupBox1.Controls.Add(DirectionTrackBar);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(SpeedTrackBar);
            groupBox1.Controls.Add(SpeedLabel);
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new System.Drawing.Point(7, 49);
            groupBox1.Margin = new System.Windows.Forms.Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4);
            groupBox1.Size = new System.Drawing.Size(545, 112);
            groupBox1.TabIndex = 30;
            groupBox1.TabStop = false;
            groupBox1.Text = "摆动推进舱";
            // 
            // label_det
            // 
            label_det.AutoSize = true;
            label_det.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_det.Location = new System.Drawing.Point(500, 37);
            label_det.Name = "label_det";
            label_det.Size = new System.Drawing.Size(21, 21);
            label_det.TabIndex = 16;
            label_det.Text = "7";
            // 
            // label_sp
            // 
            label_sp.AutoSize = true;
            label_sp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_sp.Location = new System.Drawing.Point(226, 28);
            label_sp.Name = "label_sp";
            label_sp.Size = new System.Drawing.Size(21, 21);
            label_sp.TabIndex = 15;
            label_sp.Text = "0";
            // 
            // DirectionTrackBar
            // 
            DirectionTrackBar.Location = new System.Drawing.Point(352, 27);
            DirectionTrackBar.Margin = new System.Windows.Forms.Padding(4);
            DirectionTrackBar.Maximum = 14;
            DirectionTrackBar.Name = "DirectionTrackBar";
            DirectionTrackBar.Size = new System.Drawing.Size(141, 69);
            DirectionTrackBar.TabIndex = 8;
            DirectionTrackBar.Value = 7;
            DirectionTrackBar.Scroll += DirectionTrackBar_Scroll;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = System.Drawing.SystemColors.MenuText;
            label1.Location = new System.Drawing.Point(292, 27);
            label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 21);
            label1.TabIndex = 7;
            label1.Text = "方向:";
            // 
            // SpeedTrackBar
            // 
            SpeedTrackBar.Location = new System.Drawing.Point(65, 26);
            SpeedTrackBar.Margin = new System.Windows.Forms.Padding(4);
            SpeedTrackBar.Maximum = 15;
            SpeedTrackBar.Name = "SpeedTrackBar";
            SpeedTrackBar.Size = new System.Drawing.Size(154, 69);
            SpeedTrackBar.TabIndex = 5;
            SpeedTrackBar.Scroll += SpeedTrackBar_Scroll;
            // 
            // SpeedLabel
            // 
            SpeedLabel.AutoSize = true;
            SpeedLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            SpeedLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            SpeedLabel.Location = new System.Drawing.Point(10, 26);
            SpeedLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            SpeedLabel.Name = "SpeedLabel";
            SpeedLabel.Size = new System.Drawing.Size(63, 21);
            SpeedLabel.TabIndex = 3;
            SpeedLabel.Text = "速度:";
            // 
            // label_ctrl
            // 
            label_ctrl.AutoSize = true;
            label_ctrl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_ctrl.Location = new System.Drawing.Point(176, 548);
            label_ctrl.Name = "label_ctrl";
            label_ctrl.Size = new System.Drawing.Size(226, 21);
            label_ctrl.TabIndex = 29;
            label_ctrl.Text = "控制量：0-7-7-7-7-7 ";
            // 
            // StopButton
            // 
            StopButton.BackColor = System.Drawing.SystemColors.Control;
            StopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            StopButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            StopButton.ForeColor = System.Drawing.SystemColors.ControlText;
            StopButton.Location = new System.Drawing.Point(201, 606);
            StopButton.Margin = new System.Windows.Forms.Padding(4);
            StopButton.Name = "StopButton";
            StopButton.Size = new System.Drawing.Size(164, 136);
            StopButton.TabIndex = 28;
            StopButton.Text = "停止";
            StopButton.UseVisualStyleBackColor = false;
            StopButton.Click += StopButton_Click_1;
            // 
            // StartButton
            // 
            StartButton.BackColor = System.Drawing.SystemColors.Control;
            StartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            StartButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            StartButton.ForeColor = System.Drawing.SystemColors.ControlText;
            StartButton.Location = new System.Drawing.Point(15, 606);
            StartButton.Margin = new System.Windows.Forms.Padding(4);
            StartButton.Name = "StartButton";
            StartButton.Size = new System.Drawing.Size(164, 136);
            StartButton.TabIndex = 27;
            StartButton.Text = "启动";
            StartButton.UseVisualStyleBackColor = false;
            StartButton.Click += StartButton_Click_1;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label_mr);
            groupBox2.Controls.Add(label_ml);
            groupBox2.Controls.Add(label_sr);
            groupBox2.Controls.Add(label_sl);
            groupBox2.Controls.Add(MotorTrackBar_r);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(steerTrackBar_r);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(MotorTrackBar_l);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(steerTrackBar_l);
            groupBox2.Controls.Add(label2);
            groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox2.Location = new System.Drawing.Point(4, 196);
            groupBox2.Margin = new System.Windows.Forms.Padding(4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(4);
            groupBox2.Size = new System.Drawing.Size(545, 177);
            groupBox2.TabIndex = 25;
            groupBox2.TabStop = false;
            groupBox2.Text = "螺旋桨推进舱";
            // 
            // label_mr
            // 
            label_mr.AutoSize = true;
            label_mr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_mr.Location = new System.Drawing.Point(515, 100);
            label_mr.Name = "label_mr";
            label_mr.Size = new System.Drawing.Size(21, 21);
            label_mr.TabIndex = 17;
            label_mr.Text = "7";
            // 
            // label_ml
            // 
            label_ml.AutoSize = true;
            label_ml.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_ml.Location = new System.Drawing.Point(515, 28);
            label_ml.Name = "label_ml";
            label_ml.Size = new System.Drawing.Size(21, 21);
            label_ml.TabIndex = 16;
            label_ml.Text = "7";
            // 
            // label_sr
            // 
            label_sr.AutoSize = true;
            label_sr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_sr.Location = new System.Drawing.Point(247, 100);
            label_sr.Name = "label_sr";
            label_sr.Size = new System.Drawing.Size(21, 21);
            label_sr.TabIndex = 15;
            label_sr.Text = "7";
            // 
            // label_sl
            // 
            label_sl.AutoSize = true;
            label_sl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_sl.Location = new System.Drawing.Point(249, 28);
            label_sl.Name = "label_sl";
            label_sl.Size = new System.Drawing.Size(21, 21);
            label_sl.TabIndex = 14;
            label_sl.Text = "7";
            // 
            // MotorTrackBar_r
            // 
            MotorTrackBar_r.Location = new System.Drawing.Point(355, 100);
            MotorTrackBar_r.Margin = new System.Windows.Forms.Padding(4);
            MotorTrackBar_r.Maximum = 14;
            MotorTrackBar_r.Name = "MotorTrackBar_r";
            MotorTrackBar_r.Size = new System.Drawing.Size(153, 69);
            MotorTrackBar_r.TabIndex = 13;
            MotorTrackBar_r.Value = 7;
            MotorTrackBar_r.Scroll += MotorTrackBar_r_Scroll_1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.ForeColor = System.Drawing.SystemColors.MenuText;
            label4.Location = new System.Drawing.Point(277, 100);
            label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 21);
            label4.TabIndex = 12;
            label4.Text = "右电机:";
            // 
            // steerTrackBar_r
            // 
            steerTrackBar_r.Location = new System.Drawing.Point(90, 100);
            steerTrackBar_r.Margin = new System.Windows.Forms.Padding(4);
            steerTrackBar_r.Maximum = 14;
            steerTrackBar_r.Name = "steerTrackBar_r";
            steerTrackBar_r.Size = new System.Drawing.Size(152, 69);
            steerTrackBar_r.TabIndex = 11;
            steerTrackBar_r.Value = 7;
            steerTrackBar_r.Scroll += steerTrackBar_r_Scroll_1;
            // 
            // label5
            // 
            label5.AccessibleRole = System.Windows.Forms.AccessibleRole.Slider;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label5.ForeColor = System.Drawing.SystemColors.MenuText;
            label5.Location = new System.Drawing.Point(10, 100);
            label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(84, 21);
            label5.TabIndex = 10;
            label5.Text = "右舵机:";
            // 
            // MotorTrackBar_l
            // 
            MotorTrackBar_l.Location = new System.Drawing.Point(355, 26);
            MotorTrackBar_l.Margin = new System.Windows.Forms.Padding(4);
            MotorTrackBar_l.Maximum = 14;
            MotorTrackBar_l.Name = "MotorTrackBar_l";
            MotorTrackBar_l.Size = new System.Drawing.Size(153, 69);
            MotorTrackBar_l.TabIndex = 9;
            MotorTrackBar_l.Value = 7;
            MotorTrackBar_l.Scroll += MotorTrackBar_l_Scroll_1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label3.ForeColor = System.Drawing.SystemColors.MenuText;
            label3.Location = new System.Drawing.Point(277, 26);
            label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(84, 21);
            label3.TabIndex = 8;
            label3.Text = "左电机:";
            // 
            // steerTrackBar_l
            // 
            steerTrackBar_l.Location = new System.Drawing.Point(90, 26);
            steerTrackBar_l.Margin = new System.Windows.Forms.Padding(4);
            steerTrackBar_l.Maximum = 14;
            steerTrackBar_l.Name = "steerTrackBar_l";
            steerTrackBar_l.Size = new System.Drawing.Size(152, 69);
            steerTrackBar_l.TabIndex = 7;
            steerTrackBar_l.Value = 7;
            steerTrackBar_l.Scroll += steerTrackBar_l_Scroll_1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = System.Drawing.SystemColors.MenuText;
            label2.Location = new System.Drawing.Point(10, 26);
            label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(84, 21);
            label2.TabIndex = 4;
            label2.Text = "左舵机:";
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.SystemColors.Control;
            tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage3.Controls.Add(groupBox11);
            tabPage3.Controls.Add(groupBox4);
            tabPage3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            tabPage3.Location = new System.Drawing.Point(4, 31);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(570, 763);
            tabPage3.TabIndex = 3;
            tabPage3.Text = "设置";
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(button_Reboot);
            groupBox11.Controls.Add(progressBar);
            groupBox11.Controls.Add(label11);
            groupBox11.Controls.Add(label7);
            groupBox11.Controls.Add(textBox_path);
            groupBox11.Controls.Add(button_Upload);
            groupBox11.Controls.Add(comboBox1);
            groupBox11.Controls.Add(button_path);
            groupBox11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox11.Location = new System.Drawing.Point(9, 209);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(546, 156);
            groupBox11.TabIndex = 2;
            groupBox11.TabStop = false;
            groupBox11.Text = "固件更新";
            groupBox11.Enter += groupBox11_Enter;
            // 
            // progressBar
            // 
            progressBar.BackColor = System.Drawing.SystemColors.Control;
            progressBar.Location = new System.Drawing.Point(10, 87);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(422, 10);
            progressBar.TabIndex = 8;
            progressBar.Visible = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label11.Location = new System.Drawing.Point(6, 113);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(74, 21);
            label11.TabIndex = 7;
            label11.Text = "节点: ";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label7.Location = new System.Drawing.Point(2, 47);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(74, 21);
            label7.TabIndex = 6;
            label7.Text = "路径: ";
            // 
            // textBox_path
            // 
            textBox_path.BackColor = System.Drawing.SystemColors.ControlLight;
            textBox_path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox_path.Cursor = System.Windows.Forms.Cursors.Default;
            textBox_path.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox_path.Location = new System.Drawing.Point(90, 44);
            textBox_path.Name = "textBox_path";
            textBox_path.Size = new System.Drawing.Size(376, 31);
            textBox_path.TabIndex = 5;
            // 
            // button_Upload
            // 
            button_Upload.BackColor = System.Drawing.SystemColors.Control;
            button_Upload.Enabled = false;
            button_Upload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_Upload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button_Upload.ForeColor = System.Drawing.SystemColors.ControlText;
            button_Upload.Location = new System.Drawing.Point(296, 104);
            button_Upload.Margin = new System.Windows.Forms.Padding(4);
            button_Upload.Name = "button_Upload";
            button_Upload.Size = new System.Drawing.Size(106, 41);
            button_Upload.TabIndex = 4;
            button_Upload.Text = "更新";
            button_Upload.UseVisualStyleBackColor = false;
            button_Upload.Click += button_Upload_Click;
            // 
            // comboBox1
            // 
            comboBox1.BackColor = System.Drawing.Color.LightGray;
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            comboBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "头舱", "摆动推进舱", "螺旋桨推进舱", "MPU舱", "浮力舱" });
            comboBox1.Location = new System.Drawing.Point(90, 110);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(169, 29);
            comboBox1.TabIndex = 3;
            comboBox1.Tag = "";
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            // 
            // button_path
            // 
            button_path.BackColor = System.Drawing.SystemColors.Control;
            button_path.FlatStyle = System.Windows.Forms.FlatStyle.System;
            button_path.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button_path.ForeColor = System.Drawing.SystemColors.ControlText;
            button_path.Location = new System.Drawing.Point(482, 44);
            button_path.Margin = new System.Windows.Forms.Padding(4);
            button_path.Name = "button_path";
            button_path.Size = new System.Drawing.Size(56, 34);
            button_path.TabIndex = 2;
            button_path.Text = "...";
            button_path.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            button_path.UseVisualStyleBackColor = false;
            button_path.Click += button_path_Click;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(TraiFinOffsetLable);
            groupBox4.Controls.Add(TraiFinResetButton);
            groupBox4.Controls.Add(TraiFinOffsetSetButton);
            groupBox4.Controls.Add(TraiFinOffsetTrackBar);
            groupBox4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox4.Location = new System.Drawing.Point(9, 20);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(546, 164);
            groupBox4.TabIndex = 1;
            groupBox4.TabStop = false;
            groupBox4.Text = "尾鳍调直";
            // 
            // TraiFinOffsetLable
            // 
            TraiFinOffsetLable.AutoSize = true;
            TraiFinOffsetLable.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TraiFinOffsetLable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            TraiFinOffsetLable.Location = new System.Drawing.Point(80, 116);
            TraiFinOffsetLable.Name = "TraiFinOffsetLable";
            TraiFinOffsetLable.Size = new System.Drawing.Size(106, 21);
            TraiFinOffsetLable.TabIndex = 3;
            TraiFinOffsetLable.Text = "偏移量: 0";
            // 
            // TraiFinResetButton
            // 
            TraiFinResetButton.BackColor = System.Drawing.SystemColors.Control;
            TraiFinResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            TraiFinResetButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TraiFinResetButton.ForeColor = System.Drawing.SystemColors.ControlText;
            TraiFinResetButton.Location = new System.Drawing.Point(382, 103);
            TraiFinResetButton.Margin = new System.Windows.Forms.Padding(4);
            TraiFinResetButton.Name = "TraiFinResetButton";
            TraiFinResetButton.Size = new System.Drawing.Size(115, 44);
            TraiFinResetButton.TabIndex = 2;
            TraiFinResetButton.Text = "复位";
            TraiFinResetButton.UseVisualStyleBackColor = false;
            TraiFinResetButton.Click += TraiFinResetButton_Click;
            // 
            // TraiFinOffsetSetButton
            // 
            TraiFinOffsetSetButton.BackColor = System.Drawing.SystemColors.Control;
            TraiFinOffsetSetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            TraiFinOffsetSetButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TraiFinOffsetSetButton.ForeColor = System.Drawing.SystemColors.ControlText;
            TraiFinOffsetSetButton.Location = new System.Drawing.Point(229, 103);
            TraiFinOffsetSetButton.Margin = new System.Windows.Forms.Padding(4);
            TraiFinOffsetSetButton.Name = "TraiFinOffsetSetButton";
            TraiFinOffsetSetButton.Size = new System.Drawing.Size(122, 44);
            TraiFinOffsetSetButton.TabIndex = 1;
            TraiFinOffsetSetButton.Text = "设置";
            TraiFinOffsetSetButton.UseVisualStyleBackColor = false;
            TraiFinOffsetSetButton.Click += TraiFinOffsetSetButton_Click;
            // 
            // TraiFinOffsetTrackBar
            // 
            TraiFinOffsetTrackBar.LargeChange = 50;
            TraiFinOffsetTrackBar.Location = new System.Drawing.Point(6, 27);
            TraiFinOffsetTrackBar.Maximum = 500;
            TraiFinOffsetTrackBar.Minimum = -500;
            TraiFinOffsetTrackBar.Name = "TraiFinOffsetTrackBar";
            TraiFinOffsetTrackBar.Size = new System.Drawing.Size(525, 69);
            TraiFinOffsetTrackBar.TabIndex = 0;
            TraiFinOffsetTrackBar.TickFrequency = 50;
            TraiFinOffsetTrackBar.Scroll += TraiFinOffsetTrackBar_Scroll;
            // 
            // groupBox7
            // 
            groupBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            groupBox7.Controls.Add(label_gyro_sensor);
            groupBox7.Controls.Add(label13);
            groupBox7.Controls.Add(label6);
            groupBox7.Controls.Add(panel_Sensor);
            groupBox7.Controls.Add(label1_accel_sensor);
            groupBox7.Controls.Add(label_Temp_Sensor);
            groupBox7.Controls.Add(label15);
            groupBox7.Controls.Add(label17);
            groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox7.Location = new System.Drawing.Point(7, 306);
            groupBox7.Margin = new System.Windows.Forms.Padding(4);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(4);
            groupBox7.Size = new System.Drawing.Size(545, 106);
            groupBox7.TabIndex = 40;
            groupBox7.TabStop = false;
            groupBox7.Text = "MPU舱";
            groupBox7.Enter += groupBox7_Enter;
            // 
            // label_gyro_sensor
            // 
            label_gyro_sensor.AutoSize = true;
            label_gyro_sensor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_gyro_sensor.Location = new System.Drawing.Point(100, 73);
            label_gyro_sensor.Name = "label_gyro_sensor";
            label_gyro_sensor.Size = new System.Drawing.Size(175, 21);
            label_gyro_sensor.TabIndex = 35;
            label_gyro_sensor.Text = "x 0 / y 0 / z 0";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label13.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label13.Location = new System.Drawing.Point(10, 73);
            label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(84, 21);
            label13.TabIndex = 34;
            label13.Text = "陀螺仪:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label6.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label6.Location = new System.Drawing.Point(10, 27);
            label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(63, 21);
            label6.TabIndex = 33;
            label6.Text = "状态:";
            // 
            // panel_Sensor
            // 
            panel_Sensor.Controls.Add(label_Sensor);
            panel_Sensor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panel_Sensor.Location = new System.Drawing.Point(85, 23);
            panel_Sensor.Margin = new System.Windows.Forms.Padding(4);
            panel_Sensor.Name = "panel_Sensor";
            panel_Sensor.Size = new System.Drawing.Size(48, 39);
            panel_Sensor.TabIndex = 32;
            // 
            // label_Sensor
            // 
            label_Sensor.AutoSize = true;
            label_Sensor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_Sensor.ForeColor = System.Drawing.Color.Black;
            label_Sensor.Location = new System.Drawing.Point(4, 11);
            label_Sensor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_Sensor.Name = "label_Sensor";
            label_Sensor.Size = new System.Drawing.Size(26, 18);
            label_Sensor.TabIndex = 0;
            label_Sensor.Text = "●";
            // 
            // label1_accel_sensor
            // 
            label1_accel_sensor.AutoSize = true;
            label1_accel_sensor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1_accel_sensor.Location = new System.Drawing.Point(257, 23);
            label1_accel_sensor.Name = "label1_accel_sensor";
            label1_accel_sensor.Size = new System.Drawing.Size(175, 21);
            label1_accel_sensor.TabIndex = 16;
            label1_accel_sensor.Text = "x 0 / y 0 / z 0";
            // 
            // label_Temp_Sensor
            // 
            label_Temp_Sensor.AutoSize = true;
            label_Temp_Sensor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_Temp_Sensor.Location = new System.Drawing.Point(456, 66);
            label_Temp_Sensor.Name = "label_Temp_Sensor";
            label_Temp_Sensor.Size = new System.Drawing.Size(21, 21);
            label_Temp_Sensor.TabIndex = 15;
            label_Temp_Sensor.Text = "0";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label15.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label15.Location = new System.Drawing.Point(143, 24);
            label15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(105, 21);
            label15.TabIndex = 7;
            label15.Text = "加速度计:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label17.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label17.Location = new System.Drawing.Point(389, 66);
            label17.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(63, 21);
            label17.TabIndex = 3;
            label17.Text = "温度:";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(label39);
            groupBox6.Controls.Add(panel_head);
            groupBox6.Controls.Add(label_temp_head);
            groupBox6.Controls.Add(label_humidity_head);
            groupBox6.Controls.Add(label43);
            groupBox6.Controls.Add(label44);
            groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox6.Location = new System.Drawing.Point(7, 234);
            groupBox6.Margin = new System.Windows.Forms.Padding(4);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new System.Windows.Forms.Padding(4);
            groupBox6.Size = new System.Drawing.Size(545, 64);
            groupBox6.TabIndex = 39;
            groupBox6.TabStop = false;
            groupBox6.Text = "头舱";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label39.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label39.Location = new System.Drawing.Point(10, 27);
            label39.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(63, 21);
            label39.TabIndex = 33;
            label39.Text = "状态:";
            // 
            // panel_head
            // 
            panel_head.Controls.Add(label_Head);
            panel_head.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panel_head.Location = new System.Drawing.Point(85, 23);
            panel_head.Margin = new System.Windows.Forms.Padding(4);
            panel_head.Name = "panel_head";
            panel_head.Size = new System.Drawing.Size(48, 39);
            panel_head.TabIndex = 32;
            // 
            // label_Head
            // 
            label_Head.AutoSize = true;
            label_Head.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_Head.ForeColor = System.Drawing.Color.Black;
            label_Head.Location = new System.Drawing.Point(4, 11);
            label_Head.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_Head.Name = "label_Head";
            label_Head.Size = new System.Drawing.Size(26, 18);
            label_Head.TabIndex = 0;
            label_Head.Text = "●";
            // 
            // label_temp_head
            // 
            label_temp_head.AutoSize = true;
            label_temp_head.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_head.Location = new System.Drawing.Point(456, 26);
            label_temp_head.Name = "label_temp_head";
            label_temp_head.Size = new System.Drawing.Size(21, 21);
            label_temp_head.TabIndex = 16;
            label_temp_head.Text = "0";
            // 
            // label_humidity_head
            // 
            label_humidity_head.AutoSize = true;
            label_humidity_head.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_humidity_head.Location = new System.Drawing.Point(288, 28);
            label_humidity_head.Name = "label_humidity_head";
            label_humidity_head.Size = new System.Drawing.Size(21, 21);
            label_humidity_head.TabIndex = 15;
            label_humidity_head.Text = "0";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label43.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label43.Location = new System.Drawing.Point(389, 27);
            label43.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(63, 21);
            label43.TabIndex = 7;
            label43.Text = "温度:";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label44.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label44.Location = new System.Drawing.Point(222, 26);
            label44.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(63, 21);
            label44.TabIndex = 3;
            label44.Text = "湿度:";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label_servo_r);
            groupBox5.Controls.Add(label28);
            groupBox5.Controls.Add(label_motor_r);
            groupBox5.Controls.Add(label30);
            groupBox5.Controls.Add(label_servo_l);
            groupBox5.Controls.Add(label18);
            groupBox5.Controls.Add(label_motor_l);
            groupBox5.Controls.Add(label20);
            groupBox5.Controls.Add(label21);
            groupBox5.Controls.Add(panel_ServoMotor);
            groupBox5.Controls.Add(label_temp_sm);
            groupBox5.Controls.Add(label_humidity_sm);
            groupBox5.Controls.Add(label25);
            groupBox5.Controls.Add(label26);
            groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox5.Location = new System.Drawing.Point(9, 127);
            groupBox5.Margin = new System.Windows.Forms.Padding(4);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(4);
            groupBox5.Size = new System.Drawing.Size(545, 99);
            groupBox5.TabIndex = 38;
            groupBox5.TabStop = false;
            groupBox5.Text = "螺旋桨推进舱";
            groupBox5.Enter += groupBox5_Enter;
            // 
            // label_servo_r
            // 
            label_servo_r.AutoSize = true;
            label_servo_r.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_servo_r.Location = new System.Drawing.Point(350, 60);
            label_servo_r.Name = "label_servo_r";
            label_servo_r.Size = new System.Drawing.Size(21, 21);
            label_servo_r.TabIndex = 41;
            label_servo_r.Text = "0";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label28.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label28.Location = new System.Drawing.Point(268, 60);
            label28.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(84, 21);
            label28.TabIndex = 40;
            label28.Text = "右舵机:";
            // 
            // label_motor_r
            // 
            label_motor_r.AutoSize = true;
            label_motor_r.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_motor_r.Location = new System.Drawing.Point(484, 60);
            label_motor_r.Name = "label_motor_r";
            label_motor_r.Size = new System.Drawing.Size(21, 21);
            label_motor_r.TabIndex = 39;
            label_motor_r.Text = "7";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label30.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label30.Location = new System.Drawing.Point(400, 60);
            label30.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(84, 21);
            label30.TabIndex = 38;
            label30.Text = "右电机:";
            // 
            // label_servo_l
            // 
            label_servo_l.AutoSize = true;
            label_servo_l.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_servo_l.Location = new System.Drawing.Point(94, 60);
            label_servo_l.Name = "label_servo_l";
            label_servo_l.Size = new System.Drawing.Size(21, 21);
            label_servo_l.TabIndex = 37;
            label_servo_l.Text = "0";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label18.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label18.Location = new System.Drawing.Point(10, 60);
            label18.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(84, 21);
            label18.TabIndex = 36;
            label18.Text = "左舵机:";
            // 
            // label_motor_l
            // 
            label_motor_l.AutoSize = true;
            label_motor_l.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_motor_l.Location = new System.Drawing.Point(220, 60);
            label_motor_l.Name = "label_motor_l";
            label_motor_l.Size = new System.Drawing.Size(21, 21);
            label_motor_l.TabIndex = 35;
            label_motor_l.Text = "7";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label20.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label20.Location = new System.Drawing.Point(138, 60);
            label20.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(84, 21);
            label20.TabIndex = 34;
            label20.Text = "左电机:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label21.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label21.Location = new System.Drawing.Point(10, 27);
            label21.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(63, 21);
            label21.TabIndex = 33;
            label21.Text = "状态:";
            // 
            // panel_ServoMotor
            // 
            panel_ServoMotor.Controls.Add(label_ServoMotor);
            panel_ServoMotor.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panel_ServoMotor.Location = new System.Drawing.Point(85, 23);
            panel_ServoMotor.Margin = new System.Windows.Forms.Padding(4);
            panel_ServoMotor.Name = "panel_ServoMotor";
            panel_ServoMotor.Size = new System.Drawing.Size(48, 39);
            panel_ServoMotor.TabIndex = 32;
            // 
            // label_ServoMotor
            // 
            label_ServoMotor.AutoSize = true;
            label_ServoMotor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_ServoMotor.ForeColor = System.Drawing.Color.Black;
            label_ServoMotor.Location = new System.Drawing.Point(4, 11);
            label_ServoMotor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_ServoMotor.Name = "label_ServoMotor";
            label_ServoMotor.Size = new System.Drawing.Size(26, 18);
            label_ServoMotor.TabIndex = 0;
            label_ServoMotor.Text = "●";
            // 
            // label_temp_sm
            // 
            label_temp_sm.AutoSize = true;
            label_temp_sm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_sm.Location = new System.Drawing.Point(454, 27);
            label_temp_sm.Name = "label_temp_sm";
            label_temp_sm.Size = new System.Drawing.Size(21, 21);
            label_temp_sm.TabIndex = 16;
            label_temp_sm.Text = "0";
            // 
            // label_humidity_sm
            // 
            label_humidity_sm.AutoSize = true;
            label_humidity_sm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_humidity_sm.Location = new System.Drawing.Point(289, 26);
            label_humidity_sm.Name = "label_humidity_sm";
            label_humidity_sm.Size = new System.Drawing.Size(21, 21);
            label_humidity_sm.TabIndex = 15;
            label_humidity_sm.Text = "0";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label25.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label25.Location = new System.Drawing.Point(389, 27);
            label25.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(63, 21);
            label25.TabIndex = 7;
            label25.Text = "温度:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label26.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label26.Location = new System.Drawing.Point(222, 26);
            label26.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(63, 21);
            label26.TabIndex = 3;
            label26.Text = "湿度:";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label_electric);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(label_speed);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(label_Direction);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(panel_tail);
            groupBox3.Controls.Add(label_temp_tail);
            groupBox3.Controls.Add(label_humidity_tail);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(label10);
            groupBox3.Cursor = System.Windows.Forms.Cursors.Default;
            groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox3.Location = new System.Drawing.Point(9, 28);
            groupBox3.Margin = new System.Windows.Forms.Padding(4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(4);
            groupBox3.Size = new System.Drawing.Size(545, 91);
            groupBox3.TabIndex = 31;
            groupBox3.TabStop = false;
            groupBox3.Text = "摆动推进舱";
            // 
            // label_electric
            // 
            label_electric.AutoSize = true;
            label_electric.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_electric.Location = new System.Drawing.Point(454, 57);
            label_electric.Name = "label_electric";
            label_electric.Size = new System.Drawing.Size(43, 21);
            label_electric.TabIndex = 39;
            label_electric.Text = "0 V";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label32.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label32.Location = new System.Drawing.Point(389, 54);
            label32.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(63, 21);
            label32.TabIndex = 38;
            label32.Text = "电压:";
            // 
            // label_speed
            // 
            label_speed.AutoSize = true;
            label_speed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_speed.Location = new System.Drawing.Point(79, 57);
            label_speed.Name = "label_speed";
            label_speed.Size = new System.Drawing.Size(21, 21);
            label_speed.TabIndex = 37;
            label_speed.Text = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label16.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label16.Location = new System.Drawing.Point(10, 57);
            label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(63, 21);
            label16.TabIndex = 36;
            label16.Text = "速度:";
            // 
            // label_Direction
            // 
            label_Direction.AutoSize = true;
            label_Direction.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_Direction.Location = new System.Drawing.Point(289, 57);
            label_Direction.Name = "label_Direction";
            label_Direction.Size = new System.Drawing.Size(21, 21);
            label_Direction.TabIndex = 35;
            label_Direction.Text = "7";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label14.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label14.Location = new System.Drawing.Point(222, 57);
            label14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(63, 21);
            label14.TabIndex = 34;
            label14.Text = "方向:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label12.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label12.Location = new System.Drawing.Point(10, 27);
            label12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(63, 21);
            label12.TabIndex = 33;
            label12.Text = "状态:";
            // 
            // panel_tail
            // 
            panel_tail.Controls.Add(label1_Tail);
            panel_tail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panel_tail.Location = new System.Drawing.Point(85, 23);
            panel_tail.Margin = new System.Windows.Forms.Padding(4);
            panel_tail.Name = "panel_tail";
            panel_tail.Size = new System.Drawing.Size(48, 39);
            panel_tail.TabIndex = 32;
            // 
            // label1_Tail
            // 
            label1_Tail.AutoSize = true;
            label1_Tail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1_Tail.ForeColor = System.Drawing.Color.Black;
            label1_Tail.Location = new System.Drawing.Point(4, 11);
            label1_Tail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1_Tail.Name = "label1_Tail";
            label1_Tail.Size = new System.Drawing.Size(26, 18);
            label1_Tail.TabIndex = 0;
            label1_Tail.Text = "●";
            // 
            // label_temp_tail
            // 
            label_temp_tail.AutoSize = true;
            label_temp_tail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_temp_tail.Location = new System.Drawing.Point(454, 28);
            label_temp_tail.Name = "label_temp_tail";
            label_temp_tail.Size = new System.Drawing.Size(21, 21);
            label_temp_tail.TabIndex = 16;
            label_temp_tail.Text = "0";
            // 
            // label_humidity_tail
            // 
            label_humidity_tail.AutoSize = true;
            label_humidity_tail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_humidity_tail.Location = new System.Drawing.Point(289, 26);
            label_humidity_tail.Name = "label_humidity_tail";
            label_humidity_tail.Size = new System.Drawing.Size(21, 21);
            label_humidity_tail.TabIndex = 15;
            label_humidity_tail.Text = "0";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label8.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label8.Location = new System.Drawing.Point(389, 27);
            label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(63, 21);
            label8.TabIndex = 7;
            label8.Text = "温度:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label10.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label10.Location = new System.Drawing.Point(222, 26);
            label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(63, 21);
            label10.TabIndex = 3;
            label10.Text = "湿度:";
            // 
            // MJPEG_Player
            // 
            MJPEG_Player.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            MJPEG_Player.Location = new System.Drawing.Point(596, 12);
            MJPEG_Player.Name = "MJPEG_Player";
            MJPEG_Player.Size = new System.Drawing.Size(447, 288);
            MJPEG_Player.TabIndex = 27;
            MJPEG_Player.Text = "videoSourcePlayer1";
            MJPEG_Player.VideoSource = null;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox1.Location = new System.Drawing.Point(1067, 89);
            checkBox1.Margin = new System.Windows.Forms.Padding(4);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(78, 25);
            checkBox1.TabIndex = 33;
            checkBox1.Text = "调试";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(label19);
            groupBox9.Controls.Add(panel2);
            groupBox9.Controls.Add(label_state_diving);
            groupBox9.Controls.Add(label27);
            groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox9.Location = new System.Drawing.Point(9, 420);
            groupBox9.Margin = new System.Windows.Forms.Padding(4);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new System.Windows.Forms.Padding(4);
            groupBox9.Size = new System.Drawing.Size(545, 70);
            groupBox9.TabIndex = 41;
            groupBox9.TabStop = false;
            groupBox9.Text = "浮力舱";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label19.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label19.Location = new System.Drawing.Point(10, 27);
            label19.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(63, 21);
            label19.TabIndex = 33;
            label19.Text = "状态:";
            // 
            // panel2
            // 
            panel2.Controls.Add(label_diving);
            panel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panel2.Location = new System.Drawing.Point(85, 23);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(48, 39);
            panel2.TabIndex = 32;
            // 
            // label_diving
            // 
            label_diving.AutoSize = true;
            label_diving.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_diving.ForeColor = System.Drawing.Color.Black;
            label_diving.Location = new System.Drawing.Point(4, 11);
            label_diving.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label_diving.Name = "label_diving";
            label_diving.Size = new System.Drawing.Size(26, 18);
            label_diving.TabIndex = 0;
            label_diving.Text = "●";
            // 
            // label_state_diving
            // 
            label_state_diving.AutoSize = true;
            label_state_diving.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_state_diving.Location = new System.Drawing.Point(254, 27);
            label_state_diving.Name = "label_state_diving";
            label_state_diving.Size = new System.Drawing.Size(52, 21);
            label_state_diving.TabIndex = 16;
            label_state_diving.Text = "保持";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label27.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            label27.Location = new System.Drawing.Point(143, 24);
            label27.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(105, 21);
            label27.TabIndex = 7;
            label27.Text = "浮力状态:";
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(groupBox3);
            groupBox10.Controls.Add(groupBox9);
            groupBox10.Controls.Add(groupBox7);
            groupBox10.Controls.Add(groupBox5);
            groupBox10.Controls.Add(groupBox6);
            groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox10.Location = new System.Drawing.Point(594, 306);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(561, 504);
            groupBox10.TabIndex = 42;
            groupBox10.TabStop = false;
            groupBox10.Text = "节点";
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // button_Reboot
            // 
            button_Reboot.BackColor = System.Drawing.SystemColors.Control;
            button_Reboot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_Reboot.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button_Reboot.ForeColor = System.Drawing.SystemColors.ControlText;
            button_Reboot.Location = new System.Drawing.Point(425, 104);
            button_Reboot.Margin = new System.Windows.Forms.Padding(4);
            button_Reboot.Name = "button_Reboot";
            button_Reboot.Size = new System.Drawing.Size(106, 41);
            button_Reboot.TabIndex = 9;
            button_Reboot.Text = "重启";
            button_Reboot.UseVisualStyleBackColor = false;
            button_Reboot.Click += button_Reboot_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1161, 822);
            Controls.Add(groupBox10);
            Controls.Add(checkBox1);
            Controls.Add(MJPEG_Player);
            Controls.Add(tabControl1);
            Controls.Add(panel1);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(1183, 878);
            MinimizeBox = false;
            Name = "Form1";
            Text = "Form1";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += Form1_Load;
            KeyDown += Form1_KeyDown;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DirectionTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)SpeedTrackBar).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)MotorTrackBar_r).EndInit();
            ((System.ComponentModel.ISupportInitialize)steerTrackBar_r).EndInit();
            ((System.ComponentModel.ISupportInitialize)MotorTrackBar_l).EndInit();
            ((System.ComponentModel.ISupportInitialize)steerTrackBar_l).EndInit();
            tabPage3.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TraiFinOffsetTrackBar).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            panel_Sensor.ResumeLayout(false);
            panel_Sensor.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            panel_head.ResumeLayout(false);
            panel_head.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            panel_ServoMotor.ResumeLayout(false);
            panel_ServoMotor.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel_tail.ResumeLayout(false);
            panel_tail.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox10.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }



        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_mr;
        private System.Windows.Forms.Label label_ml;
        private System.Windows.Forms.Label label_sr;
        private System.Windows.Forms.Label label_sl;
        private System.Windows.Forms.TrackBar MotorTrackBar_r;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar steerTrackBar_r;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar MotorTrackBar_l;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar steerTrackBar_l;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar DirectionTrackBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar SpeedTrackBar;
        private System.Windows.Forms.Label SpeedLabel;
        private System.Windows.Forms.Label label_ctrl;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button DownButton;
        private System.Windows.Forms.Button UpButton;
        private System.Windows.Forms.Button StopButton_ctrl;
        private System.Windows.Forms.Button LeftButton;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button RightButton;
        private System.Windows.Forms.Button FrontButton;
        private System.Windows.Forms.Button button_light;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button TraiFinResetButton;
        private System.Windows.Forms.Button TraiFinOffsetSetButton;
        private AForge.Controls.VideoSourcePlayer MJPEG_Player;
        private System.Windows.Forms.Label label_det;
        private System.Windows.Forms.Label label_sp;
        private System.Windows.Forms.Label TraiFinOffsetLable;
        private System.Windows.Forms.TrackBar TraiFinOffsetTrackBar;
        private System.Windows.Forms.CheckBox CtrlTypeCheckBox;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel_tail;
        private System.Windows.Forms.Label label1_Tail;
        private System.Windows.Forms.Label label_temp_tail;
        private System.Windows.Forms.Label label_humidity_tail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label_servo_r;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label_motor_r;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label_servo_l;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_motor_l;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel_ServoMotor;
        private System.Windows.Forms.Label label_ServoMotor;
        private System.Windows.Forms.Label label_temp_sm;
        private System.Windows.Forms.Label label_humidity_sm;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label_speed;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_Direction;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel_head;
        private System.Windows.Forms.Label label_Head;
        private System.Windows.Forms.Label label_temp_head;
        private System.Windows.Forms.Label label_humidity_head;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label_electric;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel_Sensor;
        private System.Windows.Forms.Label label_Sensor;
        private System.Windows.Forms.Label label1_accel_sensor;
        private System.Windows.Forms.Label label_Temp_Sensor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label_gyro_sensor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton_Inflate;
        private System.Windows.Forms.RadioButton radioButton_Deflate;
        private System.Windows.Forms.RadioButton radioButton_hold;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_diving;
        private System.Windows.Forms.Label label_state_diving;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button DeviceResetutton;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button_path;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button_Upload;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button button_Reboot;
    }
}
