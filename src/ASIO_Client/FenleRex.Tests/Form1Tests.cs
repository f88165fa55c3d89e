/*
 * Tests that drive a shown Form1 the way a user would: they type into text boxes, pick list
 * entries and click buttons, then check labels and the text of any message box a click raises.
 * Each test gets a fresh form from the constructor. Dispose closes the form and deletes every file
 * made through TempFile or PlaybackFile. Click carries most of the load: it catches the form's
 * message box, reads its text and closes it, so no modal box is left waiting. Recordings are read
 * back as 32-bit integers and compared with the counting samples written for playback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FenleRex
{
    // Drives a real Form1 as a user does. The ASIODriverLib stand-in keeps its
    // state for the whole process, so each test loads the driver it needs.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Lets a test query the native library's capture state directly, apart from what the form
        /// shows; the record test expects 0 when no capture started.
        /// </summary>
        [DllImport("ASIODriverLib.dll")]
        private static extern byte IsCaptureRunning();

        private readonly Form1 form = new Form1();
        /// <summary>
        /// Holds the temp paths this test created so that Dispose can delete each one.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public Form1Tests()
        {
            // PerformClick raises Click only on a button that can be selected, and that needs a
            // visible form, so the form is shown before any step runs.
            form.Show();
        }

        public void Dispose()
        {
            // The form is closed first, before the files it may still reference are deleted.
            form.Close();
            foreach (string file in files)
                File.Delete(file);
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested child controls too. A missing name throws when indexing the empty
            // result, and a control of the wrong type throws on the cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Type(string name, string text)
        {
            Find<TextBox>(name).Text = text;
        }

        // Clicks a button and returns the text of the message box it shows
        // (waiting up to waitMs for one shown later), or null when none shows.
        private string Click(string name, int waitMs = 0)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside a modal
            // box's own message loop, so the handler can run while PerformClick is still blocked
            // in that box.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // Looks for an open form whose type is named MessageBoxForm and reads its private
                // msgbox_text field through reflection.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                // The timer stops before the box is closed, so each click captures at most one
                // message.
                timer.Stop();
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            Find<Button>(name).PerformClick();
            // With waitMs 0 the deadline has already passed, so only a box shown during
            // PerformClick is caught. A positive wait pumps messages with DoEvents, which lets the
            // timer catch a box shown later, such as the end of a recording.
            DateTime deadline = DateTime.Now.AddMilliseconds(waitMs);
            while (message == null && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // A box that appears after this point is no longer closed by this timer.
            timer.Dispose();
            return message;
        }

        private string LoadDriver(string driver)
        {
            Click("button_device");
            ListBox list = Find<ListBox>("driverListBox");
            int index = list.FindStringExact(driver);
            // An unknown name is appended so it can still be selected; Items.Add returns the new
            // index, e.g. 2 after the two listed drivers.
            list.SelectedIndex = index >= 0 ? index : list.Items.Add(driver);
            return Click("button_load");
        }

        private void PrepareDevice()
        {
            // Load, Init and Prepare must run in this order; the tests below show Prepare failing
            // before Init.
            LoadDriver("ASIO Stand-in 2x2");
            Click("button_Init");
            Click("button_Prepare");
        }

        // Writes a playback file of 32-bit samples 1, 2, 3, ... and returns its path.
        private string PlaybackFile(int samples)
        {
            string path = TempFile();
            // Samples start at 1 so that a 0 in a recording marks silence and never a played
            // sample. BitConverter writes in machine byte order, and Samples reads it back the
            // same way.
            File.WriteAllBytes(path, Enumerable.Range(1, samples).SelectMany(BitConverter.GetBytes).ToArray());
            return path;
        }

        private string TempFile()
        {
            string path = Path.GetTempFileName();
            files.Add(path);
            return path;
        }

        private static int[] Samples(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            // Integer division drops any trailing partial sample.
            return Enumerable.Range(0, bytes.Length / 4).Select(i => BitConverter.ToInt32(bytes, i * 4)).ToArray();
        }

        [Fact]
        public void CheckKeyconnect_SaysWhetherTheCardIsIn()
        {
            // The key-connect check follows this environment variable: unset reports not found,
            // and "1" reports found.
            Environment.SetEnvironmentVariable("ASIODRIVERLIB_KEYCONNECT", null);
            Assert.Equal("Keyconnect Not Found!", Click("button_CheckKeyconnect"));
            Environment.SetEnvironmentVariable("ASIODRIVERLIB_KEYCONNECT", "1");
            try
            {
                Assert.Equal("Found Keyconnect!", Click("button_CheckKeyconnect"));
            }
            finally
            {
                // Cleared in finally so later tests see it unset even if the assert fails.
                Environment.SetEnvironmentVariable("ASIODRIVERLIB_KEYCONNECT", null);
            }
        }

        [Fact]
        public void DriverList_ListsTheDriversAndLoadsOnlyAKnownOne()
        {
            // Nothing selected yet: Load Driver does nothing.
            Assert.Null(Click("button_load"));
            // Clicked twice: the list is filled anew, not added to.
            Click("button_device");
            Click("button_device");
            Assert.Equal(new[] { "ASIO Stand-in 2x2", "ASIO Stand-in 8x8" },
                Find<ListBox>("driverListBox").Items.Cast<object>().Select(item => item.ToString()));
            Assert.Equal("Load Driver success!", LoadDriver("ASIO Stand-in 8x8"));
            Assert.Equal("Load Driver failed!", LoadDriver("No Such Driver"));
        }

        [Fact]
        public void Initialize_FailsWithoutDriverAndShowsTheLoadedDriversInfo()
        {
            LoadDriver("No Such Driver");
            Assert.Equal("Device Initialize Failed!", Click("button_Init"));

            LoadDriver("ASIO Stand-in 8x8");
            // A successful Init shows no message box, so the click returns null.
            Assert.Null(Click("button_Init"));
            Assert.Equal("8", Find<Label>("label_InputPortCount").Text);
            Assert.Equal("8", Find<Label>("label_OutputPortCount").Text);
            Assert.Equal("44100", Find<Label>("label_SampleRate").Text);
            Assert.Equal("44100", Find<TextBox>("textBox_SampleRate").Text);
            Assert.Equal("32", Find<Label>("label_BufMin").Text);
            Assert.Equal("4096", Find<Label>("label_BufMax").Text);
            Assert.Equal("512", Find<Label>("label_BufPreferred").Text);
        }

        [Fact]
        public void SetSampleRate_ShowsASupportedRateAndRefusesAnOther()
        {
            LoadDriver("ASIO Stand-in 2x2");
            Click("button_Init");
            Type("textBox_SampleRate", "96000");
            Assert.Null(Click("button_SampleRateSet"));
            Assert.Equal("96000", Find<Label>("label_SampleRate").Text);

            Type("textBox_SampleRate", "12345");
            Assert.Equal("Set Sample Rate Failed!", Click("button_SampleRateSet"));
            Assert.Equal("96000", Find<Label>("label_SampleRate").Text);
        }

        [Fact]
        public void DevicePrepare_FailsBeforeInitializeAndThenShowsTheLatencies()
        {
            LoadDriver("ASIO Stand-in 2x2");
            Assert.Equal("Device Prepare Failed!", Click("button_Prepare"));

            Click("button_Init");
            Assert.Null(Click("button_Prepare"));
            Assert.Equal("256", Find<Label>("label_InputLatency").Text);
            Assert.Equal("512", Find<Label>("label_OutputLatency").Text);
        }

        [Fact]
        public void Playback_SetsAFileOnAPortAndPlaysUntilStopped()
        {
            PrepareDevice();
            // With no playback file chosen yet, the click shows no message.
            Assert.Null(Click("button_OutputPortSet"));

            // The file holds 192000 samples, more than the 144000 one recording holds.
            Type("textBox_PlaybackFilePath", PlaybackFile(48000 * 4));
            Type("textBox_Port", "2");
            // Port 2 is refused, while port 0 is accepted below.
            Assert.Equal("Set Data to Playback Port Failed!", Click("button_OutputPortSet"));
            Type("textBox_Port", "0");
            Assert.Null(Click("button_OutputPortSet"));

            // Input port 0 hears what output port 0 plays; Stop Record ends each recording early.
            Type("textBox_RecordFilePath", TempFile());
            Type("textBox_InputPort", "0");
            Click("button_PlaybackStart");
            Click("button_StartRecord");
            Thread.Sleep(300);
            // Waits up to 10 s for the box that reports the recording has ended.
            Assert.Equal("Recording Done!", Click("button_StopRecord", 10000));
            int[] heard = Samples(Find<TextBox>("textBox_RecordFilePath").Text);
            // A recording stopped early still has 144000 samples, zero-filled after the heard
            // part. IndexOf gives -1 when no zero exists, which fails InRange.
            int played = Array.IndexOf(heard, 0);
            Assert.Equal(48000 * 3, heard.Length);
            Assert.InRange(played, 1, heard.Length);
            // The heard part must be one unbroken count, e.g. heard[0] = 5000 and played = 3000
            // give 5000 through 7999.
            Assert.Equal(Enumerable.Range(heard[0], played), heard.Take(played));

            Click("button_PlaybackStop");
            Click("button_StartRecord");
            Thread.Sleep(300);
            Assert.Equal("Recording Done!", Click("button_StopRecord", 10000));
            // Once playback has stopped, the input hears only silence.
            Assert.All(Samples(Find<TextBox>("textBox_RecordFilePath").Text), sample => Assert.Equal(0, sample));
        }

        [Fact]
        public void Record_FailsOnAMissingPortAndRecordsThreeSecondsOfWhatPlays()
        {
            PrepareDevice();
            // No record file chosen yet: no recording starts, whose data could not be saved.
            Type("textBox_InputPort", "0");
            Assert.Null(Click("button_StartRecord"));
            // No capture may start without a file to save into.
            Assert.Equal(0, IsCaptureRunning());

            Type("textBox_RecordFilePath", TempFile());
            Type("textBox_InputPort", "2");
            Assert.Equal("Set Data Buffer to Input Port Failed!", Click("button_StartRecord"));

            Type("textBox_PlaybackFilePath", PlaybackFile(48000 * 4));
            Type("textBox_Port", "0");
            Click("button_OutputPortSet");
            Click("button_PlaybackStart");
            Type("textBox_InputPort", "0");
            // Without Stop Record the recording runs to its full length before "Recording Done!"
            // appears.
            Assert.Equal("Recording Done!", Click("button_StartRecord", 10000));
            Click("button_PlaybackStop");

            int[] heard = Samples(Find<TextBox>("textBox_RecordFilePath").Text);
            Assert.Equal(48000 * 3, heard.Length);
            // All 144000 samples must form one consecutive run, so no block was dropped or
            // repeated.
            Assert.Equal(Enumerable.Range(heard[0], heard.Length), heard);
        }
    }
}
