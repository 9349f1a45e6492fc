/*
 * Runs frmMain end to end against the CyUSB board, which counts as attached while the temp file
 * named by CYUSB_BOARD exists and takes its registers from that file's hex pairs. Each test opens
 * a form, clicks its buttons and checks relays through CalIO_Get and CalIO_Set. Unplugging and
 * replugging mean deleting or rewriting the file, then pumping messages until the half-second poll
 * notices. Tests run one at a time because they all share that process-wide variable.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DPS8Calibration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DPS8Calibration.Tests
{
    // Each job through the real frmMain, with the CyUSB stand-in board read from a temp file.
    public class JobTests : IDisposable
    {
        /// <summary>
        /// The build-date test reads these values back: offset 0x00 shows as 20261210 and offset
        /// 0x04 as 10002.
        /// </summary>
        const string Registers = "0x00 0x20261210\n0x04 0x00010002\n";
        /// <summary>
        /// Each test instance gets its own GUID-named file, so tests never share a board.
        /// </summary>
        string board = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        frmMain form;

        frmMain Open(bool plugged)
        {
            if (plugged)
                File.WriteAllText(board, Registers);
            // Open(false) still sets the variable, but to a file that does not exist yet, so the
            // board reads as absent.
            Environment.SetEnvironmentVariable("CYUSB_BOARD", board);
            form = new frmMain();
            form.Show();
            return form;
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls as well; an unknown name throws instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the form's timer ticks run. After 5 seconds the loop gives up, and the
            // assert that follows reports the failure.
            while (!done() && watch.ElapsedMilliseconds < 5000)
                Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            // Deleting a file that is already gone does not throw, which matters in tests that
            // delete it themselves.
            File.Delete(board);
        }

        [Fact]
        public void Start_ShowsBoardNameAndEnablesBoxes_OrNoBoard()
        {
            Open(false);
            Assert.Equal("DPS8 Calibration - no board", form.Text);
            Assert.False(Find<GroupBox>("gbxBoardInformation").Enabled);
            Assert.False(Find<GroupBox>("gbxRelayCtrl").Enabled);
            // Dispose closes only the form held in the field, so this first form is closed here
            // before Open replaces it.
            form.Close();

            Open(true);
            Assert.Equal("DPS8 Board", form.Text);
            Assert.True(Find<GroupBox>("gbxBoardInformation").Enabled);
            Assert.True(Find<GroupBox>("gbxRelayCtrl").Enabled);
        }

        [Fact]
        public void Unplug_DisablesBoxesAndFailsReads_Plug_EnablesThem()
        {
            Open(true);
            File.Delete(board);
            PumpUntil(() => form.Text == "DPS8 Calibration - no board");
            Assert.Equal("DPS8 Calibration - no board", form.Text);
            Assert.False(Find<GroupBox>("gbxRelayCtrl").Enabled);
            // A read that reaches no board comes back as -1.
            Assert.Equal(-1, form.CalIO_Get(IO_Relay._IO_Relay_DPS_1));

            File.WriteAllText(board, Registers);
            PumpUntil(() => form.Text == "DPS8 Board");
            Assert.True(Find<GroupBox>("gbxBoardInformation").Enabled);
            Assert.True(Find<GroupBox>("gbxRelayCtrl").Enabled);
        }

        [Fact]
        public void ReadBoardInformation_ShowsBuildDateAndVersionInHex()
        {
            Open(true);
            Find<Button>("btnGetBoardInfor").PerformClick();
            Assert.Equal("20261210", Find<TextBox>("tbxBuildDate").Text);
            Assert.Equal("10002", Find<TextBox>("tbxVersion").Text);
        }

        [Theory]
        [InlineData("btnDPS_03_Switch", IO_Relay._IO_Relay_DPS_3)]
        [InlineData("btnRes_0P5RX4_Switch", IO_Relay._IO_Relay_0P5RX4)]
        public void RelayButton_SwitchesRelayOnAndOff(string name, IO_Relay relay)
        {
            Open(true);
            Button button = Find<Button>(name);

            button.PerformClick();
            // A button's text names what its next click does, so "Off" means the relay is on.
            Assert.Equal("Off", button.Text);
            Assert.Equal(Color.Red, button.ForeColor);
            Assert.NotEqual(0, form.CalIO_Get(relay));

            button.PerformClick();
            Assert.Equal("On", button.Text);
            Assert.Equal(Color.Black, button.ForeColor);
            Assert.Equal(0, form.CalIO_Get(relay));

            // A click whose transfer fails, as when the board goes before its removal is seen.
            File.Delete(board);
            PumpUntil(() => form.Text == "DPS8 Calibration - no board");
            // Re-enabling the box lets the click reach its handler; the failed transfer leaves the
            // button at On and black.
            Find<GroupBox>("gbxRelayCtrl").Enabled = true;
            button.PerformClick();
            Assert.Equal("On", button.Text);
            Assert.Equal(Color.Black, button.ForeColor);
            Assert.False(form.CalIO_Set(relay, false));
        }

        [Fact]
        public void ReadRelayStatus_ShowsExactlyTheSwitchedOnBits()
        {
            Open(true);
            Find<Button>("btnDPS_01_Switch").PerformClick();
            // DPS_1 is switched on by its button and then off directly, so only DPS_2 and 49P9K
            // stay on, giving the two set bits in 0x80002.
            form.CalIO_Set(IO_Relay._IO_Relay_DPS_1, false);
            form.CalIO_Set(IO_Relay._IO_Relay_DPS_2, true);
            form.CalIO_Set(IO_Relay._IO_Relay_49P9K, true);

            Find<Button>("btnGetCurrentRelayStatus").PerformClick();

            Assert.Equal("EXIO_0 = 0x80002", Find<Label>("lblText").Text);
            Assert.Equal("On", Find<Button>("btnDPS_01_Switch").Text);
            Assert.Equal("Off", Find<Button>("btnDPS_02_Switch").Text);
            Assert.Equal("Off", Find<Button>("btnRes_49P9K_Switch").Text);
            Assert.Equal("On", Find<Button>("btnRes_0P5R_Switch").Text);
        }
    }
}
