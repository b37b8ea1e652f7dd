/*
 * Drives the Softkeys class: keys loaded per level and position are dispatched by function key
 * only for the level shown, and the advance key pages through the levels with wrap-around. Each
 * softkey form is allocated first on a form, with bitmaps from the output folder that Harness.Data
 * makes current. The tests also cover out-of-range levels and positions, disabled keys, the More
 * key's bitmap and the separate application and scale keys, which need no allocation.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoTro.IND780.Softkeys;
using Xunit;

public class SoftkeysTests
{
    /// <summary>
    /// A relative folder, found only because Harness.Data sets the current directory to the output
    /// folder.
    /// </summary>
    const string Path = @"Storage Card\Terminal\SKBMP\COLOR\";

    static Softkeys Allocated(Form form)
    {
        Harness.Data();
        Softkeys softkeys = new Softkeys();
        softkeys.AllocateSoftkeys(form, 175, Path);
        return softkeys;
    }

    [Fact]
    public void KeysCallTheMethodsOfTheLevelShownAndPagingWraps()
    {
        List<string> called = new List<string>();
        using (Form form = new Form())
        {
            Softkeys softkeys = Allocated(form);
            for (int level = 0; level < 3; level++)
            {
                // A copy per pass, because the lambdas capture variables; capturing level itself
                // would make every key record the final value, 3.
                int shown = level;
                softkeys.LoadSoftkeys(level, 0, true, Path + "exit.bmp", () => called.Add("F1 on " + shown));
                softkeys.LoadSoftkeys(level, 4, true, Path + "advance.bmp", () => softkeys.DisplayNextSoftkeyLevel());
            }
            // F3 is loaded on level 1 only, so on level 0 it has no method to call.
            softkeys.LoadSoftkeys(1, 2, true, Path + "ok.bmp", () => called.Add("F3 on 1"));
            softkeys.NumberOfLevels = 3;
            PictureBox first = Harness.Get<PictureBox>(softkeys, "pbx_SK1");
            System.Drawing.Image allocated = first.Image;
            Assert.True(softkeys.DisplaySoftKeys(0));
            // Showing level 0 must replace the image set up during allocation.
            Assert.NotSame(allocated, first.Image);

            // Trace: F1 on level 0 records, F3 has no method there, F5 moves to level 1, where F3
            // and F1 both record; F6 is not a softkey.
            Assert.True(softkeys.SoftkeyDispatcher((int)Keys.F1));
            Assert.False(softkeys.SoftkeyDispatcher((int)Keys.F3));
            Assert.True(softkeys.SoftkeyDispatcher((int)Keys.F5));
            Assert.True(softkeys.SoftkeyDispatcher((int)Keys.F3));
            Assert.True(softkeys.SoftkeyDispatcher((int)Keys.F1));
            Assert.False(softkeys.SoftkeyDispatcher((int)Keys.F6));
            Assert.Equal(new[] { "F1 on 0", "F3 on 1", "F1 on 1" }, called);

            softkeys.SoftkeyLevelDisplay = false;
            // With the level display off, F5 still pages: level 1 goes to 2, then wraps to 0 with
            // three levels.
            softkeys.SoftkeyDispatcher((int)Keys.F5);
            Assert.Equal(2, softkeys.SoftkeyLevel);
            softkeys.SoftkeyDispatcher((int)Keys.F5);
            Assert.Equal(0, softkeys.SoftkeyLevel);
            Assert.False(Harness.Get<PictureBox>(softkeys, "pbx_More").Visible);

            // A disabled key keeps its method but is not dispatched.
            Assert.True(softkeys.EnableSoftKey(0, 0, false));
            Assert.False(softkeys.SoftkeyDispatcher((int)Keys.F1));
            // The recorded list is unchanged, so the disabled key's method was not run.
            Assert.Equal(new[] { "F1 on 0", "F3 on 1", "F1 on 1" }, called);
        }
    }

    [Fact]
    public void TheMoreKeyKeepsItsBitmapFromTheFolderGivenWhenLevelsAreSetFirst()
    {
        using (Form form = new Form())
        {
            Softkeys softkeys = Allocated(form);
            softkeys.NumberOfLevels = 2;
            // With more than one level the More key keeps its default advance.bmp; redrawing it
            // succeeds only when that path is in the folder given to AllocateSoftkeys.
            softkeys.LoadSoftkeys(1, 4, true, Path + "ok.bmp", null);
            Assert.True(softkeys.EnableSoftKey(1, 4, true));
        }
    }

    [Fact]
    public void OutOfRangeLevelsAndPositionsAreRefused()
    {
        using (Form form = new Form())
        {
            Softkeys softkeys = Allocated(form);
            // Levels are accepted from 0 to 4 and positions from 0 to 4; 5 and -1 are refused.
            Assert.False(softkeys.LoadSoftkeys(5, 0, true, Path + "ok.bmp", null));
            Assert.False(softkeys.LoadSoftkeys(-1, 0, true, Path + "ok.bmp", null));
            Assert.False(softkeys.LoadSoftkeys(0, 5, true, Path + "ok.bmp", null));
            Assert.False(softkeys.UpdateSoftkey(0, -1, true, Path + "ok.bmp"));
            Assert.False(softkeys.EnableSoftKey(5, 0, false));
            Assert.False(softkeys.DisplaySoftKeys(5));
            Assert.True(softkeys.UpdateSoftkey(0, 1, true, Path + "ok.bmp"));
            Assert.True(softkeys.EnableSoftKey(0, 1, false));

            // A level count out of range falls back to 1, and a level then outside that count
            // falls back to 0.
            softkeys.NumberOfLevels = 6;
            Assert.Equal(1, softkeys.NumberOfLevels);
            softkeys.SoftkeyLevel = 1;
            Assert.Equal(0, softkeys.SoftkeyLevel);
        }
    }

    [Fact]
    public void ApplicationAndScaleKeysMapToTheirPositions()
    {
        List<int> called = new List<int>();
        Softkeys softkeys = new Softkeys();
        for (int position = 0; position < 8; position++)
        {
            int loaded = position;
            softkeys.LoadApplicationAndScaleKeys(position, true, () => called.Add(loaded));
        }
        // Positions 0 to 7 map to F10, F11, F12 and Apps, then F6 to F9, in that order.
        Keys[] keys = { Keys.F10, Keys.F11, Keys.F12, Keys.Apps, Keys.F6, Keys.F7, Keys.F8, Keys.F9 };
        foreach (Keys key in keys)
            Assert.True(softkeys.ApplicationAndScaleKeysDispatcher((int)key));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, called);
        Assert.False(softkeys.ApplicationAndScaleKeysDispatcher((int)Keys.F1));

        // Loading position 0 as disabled replaces its method, and F10 then neither dispatches nor
        // calls the new one.
        softkeys.LoadApplicationAndScaleKeys(0, false, () => called.Add(8));
        Assert.False(softkeys.ApplicationAndScaleKeysDispatcher((int)Keys.F10));
        Assert.Equal(8, called.Count);
    }
}
