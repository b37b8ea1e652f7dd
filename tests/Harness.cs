using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Helpers: a fresh copy of the shipped data file for each test, and reflection into the forms.
static class Harness
{
    static readonly string outDir = Path.GetDirectoryName(typeof(Harness).Assembly.Location);

    // Copies out/SharedData.txt with the given "name=value" changes to a new file, names it in
    // SHARED_DATA_FILE and runs from the output folder, where the bitmaps and native libraries are.
    public static string Data(params string[] changes)
    {
        Environment.CurrentDirectory = outDir;
        string text = File.ReadAllText(Path.Combine(outDir, "SharedData.txt"));
        foreach (string change in changes)
        {
            string name = change.Substring(0, change.IndexOf('='));
            Regex line = new Regex("^" + name + "=.*$", RegexOptions.Multiline);
            text = line.IsMatch(text) ? line.Replace(text, change.Replace("$", "$$")) : text + change + "\n";
        }
        string path = Path.Combine(Path.GetTempPath(), "shared-data-" + Guid.NewGuid() + ".txt");
        File.WriteAllText(path, text);
        Environment.SetEnvironmentVariable("SHARED_DATA_FILE", path);
        return path;
    }

    // A serial port for the programs: socat's pseudo-terminal linked as "COM1:" or "COM2:" in the
    // output folder, writing what arrives to a file. Stop it with Kill.
    public static System.Diagnostics.Process Port(string name, string received)
    {
        System.Diagnostics.Process socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
            "-u pty,raw,echo=0,link=" + name + "\\: OPEN:" + received + ",creat,append") { UseShellExecute = false, WorkingDirectory = outDir });
        for (int i = 0; i < 100 && !File.Exists(Path.Combine(outDir, name + ":")); i++)
            System.Threading.Thread.Sleep(50);
        return socat;
    }

    // The value of a name as the data file holds it now.
    public static string Stored(string path, string name)
    {
        Match match = Regex.Match(File.ReadAllText(path), "^" + name + "=(.*)$", RegexOptions.Multiline);
        return match.Success ? match.Groups[1].Value : null;
    }

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    // What an action writes to standard output, the terminal's printer and setup line here.
    public static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetOut(console); }
        return output.ToString().Trim();
    }

    // A key pressed and released on a control, given to the form's own key handlers.
    public static void Key(Form form, object sender, Keys key, string down = "Common_KeyDown", string up = "Common_KeyUp")
    {
        if (down != null)
            Call(form, down, sender, new KeyEventArgs(key));
        if (up != null)
            Call(form, up, sender, new KeyEventArgs(key));
    }
}
