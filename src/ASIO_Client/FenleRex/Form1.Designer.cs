namespace FenleRex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.driverListBox = new System.Windows.Forms.ListBox();
            this.button_device = new System.Windows.Forms.Button();
            this.button_load = new System.Windows.Forms.Button();
            this.button_CheckKeyconnect = new System.Windows.Forms.Button();
            this.button_Init = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_SampleRate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_OutputPortCount = new System.Windows.Forms.Label();
            this.label_InputPortCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_BufPreferred = new System.Windows.Forms.Label();
            this.label_BufMax = new System.Windows.Forms.Label();
            this.label_BufMin = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_SampleRate = new System.Windows.Forms.TextBox();
            this.button_SampleRateSet = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_PlaybackStop = new System.Windows.Forms.Button();
            this.button_PlaybackStart = new System.Windows.Forms.Button();
            this.button_OutputPortSet = new System.Windows.Forms.Button();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button_PlaybackFileBrowse = new System.Windows.Forms.Button();
            this.textBox_PlaybackFilePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button_Prepare = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label_OutputLatency = new System.Windows.Forms.Label();
            this.label_InputLatency = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_StopRecord = new System.Windows.Forms.Button();
            this.button_StartRecord = new System.Windows.Forms.Button();
            this.textBox_InputPort = new System.Windows.Forms.TextBox();
            this.button_RecordFileBrowse = new System.Windows.Forms.Button();
            this.textBox_RecordFilePath = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ASIO Driver List";
            // 
            // driverListBox
            // 
            this.driverListBox.FormattingEnabled = true;
            this.driverListBox.ItemHeight = 12;
            this.driverListBox.Location = new System.Drawing.Point(30, 90);
            this.driverListBox.Name = "driverListBox";
            this.driverListBox.Size = new System.Drawing.Size(406, 76);
            this.driverListBox.TabIndex = 1;
            // 
            // button_device
            // 
            this.button_device.Location = new System.Drawing.Point(454, 90);
            this.button_device.Name = "button_device";
            this.button_device.Size = new System.Drawing.Size(109, 23);
            this.button_device.TabIndex = 2;
            this.button_device.Text = "Get Driver List";
            this.button_device.UseVisualStyleBackColor = true;
            this.button_device.Click += new System.EventHandler(this.button_device_Click);
            // 
            // button_load
            // 
            this.button_load.Location = new System.Drawing.Point(454, 143);
            this.button_load.Name = "button_load";
            this.button_load.Size = new System.Drawing.Size(109, 23);
            this.button_load.TabIndex = 3;
            this.button_load.Text = "Load Driver";
            this.button_load.UseVisualStyleBackColor = true;
            this.button_load.Click += new System.EventHandler(this.button_load_Click);
            // 
            // button_CheckKeyconnect
            // 
            this.button_CheckKeyconnect.Location = new System.Drawing.Point(30, 26);
            this.button_CheckKeyconnect.Name = "button_CheckKeyconnect";
            this.button_CheckKeyconnect.Size = new System.Drawing.Size(117, 23);
            this.button_CheckKeyconnect.TabIndex = 4;
            this.button_CheckKeyconnect.Text = "Check Keyconnect";
            this.button_CheckKeyconnect.UseVisualStyleBackColor = true;
            this.button_CheckKeyconnect.Click += new System.EventHandler(this.button_CheckKeyconnect_Click);
            // 
            // button_Init
            // 
            this.button_Init.Location = new System.Drawing.Point(30, 193);
            this.button_Init.Name = "button_Init";
            this.button_Init.Size = new System.Drawing.Size(75, 23);
            this.button_Init.TabIndex = 5;
            this.button_Init.Text = "Initialize";
            this.button_Init.UseVisualStyleBackColor = true;
            this.button_Init.Click += new System.EventHandler(this.button_Init_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_SampleRate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label_OutputPortCount);
            this.groupBox1.Controls.Add(this.label_InputPortCount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(130, 188);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Port Info";
            // 
            // label_SampleRate
            // 
            this.label_SampleRate.AutoSize = true;
            this.label_SampleRate.Location = new System.Drawing.Point(143, 72);
            this.label_SampleRate.Name = "label_SampleRate";
            this.label_SampleRate.Size = new System.Drawing.Size(17, 12);
            this.label_SampleRate.TabIndex = 5;
            this.label_SampleRate.Text = "--";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(59, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "Sample Rate:";
            // 
            // label_OutputPortCount
            // 
            this.label_OutputPortCount.AutoSize = true;
            this.label_OutputPortCount.Location = new System.Drawing.Point(143, 50);
            this.label_OutputPortCount.Name = "label_OutputPortCount";
            this.label_OutputPortCount.Size = new System.Drawing.Size(17, 12);
            this.label_OutputPortCount.TabIndex = 3;
            this.label_OutputPortCount.Text = "--";
            // 
            // label_InputPortCount
            // 
            this.label_InputPortCount.AutoSize = true;
            this.label_InputPortCount.Location = new System.Drawing.Point(143, 28);
            this.label_InputPortCount.Name = "label_InputPortCount";
            this.label_InputPortCount.Size = new System.Drawing.Size(17, 12);
            this.label_InputPortCount.TabIndex = 2;
            this.label_InputPortCount.Text = "--";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Output Port Count:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Input Port Count:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_BufPreferred);
            this.groupBox2.Controls.Add(this.label_BufMax);
            this.groupBox2.Controls.Add(this.label_BufMin);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(349, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Device Buffer Info";
            // 
            // label_BufPreferred
            // 
            this.label_BufPreferred.AutoSize = true;
            this.label_BufPreferred.Location = new System.Drawing.Point(102, 72);
            this.label_BufPreferred.Name = "label_BufPreferred";
            this.label_BufPreferred.Size = new System.Drawing.Size(17, 12);
            this.label_BufPreferred.TabIndex = 5;
            this.label_BufPreferred.Text = "--";
            // 
            // label_BufMax
            // 
            this.label_BufMax.AutoSize = true;
            this.label_BufMax.Location = new System.Drawing.Point(102, 48);
            this.label_BufMax.Name = "label_BufMax";
            this.label_BufMax.Size = new System.Drawing.Size(17, 12);
            this.label_BufMax.TabIndex = 4;
            this.label_BufMax.Text = "--";
            // 
            // label_BufMin
            // 
            this.label_BufMin.AutoSize = true;
            this.label_BufMin.Location = new System.Drawing.Point(102, 29);
            this.label_BufMin.Name = "label_BufMin";
            this.label_BufMin.Size = new System.Drawing.Size(17, 12);
            this.label_BufMin.TabIndex = 3;
            this.label_BufMin.Text = "--";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "Preferred:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Max:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Min:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 305);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "Sample Rate:";
            // 
            // textBox_SampleRate
            // 
            this.textBox_SampleRate.Location = new System.Drawing.Point(131, 300);
            this.textBox_SampleRate.Name = "textBox_SampleRate";
            this.textBox_SampleRate.Size = new System.Drawing.Size(100, 21);
            this.textBox_SampleRate.TabIndex = 9;
            // 
            // button_SampleRateSet
            // 
            this.button_SampleRateSet.Location = new System.Drawing.Point(257, 299);
            this.button_SampleRateSet.Name = "button_SampleRateSet";
            this.button_SampleRateSet.Size = new System.Drawing.Size(75, 23);
            this.button_SampleRateSet.TabIndex = 10;
            this.button_SampleRateSet.Text = "Set";
            this.button_SampleRateSet.UseVisualStyleBackColor = true;
            this.button_SampleRateSet.Click += new System.EventHandler(this.button_SampleRateSet_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_PlaybackStop);
            this.groupBox3.Controls.Add(this.button_PlaybackStart);
            this.groupBox3.Controls.Add(this.button_OutputPortSet);
            this.groupBox3.Controls.Add(this.textBox_Port);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.button_PlaybackFileBrowse);
            this.groupBox3.Controls.Add(this.textBox_PlaybackFilePath);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(30, 529);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(531, 97);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output";
            // 
            // button_PlaybackStop
            // 
            this.button_PlaybackStop.Location = new System.Drawing.Point(401, 55);
            this.button_PlaybackStop.Name = "button_PlaybackStop";
            this.button_PlaybackStop.Size = new System.Drawing.Size(75, 23);
            this.button_PlaybackStop.TabIndex = 7;
            this.button_PlaybackStop.Text = "Stop Play";
            this.button_PlaybackStop.UseVisualStyleBackColor = true;
            this.button_PlaybackStop.Click += new System.EventHandler(this.button_PlaybackStop_Click);
            // 
            // button_PlaybackStart
            // 
            this.button_PlaybackStart.Location = new System.Drawing.Point(305, 55);
            this.button_PlaybackStart.Name = "button_PlaybackStart";
            this.button_PlaybackStart.Size = new System.Drawing.Size(86, 23);
            this.button_PlaybackStart.TabIndex = 6;
            this.button_PlaybackStart.Text = "Start Play";
            this.button_PlaybackStart.UseVisualStyleBackColor = true;
            this.button_PlaybackStart.Click += new System.EventHandler(this.button_PlaybackStart_Click);
            // 
            // button_OutputPortSet
            // 
            this.button_OutputPortSet.Location = new System.Drawing.Point(186, 55);
            this.button_OutputPortSet.Name = "button_OutputPortSet";
            this.button_OutputPortSet.Size = new System.Drawing.Size(75, 23);
            this.button_OutputPortSet.TabIndex = 5;
            this.button_OutputPortSet.Text = "Set";
            this.button_OutputPortSet.UseVisualStyleBackColor = true;
            this.button_OutputPortSet.Click += new System.EventHandler(this.button_OutputPortSet_Click);
            // 
            // textBox_Port
            // 
            this.textBox_Port.Location = new System.Drawing.Point(142, 55);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(38, 21);
            this.textBox_Port.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "Output Port Index:";
            // 
            // button_PlaybackFileBrowse
            // 
            this.button_PlaybackFileBrowse.Location = new System.Drawing.Point(436, 19);
            this.button_PlaybackFileBrowse.Name = "button_PlaybackFileBrowse";
            this.button_PlaybackFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.button_PlaybackFileBrowse.TabIndex = 2;
            this.button_PlaybackFileBrowse.Text = "Browse";
            this.button_PlaybackFileBrowse.UseVisualStyleBackColor = true;
            this.button_PlaybackFileBrowse.Click += new System.EventHandler(this.button_PlaybackFileBrowse_Click);
            // 
            // textBox_PlaybackFilePath
            // 
            this.textBox_PlaybackFilePath.Location = new System.Drawing.Point(116, 20);
            this.textBox_PlaybackFilePath.Name = "textBox_PlaybackFilePath";
            this.textBox_PlaybackFilePath.Size = new System.Drawing.Size(304, 21);
            this.textBox_PlaybackFilePath.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "Playback File:";
            // 
            // button_Prepare
            // 
            this.button_Prepare.Location = new System.Drawing.Point(32, 347);
            this.button_Prepare.Name = "button_Prepare";
            this.button_Prepare.Size = new System.Drawing.Size(99, 23);
            this.button_Prepare.TabIndex = 12;
            this.button_Prepare.Text = "Device Prepare";
            this.button_Prepare.UseVisualStyleBackColor = true;
            this.button_Prepare.Click += new System.EventHandler(this.button_Prepare_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label_OutputLatency);
            this.groupBox4.Controls.Add(this.label_InputLatency);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(174, 339);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(361, 49);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Latency";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "Output:";
            // 
            // label_OutputLatency
            // 
            this.label_OutputLatency.AutoSize = true;
            this.label_OutputLatency.Location = new System.Drawing.Point(261, 26);
            this.label_OutputLatency.Name = "label_OutputLatency";
            this.label_OutputLatency.Size = new System.Drawing.Size(17, 12);
            this.label_OutputLatency.TabIndex = 2;
            this.label_OutputLatency.Text = "--";
            // 
            // label_InputLatency
            // 
            this.label_InputLatency.AutoSize = true;
            this.label_InputLatency.Location = new System.Drawing.Point(86, 26);
            this.label_InputLatency.Name = "label_InputLatency";
            this.label_InputLatency.Size = new System.Drawing.Size(17, 12);
            this.label_InputLatency.TabIndex = 1;
            this.label_InputLatency.Text = "--";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "Input:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_StopRecord);
            this.groupBox5.Controls.Add(this.button_StartRecord);
            this.groupBox5.Controls.Add(this.textBox_InputPort);
            this.groupBox5.Controls.Add(this.button_RecordFileBrowse);
            this.groupBox5.Controls.Add(this.textBox_RecordFilePath);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new System.Drawing.Point(30, 412);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(531, 100);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Input";
            // 
            // button_StopRecord
            // 
            this.button_StopRecord.Location = new System.Drawing.Point(344, 55);
            this.button_StopRecord.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_StopRecord.Name = "button_StopRecord";
            this.button_StopRecord.Size = new System.Drawing.Size(112, 25);
            this.button_StopRecord.TabIndex = 6;
            this.button_StopRecord.Text = "Stop Record";
            this.button_StopRecord.UseVisualStyleBackColor = true;
            this.button_StopRecord.Click += new System.EventHandler(this.button_StopRecord_Click);
            // 
            // button_StartRecord
            // 
            this.button_StartRecord.Location = new System.Drawing.Point(209, 58);
            this.button_StartRecord.Name = "button_StartRecord";
            this.button_StartRecord.Size = new System.Drawing.Size(106, 23);
            this.button_StartRecord.TabIndex = 5;
            this.button_StartRecord.Text = "Start Record";
            this.button_StartRecord.UseVisualStyleBackColor = true;
            this.button_StartRecord.Click += new System.EventHandler(this.button_StartRecord_Click);
            // 
            // textBox_InputPort
            // 
            this.textBox_InputPort.Location = new System.Drawing.Point(140, 59);
            this.textBox_InputPort.Name = "textBox_InputPort";
            this.textBox_InputPort.Size = new System.Drawing.Size(40, 21);
            this.textBox_InputPort.TabIndex = 4;
            // 
            // button_RecordFileBrowse
            // 
            this.button_RecordFileBrowse.Location = new System.Drawing.Point(436, 24);
            this.button_RecordFileBrowse.Name = "button_RecordFileBrowse";
            this.button_RecordFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.button_RecordFileBrowse.TabIndex = 3;
            this.button_RecordFileBrowse.Text = "Browse";
            this.button_RecordFileBrowse.UseVisualStyleBackColor = true;
            this.button_RecordFileBrowse.Click += new System.EventHandler(this.button_RecordFileBrowse_Click);
            // 
            // textBox_RecordFilePath
            // 
            this.textBox_RecordFilePath.Location = new System.Drawing.Point(140, 24);
            this.textBox_RecordFilePath.Name = "textBox_RecordFilePath";
            this.textBox_RecordFilePath.Size = new System.Drawing.Size(280, 21);
            this.textBox_RecordFilePath.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "Record File Path:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "Input Port Index:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 647);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button_Prepare);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_SampleRateSet);
            this.Controls.Add(this.textBox_SampleRate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Init);
            this.Controls.Add(this.button_CheckKeyconnect);
            this.Controls.Add(this.button_load);
            this.Controls.Add(this.button_device);
            this.Controls.Add(this.driverListBox);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox driverListBox;
        private System.Windows.Forms.Button button_device;
        private System.Windows.Forms.Button button_load;
        private System.Windows.Forms.Button button_CheckKeyconnect;
        private System.Windows.Forms.Button button_Init;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_OutputPortCount;
        private System.Windows.Forms.Label label_InputPortCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_BufPreferred;
        private System.Windows.Forms.Label label_BufMax;
        private System.Windows.Forms.Label label_BufMin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_SampleRate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_SampleRate;
        private System.Windows.Forms.Button button_SampleRateSet;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_Prepare;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_OutputLatency;
        private System.Windows.Forms.Label label_InputLatency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_PlaybackFileBrowse;
        private System.Windows.Forms.TextBox textBox_PlaybackFilePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button_PlaybackStop;
        private System.Windows.Forms.Button button_PlaybackStart;
        private System.Windows.Forms.Button button_OutputPortSet;
        private System.Windows.Forms.TextBox textBox_Port;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_StartRecord;
        private System.Windows.Forms.TextBox textBox_InputPort;
        private System.Windows.Forms.Button button_RecordFileBrowse;
        private System.Windows.Forms.TextBox textBox_RecordFilePath;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button_StopRecord;

    }
}
