/*
 * Drives a native ASIO library from a WinForms window: it lists and loads a driver, initializes
 * the device, shows its channel, buffer, rate and latency figures, and sends a whole file as
 * playback data or captures input into a memory buffer. Each button maps to one or two native
 * calls. Success is read as a zero return, except for the boolean load and card checks. Recording
 * depends on Initialize having run first, because the buffer size is computed from the sample-rate
 * label it fills. Record_Finished writes that buffer out after a background thread sees capture
 * stop.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;	//导入命名空间

namespace FenleRex
{
    public partial class Form1 : Form
    {
        [DllImport("ASIODriverLib.dll")]
        private static extern int getAsioDriverCount();
        /// <summary>
        /// Calls that pass a StringBuilder hand the native side a writable character buffer of that
        /// builder's capacity.
        /// </summary>
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern long getAsioDriverName(int index, StringBuilder name);
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool loadAsioDriver(StringBuilder name);
        [DllImport("ASIODriverLib.dll")]
        private static extern int Initialize();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetInputChannelCount();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetOutputChannelCount();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetInputLatency();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetOutputLatency();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetBufferSizeMin();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetBufferSizeMax();
        [DllImport("ASIODriverLib.dll")]
        private static extern Int64 GetBufferSizePreferred();
        [DllImport("ASIODriverLib.dll")]
        private static extern double GetCurrentSampleRate();
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SetSampleRate(double rate);
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Prepare();
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SetPlayBuffer(IntPtr buffer, int len, int port);
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int SetCaptureBuffer(IntPtr buffer, int len, int port);
        [DllImport("ASIODriverLib.dll")]
        private static extern void StopPlayback();
        [DllImport("ASIODriverLib.dll")]
        private static extern void StopCapture();
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern byte IsCaptureRunning();
        [DllImport("ASIODriverLib.dll")]
        private static extern int Finish();
        [DllImport("ASIODriverLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool IsRscardInsert();
        [DllImport("ASIODriverLib.dll")]
        private static extern void StartPlayback();
        [DllImport("ASIODriverLib.dll")]
        private static extern void StartCapture();

        /// <summary>
        /// A parameterless delegate, so the polling thread can hand Record_Finished to the UI
        /// thread through Control.Invoke.
        /// </summary>
        private delegate void RecordMSGDelegate();

        /// <summary>
        /// Shared between button_StartRecord_Click, which allocates and pins it for the native
        /// capture, and Record_Finished, which writes it to disk; each new recording replaces it.
        /// </summary>
        byte[] record_buf;           //录音文件数据缓冲区
        int record_len;              //录音文件数据长度

        public Form1()
        {
            InitializeComponent();
        }

        private void button_device_Click(object sender, EventArgs e)
        {
            driverListBox.Items.Clear();
            int count = getAsioDriverCount();
            // Each builder gets 256 characters of room for the native call to fill; the builders
            // themselves become the list items, and button_load_Click turns the selected one back
            // into text.
            StringBuilder[] name = new StringBuilder[count];
            for (int i = 0; i < count; i++)
            {
                name[i] = new StringBuilder(256);
                getAsioDriverName(i, name[i]);
                driverListBox.Items.Add(name[i]);
            }
        }

        private void button_load_Click(object sender, EventArgs e)
        {
            if (driverListBox.SelectedItem == null)
                return;

            // The native side reads the driver name from this builder, so the list's display text
            // must be the exact driver name.
            StringBuilder driver = new StringBuilder(driverListBox.SelectedItem.ToString());
            if (loadAsioDriver(driver))
                MessageBox.Show("Load Driver success!");
            else
                MessageBox.Show("Load Driver failed!");
        }

        private void button_CheckKeyconnect_Click(object sender, EventArgs e)
        {
            if (IsRscardInsert())
                MessageBox.Show("Found Keyconnect!");
            else
                MessageBox.Show("Keyconnect Not Found!");
        }

        private void button_Init_Click(object sender, EventArgs e)
        {
            int ret = Initialize();
            if (ret == 0)
            {
                // The native counts are Int64, and the casts to int keep only the low 32 bits
                // before display.
                label_InputPortCount.Text   = ((int)GetInputChannelCount()).ToString();
                label_OutputPortCount.Text  = ((int)GetOutputChannelCount()).ToString();
                label_SampleRate.Text       = GetCurrentSampleRate().ToString();
                // Copying the rate into the text box makes the Set button resend the current rate
                // unless the user edits it.
                textBox_SampleRate.Text     = label_SampleRate.Text;
                label_BufMin.Text           = ((int)GetBufferSizeMin()).ToString();
                label_BufMax.Text           = ((int)GetBufferSizeMax()).ToString();
                label_BufPreferred.Text     = ((int)GetBufferSizePreferred()).ToString();
            }
            else
                MessageBox.Show("Device Initialize Failed!");
        }

        private void button_SampleRateSet_Click(object sender, EventArgs e)
        {
            // double.Parse throws on empty or non-numeric text, so a bad entry ends this handler
            // with an exception rather than the failure message.
            double rate = double.Parse(textBox_SampleRate.Text);
            int ret = SetSampleRate(rate);
            if (ret == 0)
            {
                // The label is reread from the device rather than copied from the request, so it
                // shows the rate the device actually reports.
                label_SampleRate.Text = GetCurrentSampleRate().ToString();
                textBox_SampleRate.Text = label_SampleRate.Text;
            }
            else
                MessageBox.Show("Set Sample Rate Failed!");
        }

        private void button_Prepare_Click(object sender, EventArgs e)
        {
            // Latencies are only read after Prepare returns zero, so the Latency labels stay at
            // "--" until preparation succeeds.
            int ret = Prepare();
            if (ret == 0)
            {
                label_InputLatency.Text   = ((int)GetInputLatency()).ToString();
                label_OutputLatency.Text  = ((int)GetOutputLatency()).ToString();
            }
            else
                MessageBox.Show("Device Prepare Failed!");
        }

        private void button_PlaybackFileBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择文件";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_PlaybackFilePath.Text = openFileDialog.FileName;
            }
        }

        private void button_OutputPortSet_Click(object sender, EventArgs e)
        {
            if (textBox_PlaybackFilePath.TextLength == 0)
                return;

            // The port index is parsed before the file is opened; non-numeric text throws here
            // before any file is read.
            int port = int.Parse(textBox_Port.Text);
            //打开一个文件.并生成文件流
            System.IO.FileInfo fi = new System.IO.FileInfo(this.textBox_PlaybackFilePath.Text);

            // The whole file is read into one array, so the playback data is the raw bytes of the
            // file, header included if it has one.
            byte[] data = new byte[fi.Length];      //声明一个缓存大小和所打开文件大小相同的字节数组      
            System.IO.FileStream fs = fi.OpenRead();      //打开指定文件并将其放到文件流中

            //从文件流中读出数据并存到相应的字节数组中
            fs.Read(data, 0, Convert.ToInt32(fs.Length));

            // Pinning keeps the garbage collector from moving the array, because the native
            // library is given only its address and length.
            GCHandle hObject = GCHandle.Alloc(data, GCHandleType.Pinned);
            IntPtr addr = hObject.AddrOfPinnedObject();

            // Convert.ToInt32 throws OverflowException for a file larger than int.MaxValue bytes,
            // so such a file never reaches SetPlayBuffer.
            int ret = SetPlayBuffer(addr, Convert.ToInt32(fs.Length), port);
            if (ret != 0)
                MessageBox.Show("Set Data to Playback Port Failed!");

            fs.Close();      //关闭流
        }

        private void button_PlaybackStart_Click(object sender, EventArgs e)
        {
            StartPlayback();
        }

        private void button_PlaybackStop_Click(object sender, EventArgs e)
        {
            StopPlayback();
        }

        private void button_RecordFileBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Title = "请选择文件";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_RecordFilePath.Text = openFileDialog.FileName;
            }
        }

        private void button_StartRecord_Click(object sender, EventArgs e)
        {
            if (textBox_RecordFilePath.TextLength == 0)
                return;

            int port = int.Parse(textBox_InputPort.Text);

            // int.Parse needs a whole number in the label: a rate of 48000 gives 48000 * 3 * 4 =
            // 576000 bytes, while "--" (before Initialize) or a fractional rate throws
            // FormatException.
            record_len = int.Parse(label_SampleRate.Text) * 3 * 4;
            record_buf = new byte[record_len];      //声明一个缓存

            GCHandle hObject = GCHandle.Alloc(record_buf, GCHandleType.Pinned);
            IntPtr addr = hObject.AddrOfPinnedObject();

            // Capture and the watcher thread only start when the native side accepts the buffer
            // and returns zero.
            int ret = SetCaptureBuffer(addr, record_len, port);
            if (ret != 0)
                MessageBox.Show("Set Data Buffer to Input Port Failed!");
            else
            {
                StartCapture();

                // The polling runs on a separate thread so the UI stays responsive while capture
                // runs.
                System.Threading.Thread thread = new System.Threading.Thread(Thread_Record_Check);
                thread.Start();
            }
        }

        private void Thread_Record_Check()
        {
            byte ret = 1;
            // Polls every 500 ms; any return other than 1 ends the loop, whether capture ended by
            // itself or through button_StopRecord_Click.
            while(ret == 1)
            {
                ret = IsCaptureRunning();
                System.Threading.Thread.Sleep(500);
            }

            RecordMSGDelegate d = new RecordMSGDelegate(Record_Finished);
            // Invoke blocks until Record_Finished has run on the UI thread, which is needed
            // because it reads a text box and shows a message box.
            this.Invoke(d);
        }

        private void Record_Finished()
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(this.textBox_RecordFilePath.Text);
            // FileInfo.Create truncates an existing file, so a file picked through the browse
            // dialog is overwritten with the recording.
            System.IO.FileStream fs = fi.Create();
            // All record_len bytes are written, however much capture filled before it stopped.
            fs.Write(record_buf, 0, record_len);
            fs.Close();

            MessageBox.Show("Recording Done!");
        }

        private void button_StopRecord_Click(object sender, EventArgs e)
        {
            StopCapture();
        }
    }
}
