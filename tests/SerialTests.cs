/*
 * Runs the serial features of Classify_Application against a socat pseudo-terminal linked as COM1:
 * in the output folder. Form4 opens and closes ClassifyMain's static serial port from the stored
 * port settings, and Form3's report is read back from the file socat writes. A second test checks
 * the status texts for a port name that is refused and for a name with no device behind it.
 */
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Classify_Application;
using Xunit;

public class SerialTests
{
    [Fact]
    public void ComConnectOpensTheStoredPortAndReportWritesToIt()
    {
        string received = Path.GetTempFileName();
        System.Diagnostics.Process port = Harness.Port("COM1", received);
        try
        {
            Harness.Data("az0201=COM1", "ax0202=5", "ax0203=0", "ax0204=1", "ax0205=2", "ax0206=1");
            // Constructed only for its static SD_client and serial ports, which the forms below
            // use.
            new ClassifyMain();
            using (Form4 form = new Form4())
            {
                Harness.Call(form, "ComConnect");
                Label status = Harness.Get<Label>(form, "label_connection_status");
                Assert.Equal("Serial Port Open", status.Text);
                Assert.Equal(Color.Lime, status.ForeColor);
                SerialPort serial = ClassifyMain.serialPort_1;
                Assert.True(serial.IsOpen);
                // The port name carries the trailing colon of the link that Harness.Port waits
                // for.
                Assert.Equal("COM1:", serial.PortName);
                Assert.Equal(9600, serial.BaudRate);
                Assert.Equal(7, serial.DataBits);
                Assert.Equal(Parity.Even, serial.Parity);
                Assert.Equal(StopBits.Two, serial.StopBits);
                Assert.Equal(Handshake.XOnXOff, serial.Handshake);

                using (Form3 weighing = new Form3())
                {
                    weighing.Show();
                    Assert.Equal("COM1 Open", Harness.Get<Label>(weighing, "label_serial_status").Text);
                    ClassifyMain.SD_client.SetSharedData("wt0102", "15.5");
                    Harness.Call(weighing, "ClassifyReport");
                }
                string expected = "Class 2\t\t15.5 kg\t12/13/26\t15:20:00";
                // socat writes asynchronously, so the file is polled for up to 100 times 50 ms
                // before the lines are checked.
                for (int i = 0; i < 100 && !File.ReadAllText(received).Contains(expected); i++)
                    Thread.Sleep(50);
                string[] lines = File.ReadAllText(received).Split('\n');
                // Splitting on \n leaves each line's \r in place, which shows the report ends its
                // lines with CR LF.
                Assert.Equal("Description\tWeight\t\tDate\t\tTime\r", lines[0]);
                Assert.Contains(expected + "\r", lines);

                Harness.Call(form, "ComDisconnect");
                Assert.False(serial.IsOpen);
                Assert.Equal("Serial Port Closed", status.Text);
            }
        }
        finally
        {
            // Done even when an assertion fails, so the next test can open the port again and no
            // socat process is left running.
            ClassifyMain.serialPort_1.Close();
            port.Kill();
        }
    }

    [Fact]
    public void ComConnectRefusesAnUnknownOrMissingPort()
    {
        Harness.Data("az0201=COM7");
        new ClassifyMain();
        using (Form4 form = new Form4())
        {
            Harness.Call(form, "ComConnect");
            Assert.Equal("Invalid Port Name", Harness.Get<Label>(form, "label_connection_status").Text);

            // COM2 passes the name check, but no link exists for it, so opening fails.
            ClassifyMain.SD_client.SetSharedData("az0201", "COM2");
            Harness.Call(form, "ComConnect");
            Assert.Equal("Serial Port Error", Harness.Get<Label>(form, "label_connection_status").Text);
            Assert.False(ClassifyMain.serialPort_2.IsOpen);
        }
    }
}
