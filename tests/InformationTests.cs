/*
 * Drives the information screens and the MyFirstCustomApplication form against a fresh data file
 * per test, pressing their keys through the forms' own handlers. Screens opened with ShowDialog
 * block the key press, so Opened closes them from a Windows Forms timer and hands them back for
 * checks on their labels. Connect replaces the static InfoClass.SD_client before a screen is
 * built, so each screen reads the values that test wrote. Several tests also change a value
 * through SetSharedData after construction, then call a refresh or load method to see it take
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Classify_Application;
using PelnoTro.IND780.Information;
using PelnoTro.IND780.SharedDataClient;
using Xunit;

public class InformationTests
{
    // Presses a key that opens a screen with ShowDialog, and closes that screen once it shows.
    // Gives the screen, still readable after it closed.
    static Form Opened(Action press)
    {
        // Snapshot of the forms already open, so the timer can tell the new dialog apart from the
        // main form or the screen that opened it.
        List<Form> before = new List<Form>();
        foreach (Form form in Application.OpenForms)
            before.Add(form);
        Form opened = null;
        // A Windows Forms timer ticks on the UI thread, and ShowDialog runs its own message loop,
        // so the tick still fires while press() is blocked inside the dialog.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            // Visible is required because a form can appear in OpenForms before it is shown, and
            // closing it then would not end ShowDialog.
            foreach (Form form in Application.OpenForms)
                if (!before.Contains(form) && form.Visible)
                {
                    timer.Stop();
                    opened = form;
                    form.Close();
                    return;
                }
        };
        timer.Start();
        press();
        // Stopped again after press returns, so a key that opened nothing leaves opened null and
        // cannot close a later form by accident.
        timer.Stop();
        return opened;
    }

    static void Connect(params string[] data)
    {
        Harness.Data(data);
        // A new client each time, so no earlier test's connection or file carries over into the
        // screens built next.
        InfoClass.SD_client = new SDclient();
        InfoClass.SD_client.ConnectToSharedDataServer("admin", "");
    }

    [Fact]
    public void InfoKeyOfEitherProgramOpensRecall()
    {
        Harness.Data("nc0101=10.0.0.5");
        ClassifyMain main = new ClassifyMain();
        // Goes through Common_KeyDown and Common_KeyUp of ClassifyMain; the second program below
        // only answers F1 in Form1_KeyUp.
        Form recall = Opened(() => Harness.Key(main, main, Keys.F4));
        Assert.IsType<Recall>(recall);
        Assert.Equal("10.0.0.5", Harness.Get<Label>(recall, "label_ip_address_data").Text);
        Assert.Equal("IP Address", Harness.Get<Label>(recall, "label_ip_address_text").Text);
        Assert.Equal("Recall Information", Harness.Get<Label>(recall, "label_recall_information").Text);

        using (MyFirstCustomApplication.Form1 form = new MyFirstCustomApplication.Form1())
            Assert.IsType<Recall>(Opened(() => Harness.Call(form, "Form1_KeyUp", form, new KeyEventArgs(Keys.F1))));
    }

    [Fact]
    public void RecallKeysOpenWeightTerminalAndMetrology()
    {
        Connect();
        Recall recall = new Recall();
        recall.Show();
        // Each of F2, F3 and F4 must open its own dialog, and Opened closes it before the next key
        // is pressed.
        Assert.IsType<Weight>(Opened(() => Harness.Key(recall, recall, Keys.F2)));
        Assert.IsType<PelnoTro.IND780.Information.Terminal>(Opened(() => Harness.Key(recall, recall, Keys.F3)));
        Assert.IsType<Metrology>(Opened(() => Harness.Key(recall, recall, Keys.F4)));
        // F1 leaves Recall, which the test sees as the form being disposed.
        Harness.Key(recall, recall, Keys.F1);
        Assert.True(recall.IsDisposed);
    }

    [Fact]
    public void WeightShowsActiveScalesSumAndFlowMetersAndRefreshesThem()
    {
        // One active scale, the sum and flow meter 3 are switched on; the other scale and flow
        // meter rows are expected hidden.
        Connect("cs0201=78", "cs0501=1", "ws0109=PT", "fs0312=1", "fw0301=4.5", "fw0303=l/min");
        using (Weight weight = new Weight())
        {
            weight.Show();
            Assert.True(Harness.Get<Label>(weight, "label_scale_1_net").Visible);
            Assert.False(Harness.Get<Label>(weight, "label_scale_2").Visible);
            Assert.True(Harness.Get<Label>(weight, "label_scale_sum").Visible);
            Assert.True(Harness.Get<Label>(weight, "label_fm_3_gross").Visible);
            Assert.False(Harness.Get<Label>(weight, "label_fm_1").Visible);
            Assert.Equal("Weight Recall", Harness.Get<Label>(weight, "label_weight_recall").Text);

            // The tick handler is called directly instead of waiting for the timer, so the
            // refreshed label texts can be checked at once.
            Harness.Call(weight, "timer1_Tick", weight, EventArgs.Empty);
            Assert.Equal("12.50 kg", Harness.Get<Label>(weight, "label_scale_1_gross").Text);
            // The tare text ends with the ws0109 value set above.
            Assert.Equal("0 kg PT", Harness.Get<Label>(weight, "label_scale_1_tare").Text);
            Assert.Equal("12.50 kg", Harness.Get<Label>(weight, "label_scale_1_net").Text);
            Assert.Equal("4.5 l/min", Harness.Get<Label>(weight, "label_fm_3_gross").Text);

            VScrollBar scroll = Harness.Get<VScrollBar>(weight, "vScrollBar1");
            Assert.Equal(105, scroll.Maximum);
            // Down comes to the key handler rather than moving the focus to the scroll bar.
            Message down = Message.Create(weight.Handle, 0x100, (IntPtr)Keys.Down, IntPtr.Zero);
            Assert.Equal(PreProcessControlState.MessageNeeded, weight.PreProcessControlMessage(ref down));
            Assert.False(scroll.Focused);
            for (int i = 0; i < 12; i++)
                Harness.Key(weight, weight, Keys.Down);
            // Twelve presses end at 100, not at Maximum 105, and one Up then steps back by 10 to
            // 90.
            Assert.Equal(100, scroll.Value);
            Harness.Key(weight, weight, Keys.Up);
            Assert.Equal(90, scroll.Value);
        }
    }

    [Fact]
    public void MetrologyShowsApprovalLockIdentCodesAndCalibrationTimes()
    {
        // The three calibration rows get a zero pair, an empty value and a set value; the first
        // two both show the dashed time.
        Connect("xs0102=0", "xd0139=6", "ce0137=0 0", "ce0237=", "cs0301=73", "wt0340=77",
            "ce0337=168199168 31167692", "xs0110=4", "xs0111=4", "xs0112=-", "xs0113=.");
        using (Metrology metrology = new Metrology())
        {
            // The version comes from the shipped data file, which the changes here leave alone.
            Assert.Equal("7.1.02 1234", Harness.Get<Label>(metrology, "label_version_number_data").Text);
            Assert.Equal("Not Approved", Harness.Get<Label>(metrology, "label_approved").Text);
            Assert.Equal("Locked", Harness.Get<Label>(metrology, "label_locked").Text);
            Assert.Equal("3", Harness.Get<Label>(metrology, "label_ident_code_1").Text);
            Assert.Equal("--------", Harness.Get<Label>(metrology, "label_last_calibration_1").Text);
            Assert.Equal("--", Harness.Get<Label>(metrology, "label_ident_code_2").Text);
            Assert.Equal("--------", Harness.Get<Label>(metrology, "label_last_calibration_2").Text);
            Assert.Equal("77", Harness.Get<Label>(metrology, "label_ident_code_3").Text);
            Assert.Equal("14-Mar-2025 10.30.00 AM", Harness.Get<Label>(metrology, "label_last_calibration_3").Text);
            VScrollBar scroll = Harness.Get<VScrollBar>(metrology, "vScrollBar1");
            Assert.Equal(25, scroll.Maximum);
            Message down = Message.Create(metrology.Handle, 0x100, (IntPtr)Keys.Down, IntPtr.Zero);
            Assert.Equal(PreProcessControlState.MessageNeeded, metrology.PreProcessControlMessage(ref down));
            // Down steps 10 at a time and then reaches Maximum, the whole third row.
            metrology.Show();
            for (int i = 0; i < 3; i++)
                Harness.Key(metrology, metrology, Keys.Down);
            Assert.Equal(25, scroll.Value);

            // Reloading after changing xd0139 from 6 to 1 turns the lock label from Locked to
            // Unlocked.
            InfoClass.SD_client.SetSharedData("xd0139", "1");
            Harness.Call(metrology, "LoadMetrologyData");
            Assert.Equal("Unlocked", Harness.Get<Label>(metrology, "label_locked").Text);
        }
    }

    [Fact]
    public void MetrologyDatesAndTimesFollowEachFormatCode()
    {
        // Date and time separators are fixed, so only the xs0110 and xs0111 codes vary below.
        Connect("xs0112=/", "xs0113=:");
        DateTime time = new DateTime(2026, 3, 7, 13, 5, 9);
        using (Metrology metrology = new Metrology())
        {
            // Code 0 follows the current culture's short date; codes 1 to 6 order month, day and
            // year in different ways, with two-digit years or month abbreviations.
            string[] dates = { time.ToShortDateString(), "03/07/26", "Mar/07/2026", "07/03/26", "07/Mar/2026", "26/03/07", "2026/Mar/07" };
            for (int code = 0; code < dates.Length; code++)
            {
                InfoClass.SD_client.SetSharedData("xs0110", code.ToString());
                Assert.Equal(dates[code], metrology.GetFormattedDate(time));
            }
            string[] times = { "13:05", "01:05 PM", "13:05:09", "01:05:09 PM" };
            // Time codes start at 1: 24-hour without seconds, 12-hour, then both again with
            // seconds.
            for (int code = 1; code <= times.Length; code++)
            {
                InfoClass.SD_client.SetSharedData("xs0111", code.ToString());
                Assert.Equal(times[code - 1], metrology.GetFormattedTime(time));
            }
            // One hour earlier is noon, which the 12-hour form shows as 12 with PM, not 00.
            Assert.Equal("12:05:09 PM", metrology.GetFormattedTime(time.AddHours(-1)));
        }
    }
}

public class MyFirstCustomApplicationTests
{
    [Fact]
    public void WeightChangeShowsWeightAndUnitAndOutputKeysWriteTheOutput()
    {
        // The returned path lets Harness.Stored read what the form writes back into the file.
        string data = Harness.Data("wt0103=lb");
        using (MyFirstCustomApplication.Form1 form = new MyFirstCustomApplication.Form1())
        {
            form.Show();
            // A second client changes the weight, and the label is checked at once, so the form
            // must update before SetSharedData returns.
            SDclient terminal = new SDclient();
            terminal.ConnectToSharedDataServer("admin", "");
            terminal.SetSharedData("wt0102", "7.25");
            Assert.Equal("7.25 lb", Harness.Get<Label>(form, "lbl_weight_data").Text);

            Label info = Harness.Get<Label>(form, "lbl_terminal_info_data");
            // Only the key-up handler is called, the one Form1 uses for its output keys.
            Harness.Key(form, form, Keys.F4, down: null, up: "Form1_KeyUp");
            Assert.Equal("1", Harness.Stored(data, "di0505"));
            Assert.Equal("Output 0.5.1 should be ON", info.Text);
            Harness.Key(form, form, Keys.F5, down: null, up: "Form1_KeyUp");
            Assert.Equal("0", Harness.Stored(data, "di0505"));
            Assert.Equal("Output 0.5.1 should be OFF", info.Text);
        }
    }
}
