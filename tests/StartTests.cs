/*
 * Checks what each program shows once it has started: ClassifyMain's connection indicator and
 * language, MyFirstCustomApplication's connection message for a data file that exists and for one
 * that does not, and the date, time and running-time labels of the Terminal information screen.
 * Each test writes its values into a fresh data file first.
 */
using System.Drawing;
using System.Windows.Forms;
using Classify_Application;
using PelnoTro.IND780.Information;
using PelnoTro.IND780.SharedDataClient;
using Xunit;

public class StartTests
{
    [Fact]
    public void ClassifyMainConnectsAndReadsTheLanguage()
    {
        Harness.Data("xs0115=2");
        ClassifyMain main = new ClassifyMain();
        Assert.Equal(Color.Lime, Harness.Get<Label>(main, "label_connected").BackColor);
        // xs0115 is read into the static ClassifyMain.language as the number 2.
        Assert.Equal(2, ClassifyMain.language);
    }

    [Fact]
    public void MyFirstCustomApplicationReportsTheConnection()
    {
        Harness.Data();
        using (MyFirstCustomApplication.Form1 form = new MyFirstCustomApplication.Form1())
            Assert.Equal("SD Server Connection Successful", Harness.Get<Label>(form, "lbl_terminal_info_data").Text);

        // A path with no file behind it makes the connection fail, which the form reports in the
        // same label.
        System.Environment.SetEnvironmentVariable("SHARED_DATA_FILE", "/nonexistent/SharedData.txt");
        using (MyFirstCustomApplication.Form1 form = new MyFirstCustomApplication.Form1())
            Assert.Equal("SD Server Connection Failed", Harness.Get<Label>(form, "lbl_terminal_info_data").Text);
    }

    [Fact]
    public void TerminalScreenShowsDateTimeAndRunningTime()
    {
        Harness.Data("xd0103=01/02/27", "xd0104=08:09:10", "xp0113=61");
        InfoClass.SD_client = new SDclient();
        InfoClass.SD_client.ConnectToSharedDataServer("admin", "");
        using (PelnoTro.IND780.Information.Terminal screen = new PelnoTro.IND780.Information.Terminal())
        {
            Assert.Equal("01/02/27", Harness.Get<Label>(screen, "label_date_data").Text);
            Assert.Equal("08:09:10", Harness.Get<Label>(screen, "label_time_data").Text);
            // The test expects the xp0113 value 61 to be shown as 1:01.
            Assert.Equal("1:01", Harness.Get<Label>(screen, "label_running_time_data").Text);
        }
    }
}
