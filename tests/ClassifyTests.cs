/*
 * Tests the Classify application by building its forms in-process and pressing keys or calling
 * private handlers through Harness, which reaches controls and methods by name. Each test then
 * checks both the controls and the values kept in shared data. Every test but the connection test
 * first sets up shared data with Harness.Data, passing name=value overrides, and builds
 * ClassifyMain before any other form. The weighing tests write scale fields through
 * ClassifyMain.SD_client and check the form right after, since SetSharedData calls the registered
 * callbacks before it returns. One test instead launches the built program under mono and presses
 * its exit key with xdotool.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Classify_Application;
using PelnoTro.IND780.SharedDataClient;
using PelnoTro.IND780.Softkeys;
using Xunit;

public class ClassifyMainTests
{
    [Fact]
    public void AdvancePagesBetweenLevelsAndEveryKeyWritesActivity()
    {
        string data = Harness.Data();
        ClassifyMain main = new ClassifyMain();
        Softkeys softkeys = Harness.Get<Softkeys>(main, "mySoftkeys");

        // F5 moves the softkeys to the next level, and with two levels the second press wraps back
        // to 0. The same press also writes 1 to xc0134 in the stored data.
        Harness.Key(main, main, Keys.F5);
        Assert.Equal(1, softkeys.SoftkeyLevel);
        Assert.Equal("1", Harness.Stored(data, "xc0134"));
        Harness.Key(main, main, Keys.F5);
        Assert.Equal(0, softkeys.SoftkeyLevel);
    }

    [Fact]
    public void KillSetupOnLevelTwoSendsItToTheTerminal()
    {
        Harness.Data();
        ClassifyMain main = new ClassifyMain();
        // KillSetup sits on F4 of level 1, which one F5 reaches. The client in use writes
        // "KillSetup" to the console, and Harness.Output captures it.
        Harness.Key(main, main, Keys.F5);
        Assert.Equal("KillSetup", Harness.Output(() => Harness.Key(main, main, Keys.F4)));
    }

    [Fact]
    public void WithoutAConnectionTheIndicatorIsRed()
    {
        // A path to a file that does not exist makes ConnectToSharedDataServer fail to read it and
        // return 1, leaving the client unconnected, so the indicator is expected to be red.
        Environment.SetEnvironmentVariable("SHARED_DATA_FILE", "/nonexistent/SharedData.txt");
        ClassifyMain main = new ClassifyMain();
        Assert.Equal(Color.Red, Harness.Get<Label>(main, "label_connected").BackColor);
    }

    // The program started from its Main, its exit key pressed on the display.
    [Fact]
    public void ExitKeyEndsTheProgram()
    {
        Harness.Data();
        // Runs the built program as a separate process under mono, so this test needs mono,
        // xdotool and a visible display.
        Process program = Process.Start(new ProcessStartInfo("mono", "ClassifyApplication.exe") { UseShellExecute = false });
        try
        {
            // The window exists before it is shown, and a shown window may not take keys yet:
            // press F1 on the visible window again until the program ends, 100 tries at most.
            bool pressed = false;
            for (int i = 0; i < 100 && !program.HasExited; i++)
            {
                // The ^...$ pattern matches only a window titled exactly ClassifyMain. Search
                // prints one window id per line, and the first one is used.
                string window = Run("xdotool", "search --onlyvisible --name ^ClassifyMain$").Trim();
                if (window != "")
                {
                    Run("xdotool", "windowfocus " + window.Split('\n')[0] + " key F1");
                    pressed = true;
                }
                // Each try waits up to 300 ms for the exit, so the loop gives up after about 30
                // seconds.
                program.WaitForExit(300);
            }
            // The pressed flag makes the test fail if the program exits on its own before F1 was
            // ever sent.
            Assert.True(pressed && program.HasExited);
        }
        finally
        {
            // A program still running after a failed assertion is killed, so its window does not
            // outlive the test.
            if (!program.HasExited)
                program.Kill();
        }
    }

    static string Run(string file, string arguments)
    {
        // Standard output is read to the end before WaitForExit. Waiting first could block for
        // good if the child filled the pipe.
        Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }
}

public class ColoursTests
{
    static Color Swatch(Form1 form, int classNumber)
    {
        // The swatch colour is the top-left pixel of the class's picture box image, so that image
        // must be a Bitmap.
        return ((Bitmap)Harness.Get<PictureBox>(form, "pictureBox_class" + classNumber).Image).GetPixel(0, 0);
    }

    [Fact]
    public void StoredColoursLoadWithSwatchesAndOkSavesAllTwelve()
    {
        // ax0101=4 is a valid index and selects colour 4 (red). ax0102=blue is not a number and
        // loads as index 0 (white).
        string data = Harness.Data("ax0101=4", "ax0102=blue");
        new ClassifyMain();
        using (Form1 form = new Form1())
        {
            Assert.Equal(4, Harness.Get<ComboBox>(form, "comboBox_class1").SelectedIndex);
            Assert.Equal(Color.Red.ToArgb(), Swatch(form, 1).ToArgb());
            Assert.Equal(0, Harness.Get<ComboBox>(form, "comboBox_class2").SelectedIndex);
            Assert.Equal(Color.White.ToArgb(), Swatch(form, 2).ToArgb());

            // Index 13 is magenta, and the swatch follows the new selection at once, with no OK
            // needed.
            Harness.Get<ComboBox>(form, "comboBox_class3").SelectedIndex = 13;
            Assert.Equal(Color.Magenta.ToArgb(), Swatch(form, 3).ToArgb());
            // A character typed into class 4's box leaves it without a selection, as under Mono.
            ComboBox class4 = Harness.Get<ComboBox>(form, "comboBox_class4");
            // OnTextKeyPress is not public, so the typed 'x' is delivered through reflection.
            typeof(ComboBox).GetMethod("OnTextKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(class4, new object[] { class4, new KeyPressEventArgs('x') });
            Assert.Equal(-1, class4.SelectedIndex);

            Harness.Call(form, "ClassifyColorsOK");
            // Class 4's lost selection is saved as 0. The untouched classes keep their defaults,
            // which the list shows as one less than the class number: class 5 stores 4 and class
            // 12 stores 11.
            string[] expected = { "4", "0", "13", "0", "4", "5", "6", "7", "8", "9", "10", "11" };
            for (int i = 0; i < 12; i++)
                Assert.Equal(expected[i], Harness.Stored(data, "ax01" + (i + 1).ToString("D2")));
        }
    }

    [Fact]
    public void ExitLeavesTheStoredColours()
    {
        string data = Harness.Data();
        new ClassifyMain();
        using (Form1 form = new Form1())
        {
            Harness.Get<ComboBox>(form, "comboBox_class1").SelectedIndex = 9;
            // Leaving by F1 discards the choice of 9, so the stored value keeps class 1's default
            // of 0.
            Harness.Key(form, form, Keys.F1, down: null);
            Assert.Equal("0", Harness.Stored(data, "ax0101"));
        }
    }

    [Fact]
    public void EnterMovesToTheNextClassAndWrapsFromTwelveToOne()
    {
        Harness.Data();
        new ClassifyMain();
        using (Form1 form = new Form1())
        {
            form.Show();
            ComboBox class6 = Harness.Get<ComboBox>(form, "comboBox_class6");
            ComboBox class12 = Harness.Get<ComboBox>(form, "comboBox_class12");
            VScrollBar scroll = Harness.Get<VScrollBar>(form, "vScrollBar1");

            class6.Focus();
            KeyEventArgs enter = new KeyEventArgs(Keys.Return);
            // Enter is handled in two halves. Key down must set SuppressKeyPress so the Return
            // does not reach the combo box as a key press, and key up moves the focus.
            Harness.Call(form, "Common_KeyDown", class6, enter);
            Assert.True(enter.SuppressKeyPress);
            Harness.Call(form, "Common_KeyUp", class6, enter);
            Assert.True(Harness.Get<ComboBox>(form, "comboBox_class7").Focused);
            // Moving to class 7 scrolls the bar fully down, and wrapping from class 12 to class 1
            // scrolls it back to 0.
            Assert.Equal(scroll.Maximum, scroll.Value);

            class12.Focus();
            Harness.Key(form, class12, Keys.Return);
            Assert.True(Harness.Get<ComboBox>(form, "comboBox_class1").Focused);
            Assert.Equal(0, scroll.Value);

            KeyEventArgs right = new KeyEventArgs(Keys.Right);
            Harness.Call(form, "Common_KeyUp", class12, right);
            // Right is swallowed in a class box because the key-up handler marks it Handled.
            Assert.True(right.Handled);
        }
    }
}

public class ThresholdsTests
{
    static TextBox Box(Form2 form, int classNumber)
    {
        // Class 13 maps to the end-value box, and classes 1 to 12 map to textBox_class1 to
        // textBox_class12.
        return Harness.Get<TextBox>(form, classNumber == 13 ? "textBox_end_value" : "textBox_class" + classNumber);
    }

    [Fact]
    public void OkSavesTheThirteenValuesWithBlanksAndEqualNeighbours()
    {
        string data = Harness.Data();
        new ClassifyMain();
        using (Form2 form = new Form2())
        {
            form.Show();
            // With no overrides the boxes start at their defaults, 10 for class 1 up to 130 for
            // the end value.
            Assert.Equal("10", Box(form, 1).Text);
            Assert.Equal("130", Box(form, 13).Text);
            Box(form, 2).Text = "10";
            Box(form, 3).Text = "";
            Box(form, 13).Text = "500.5";

            // Three entries are all accepted: a value equal to its neighbour (10 after 10), an
            // empty box, and an end value far above 120. The panel stays hidden, and all thirteen
            // values are stored under ay0101 to ay0113, the blank as an empty string.
            Harness.Call(form, "ClassifyThresholdsOK");
            Assert.False(Harness.Get<Panel>(form, "panel_error").Visible);
            string[] expected = { "10", "10", "", "40", "50", "60", "70", "80", "90", "100", "110", "120", "500.5" };
            for (int i = 0; i < 13; i++)
                Assert.Equal(expected[i], Harness.Stored(data, "ay01" + (i + 1).ToString("D2")));
        }
    }

    [Fact]
    public void NonNumericEntryShowsTheErrorAndSavesNothing()
    {
        string data = Harness.Data();
        new ClassifyMain();
        using (Form2 form = new Form2())
        {
            form.Show();
            // 4O ends in the letter O, not zero, so class 4 is not a number. Class 9's 5 is also
            // lower than class 8's 80, but the error names class 4, the lower-numbered of the two
            // bad boxes.
            Box(form, 4).Text = "4O";
            Box(form, 9).Text = "5";
            Harness.Call(form, "ClassifyThresholdsOK");
            Assert.True(Harness.Get<Panel>(form, "panel_error").Visible);
            Assert.Equal("Invalid Entry Class 4", Harness.Get<Label>(form, "label_error_header").Text);
            // A failed check stores nothing, so class 4 keeps its stored 40.
            Assert.Equal("40", Harness.Stored(data, "ay0104"));
        }
    }

    [Fact]
    public void DecreasingEntryShowsTheErrorAndEnterReturnsToIt()
    {
        string data = Harness.Data();
        new ClassifyMain();
        using (Form2 form = new Form2())
        {
            form.Show();
            // 65 is below class 7's 70, so class 8 breaks the rising order and is reported as an
            // invalid value rather than an invalid entry.
            Box(form, 8).Text = "65";
            Harness.Call(form, "ClassifyThresholdsOK");
            Panel error = Harness.Get<Panel>(form, "panel_error");
            Assert.True(error.Visible);
            Assert.Equal("Invalid Value Class 8", Harness.Get<Label>(form, "label_error_header").Text);
            Assert.Equal("80", Harness.Stored(data, "ay0108"));

            // Enter clears the error even when it is sent from another box. Focus returns to the
            // box that failed, with the bar scrolled fully down.
            Harness.Key(form, Box(form, 1), Keys.Return);
            Assert.False(error.Visible);
            Assert.True(Box(form, 8).Focused);
            VScrollBar scroll = Harness.Get<VScrollBar>(form, "vScrollBar1");
            Assert.Equal(scroll.Maximum, scroll.Value);

            // Up moves the bar 10 back from Maximum. Two Downs from there end at Maximum, so the
            // value does not pass the bottom.
            Harness.Key(form, Box(form, 8), Keys.Up);
            Assert.Equal(scroll.Maximum - 10, scroll.Value);
            Harness.Key(form, Box(form, 8), Keys.Down);
            Harness.Key(form, Box(form, 8), Keys.Down);
            Assert.Equal(scroll.Maximum, scroll.Value);
        }
    }
}

public class WeighingTests
{
    /// <summary>
    /// Sets up the data with the given overrides, builds ClassifyMain, and shows a Form3 before
    /// returning it. The caller disposes the form or closes it.
    /// </summary>
    static Form3 Open(params string[] data)
    {
        Harness.Data(data);
        new ClassifyMain();
        Form3 form = new Form3();
        form.Show();
        return form;
    }

    [Fact]
    public void WeightOfTheSelectedScaleGetsItsClassAndColours()
    {
        using (Form3 form = Open("ax0103=7"))
        {
            ClassifyMain.SD_client.SetSharedData("wt0102", " 25.5");
            Label weight = Harness.Get<Label>(form, "label_weight");
            Assert.Equal("25.5", weight.Text);
            Assert.Equal("Class 3", Harness.Get<Label>(form, "label_Class").Text);
            // ax0103=7 gives class 3 colour index 7, shown as purple with white text on the weight
            // label.
            Assert.Equal(Color.Purple, weight.BackColor);
            Assert.Equal(Color.White, weight.ForeColor);
            // label_information lists scale 1's and scale 2's net weights as stored, separated by
            // a space, so the leading space comes from " 25.5". The weight label shows only the
            // selected scale's weight, trimmed.
            Assert.Equal(" 25.5 3.20", Harness.Get<Label>(form, "label_information").Text);

            // A write to scale 2 changes only the information line, because scale 1 is the one
            // shown.
            ClassifyMain.SD_client.SetSharedData("wt0202", "95");
            Assert.Equal("25.5", weight.Text);
            Assert.Equal("Class 3", Harness.Get<Label>(form, "label_Class").Text);
            Assert.Equal(" 25.5 95", Harness.Get<Label>(form, "label_information").Text);

            ClassifyMain.SD_client.SetSharedData("wt0102", "10");
            // 10 equals class 1's default threshold and is expected in Class 2, so a weight
            // exactly at a threshold belongs to the class above it.
            Assert.Equal("Class 2", Harness.Get<Label>(form, "label_Class").Text);
        }
    }

    [Fact]
    public void IndicatorsFollowTheirFieldsOnTheSelectedScale()
    {
        using (Form3 form = Open())
        {
            // wx0n35 is the net-mode field that TarePB and TarePreset set to 1. For scale 1 it
            // switches label_BG between Net and Gross.
            ClassifyMain.SD_client.SetSharedData("wx0135", "1");
            Assert.Equal("Net", Harness.Get<Label>(form, "label_BG").Text);
            ClassifyMain.SD_client.SetSharedData("wx0135", "0");
            Assert.Equal("Gross", Harness.Get<Label>(form, "label_BG").Text);
            ClassifyMain.SD_client.SetSharedData("wx0132", "1");
            Assert.True(Harness.Get<Label>(form, "label_zero").Visible);
            ClassifyMain.SD_client.SetSharedData("wx0131", "1");
            Assert.True(Harness.Get<Label>(form, "label_motion").Visible);
            // wx0231 is the same motion field on scale 2, so clearing it leaves scale 1's motion
            // indicator on.
            ClassifyMain.SD_client.SetSharedData("wx0231", "0");
            Assert.True(Harness.Get<Label>(form, "label_motion").Visible);
            ClassifyMain.SD_client.SetSharedData("wx0131", "0");
            Assert.False(Harness.Get<Label>(form, "label_motion").Visible);
        }
    }

    [Fact]
    public void ScaleKeysSelectZeroTareClearAndPrint()
    {
        using (Form3 form = Open())
        {
            TextBox entry = Harness.Get<TextBox>(form, "textBox_tare");
            Label status = Harness.Get<Label>(form, "label_status");
            // A number key types into the entry box. F6 then selects that scale, which writes
            // xt0101 and empties the box.
            Harness.Key(form, form, Keys.NumPad2);
            Assert.Equal("2", entry.Text);
            Harness.Key(form, entry, Keys.F6);
            Assert.Equal("2", ClassifyMain.SD_client.ReadSharedData("xt0101"));
            Assert.Equal("Scale 2", Harness.Get<Label>(form, "label_scale").Text);
            Assert.Equal("", entry.Text);

            // With an empty entry, F8 is a pushbutton tare. Scale 2's gross weight, 3.20 in this
            // data, is copied to tare ws0210, and the scale goes to Net.
            Harness.Key(form, entry, Keys.F8);
            Assert.Equal("3.20", ClassifyMain.SD_client.ReadSharedData("ws0210"));
            Assert.Equal("Net", Harness.Get<Label>(form, "label_BG").Text);
            Assert.Equal("Tare", status.Text);

            // Back clears: the tare becomes 0 and net is set back to the gross of 3.20.
            Harness.Key(form, entry, Keys.Back);
            Assert.Equal("0", ClassifyMain.SD_client.ReadSharedData("ws0210"));
            Assert.Equal("3.20", ClassifyMain.SD_client.ReadSharedData("wt0202"));
            Assert.Equal("Clear", status.Text);

            ClassifyMain.SD_client.SetSharedData("ws0210", "1");
            // Once the tare has been written directly as 1, Back is expected to leave it
            // unchanged.
            Harness.Key(form, entry, Keys.Back);
            Assert.Equal("1", ClassifyMain.SD_client.ReadSharedData("ws0210"));

            entry.Text = "1.5";
            // A typed tare is a preset, and net becomes gross minus tare in decimal arithmetic:
            // 3.20 - 1.5 = 1.70, keeping two decimal places.
            Harness.Key(form, entry, Keys.F8);
            Assert.Equal("1.5", ClassifyMain.SD_client.ReadSharedData("ws0210"));
            Assert.Equal("1.70", ClassifyMain.SD_client.ReadSharedData("wt0202"));
            Assert.Equal("Preset Tare", status.Text);

            // 1..5 does not parse as a decimal, so TarePreset fails and the error panel shows.
            // Return then dismisses it.
            entry.Text = "1..5";
            Harness.Key(form, entry, Keys.F8);
            Assert.True(Harness.Get<Panel>(form, "panel_error").Visible);
            Assert.Equal("Error", Harness.Get<Label>(form, "label_error_header").Text);
            Harness.Key(form, entry, Keys.Return);
            Assert.False(Harness.Get<Panel>(form, "panel_error").Visible);

            entry.Text = "";
            // F7 zeroes scale 2, writing 0 to both its gross wt0201 and its net wt0202.
            Harness.Key(form, entry, Keys.F7);
            Assert.Equal("0", ClassifyMain.SD_client.ReadSharedData("wt0201"));
            Assert.Equal("0", Harness.Get<Label>(form, "label_weight").Text);
            Assert.Equal("Zero", status.Text);

            // Print writes scale 2's trimmed net weight and unit to the console: net 0 after the
            // zero, and unit kg from the data.
            Assert.Equal("Print scale 2: 0 kg", Harness.Output(() => Harness.Key(form, entry, Keys.F9)));
            Assert.Equal("Print", status.Text);

            // Without a connection the zero fails: the error shows and the status keeps the last success.
            typeof(Form3).GetField("SD_client", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new SDclient());
            // The replacement client has never connected, so its Zero returns false with "Not
            // connected".
            Harness.Key(form, entry, Keys.F7);
            Assert.True(Harness.Get<Panel>(form, "panel_error").Visible);
            Assert.Equal("Print", status.Text);
        }
    }

    [Fact]
    public void ClockDisplayModeStopAndExit()
    {
        Form3 form = Open("xp0113=61", "xd0104=07:08:09");
        // The clock timer's tick is called directly. xp0113=61 minutes is expected as 1:01, and
        // the time is copied as read.
        Harness.Call(form, "timer2_Tick", form, EventArgs.Empty);
        Assert.Equal("07:08:09", Harness.Get<Label>(form, "label_time").Text);
        Assert.Equal("1:01", Harness.Get<Label>(form, "label_ontime").Text);

        Harness.Key(form, form, Keys.F3);
        // F3 toggles the display mode. 96 and 168 are what DisplayWt returns for compressed and
        // full, and compressed comes first.
        Assert.Equal(" Bottom Y = 96", Harness.Get<Label>(form, "label_displayMode").Text);
        Harness.Key(form, form, Keys.F3);
        Assert.Equal(" Bottom Y = 168", Harness.Get<Label>(form, "label_displayMode").Text);

        Harness.Key(form, form, Keys.F4);
        ClassifyMain.SD_client.SetSharedData("wt0102", "42");
        // After F4 stops updates, a new weight shows as asterisks and the clock timer is off.
        Assert.Equal("******", Harness.Get<Label>(form, "label_weight").Text);
        Assert.False(Harness.Get<Timer>(form, "timer2").Enabled);

        Harness.Key(form, form, Keys.F1);
        // F1 closes the shown form, and closing a form opened with Show disposes it, so no using
        // block is needed.
        Assert.True(form.IsDisposed);
    }
}

public class ComConfigureTests
{
    [Fact]
    public void SettingsLoadAndLeavingABoxStoresIt()
    {
        // COM9 is not in the port list, so no port is selected. 7 selects baud index 7, while data
        // bits 5 and parity x both load as index 0.
        string data = Harness.Data("az0201=COM9", "ax0202=7", "ax0203=5", "ax0204=x");
        new ClassifyMain();
        using (Form4 form = new Form4())
        {
            ComboBox port = Harness.Get<ComboBox>(form, "comboBox_com_port");
            ComboBox baud = Harness.Get<ComboBox>(form, "comboBox_baud");
            Assert.Equal(-1, port.SelectedIndex);
            Assert.Equal(7, baud.SelectedIndex);
            Assert.Equal(0, Harness.Get<ComboBox>(form, "comboBox_data_bits").SelectedIndex);
            Assert.Equal(0, Harness.Get<ComboBox>(form, "comboBox_parity").SelectedIndex);

            port.Text = "COM2";
            // Leaving a box stores it: the port as its text and the baud rate as its index.
            Harness.Call(form, "common_combobox_LostFocus", port, EventArgs.Empty);
            Assert.Equal("COM2", Harness.Stored(data, "az0201"));
            baud.SelectedIndex = 3;
            Harness.Call(form, "common_combobox_LostFocus", baud, EventArgs.Empty);
            Assert.Equal("3", Harness.Stored(data, "ax0202"));
        }
    }

    [Fact]
    public void EnterMovesToTheNextBoxAndKeepsTheSelection()
    {
        string data = Harness.Data();
        new ClassifyMain();
        using (Form4 form = new Form4())
        {
            form.Show();
            ComboBox flow = Harness.Get<ComboBox>(form, "comboBox_flow_control");
            flow.Focus();
            KeyEventArgs enter = new KeyEventArgs(Keys.Return);
            // As in the colours form, key down suppresses Return and key up moves focus. From flow
            // control it wraps round to the port box.
            Harness.Call(form, "Common_KeyDown", flow, enter);
            Assert.True(enter.SuppressKeyPress);
            Harness.Call(form, "Common_KeyUp", flow, enter);
            Assert.True(Harness.Get<ComboBox>(form, "comboBox_com_port").Focused);
            // The key down also writes 1 to xc0134.
            Assert.Equal("1", Harness.Stored(data, "xc0134"));
        }
    }
}
