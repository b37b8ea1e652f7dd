// Stand-in for the terminal's shared data client and its shared data server, which are not here.
// The terminal's shared data is one table per process, shared by every SDclient, kept in a text file
// of name=value lines: the file named by SHARED_DATA_FILE, else SharedData.txt in the current folder.
// A change someone else makes to that file is noticed by a short poll and fires the callbacks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PelnoTro.IND780.SharedDataClient
{
    public class SDclient
    {
        public delegate void MyCallbackDelegate(string sdName, string sdValue);
        public delegate void MyCallbackGroupDelegate(int groupNumber, string sdValues);

        public enum Display { yCompressed, yFull }

        class Callback
        {
            public SDclient Owner;
            public string[] Names;
            public MyCallbackDelegate Single;
            public MyCallbackGroupDelegate Group;
            public int GroupNumber;
        }

        static readonly object tableLock = new object();
        static Dictionary<string, string> table = new Dictionary<string, string>();
        static readonly List<Callback> callbacks = new List<Callback>();
        static string path;
        static string fileText;
        static Thread poll;

        readonly Dictionary<int, string> readGroups = new Dictionary<int, string>();
        bool connected;

        public bool GetSharedDataConnectionStatus
        {
            get { return connected; }
        }

        public int ConnectToSharedDataServer(string user, string password)
        {
            string file = Environment.GetEnvironmentVariable("SHARED_DATA_FILE");
            if (string.IsNullOrEmpty(file))
                file = "SharedData.txt";
            string fullPath = Path.GetFullPath(file);
            lock (tableLock)
            {
                if (fullPath != path)
                {
                    string text;
                    try { text = File.ReadAllText(fullPath); }
                    catch (Exception) { return 1; }
                    path = fullPath;
                    fileText = text;
                    table = new Dictionary<string, string>();
                    foreach (KeyValuePair<string, string> entry in Parse(text))
                        table[entry.Key] = entry.Value;
                }
                else if (!File.Exists(fullPath))
                    return 1;
                if (poll == null)
                {
                    poll = new Thread(PollFile);
                    poll.IsBackground = true;
                    poll.Start();
                }
            }
            connected = true;
            return 0;
        }

        public string ReadSharedData(string sdName)
        {
            lock (tableLock)
            {
                string value;
                return table.TryGetValue(sdName, out value) ? value : "";
            }
        }

        public void SetSharedData(string sdName, string sdValue)
        {
            lock (tableLock)
            {
                table[sdName] = sdValue;
                WriteFile();
            }
            FireCallbacks(sdName, sdValue);
        }

        public string ReadSharedDataList(string sdNames)
        {
            List<string> values = new List<string>();
            foreach (string name in sdNames.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                values.Add(ReadSharedData(name));
            return string.Join("~", values);
        }

        public void SetReadGroup(int groupNumber, string sdNames)
        {
            readGroups[groupNumber] = sdNames;
        }

        public string ReadSharedDataGroup(int groupNumber)
        {
            string names;
            return readGroups.TryGetValue(groupNumber, out names) ? ReadSharedDataList(names) : "";
        }

        public void RegisterCallback(MyCallbackDelegate callback, string sdName)
        {
            lock (tableLock)
                callbacks.Add(new Callback { Owner = this, Names = new[] { sdName }, Single = callback });
        }

        public void RegisterCallbackGroup(MyCallbackGroupDelegate callback, int groupNumber, string sdNames)
        {
            lock (tableLock)
                callbacks.Add(new Callback { Owner = this, Names = sdNames.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), Group = callback, GroupNumber = groupNumber });
        }

        public void UnregisterCallbacks()
        {
            lock (tableLock)
                callbacks.RemoveAll(c => c.Owner == this && c.Single != null);
        }

        public void UnregisterCallbackGroups()
        {
            lock (tableLock)
                callbacks.RemoveAll(c => c.Owner == this && c.Group != null);
        }

        // Scale commands act on the selected scale n (xt0101): gross wt0n01, net wt0n02, unit wt0n03,
        // tare ws0n10 and net mode wx0n35.
        public bool Zero(ref string sdError)
        {
            string n = SelectedScale(ref sdError);
            if (n == null)
                return false;
            SetSharedData("wt0" + n + "01", "0");
            SetSharedData("wt0" + n + "02", "0");
            return true;
        }

        public bool TarePB(ref string sdError)
        {
            string n = SelectedScale(ref sdError);
            if (n == null)
                return false;
            SetSharedData("ws0" + n + "10", ReadSharedData("wt0" + n + "01"));
            SetSharedData("wt0" + n + "02", "0");
            SetSharedData("wx0" + n + "35", "1");
            return true;
        }

        public bool TarePreset(string tare, ref string sdError)
        {
            string n = SelectedScale(ref sdError);
            if (n == null)
                return false;
            decimal tareWeight;
            if (!decimal.TryParse(tare, NumberStyles.Number, CultureInfo.InvariantCulture, out tareWeight))
            {
                sdError = "Invalid tare value";
                return false;
            }
            SetSharedData("ws0" + n + "10", tare);
            SetSharedData("wt0" + n + "02", (Weight("wt0" + n + "01") - tareWeight).ToString(CultureInfo.InvariantCulture));
            SetSharedData("wx0" + n + "35", "1");
            return true;
        }

        public bool Clear(ref string sdError)
        {
            string n = SelectedScale(ref sdError);
            if (n == null)
                return false;
            SetSharedData("ws0" + n + "10", "0");
            SetSharedData("wt0" + n + "02", ReadSharedData("wt0" + n + "01"));
            SetSharedData("wx0" + n + "35", "0");
            return true;
        }

        public bool SelectScale(string scale, ref string sdError)
        {
            if (!connected)
            {
                sdError = "Not connected";
                return false;
            }
            int n;
            if (!int.TryParse(scale, out n) || n < 1 || n > 4)
            {
                sdError = "Invalid scale number";
                return false;
            }
            SetSharedData("xt0101", n.ToString());
            return true;
        }

        public bool Print(ref string sdError)
        {
            string n = SelectedScale(ref sdError);
            if (n == null)
                return false;
            Console.WriteLine("Print scale " + n + ": " + ReadSharedData("wt0" + n + "02").Trim() + " " + ReadSharedData("wt0" + n + "03").Trim());
            return true;
        }

        public void KillSetup()
        {
            Console.WriteLine("KillSetup");
        }

        // The bottom y of the weight area in each display mode.
        public int DisplayWt(Display mode)
        {
            return mode == Display.yCompressed ? 96 : 168;
        }

        string SelectedScale(ref string sdError)
        {
            if (!connected)
            {
                sdError = "Not connected";
                return null;
            }
            return ReadSharedData("xt0101").Trim();
        }

        decimal Weight(string sdName)
        {
            decimal weight;
            decimal.TryParse(ReadSharedData(sdName), NumberStyles.Number, CultureInfo.InvariantCulture, out weight);
            return weight;
        }

        static IEnumerable<KeyValuePair<string, string>> Parse(string text)
        {
            foreach (string line in text.Split('\n'))
            {
                string name = NameOf(line);
                if (name != null)
                    yield return new KeyValuePair<string, string>(name, line.Substring(line.IndexOf('=') + 1).TrimEnd('\r'));
            }
        }

        // The name of a name=value line; null for a comment or any other line.
        static string NameOf(string line)
        {
            int equals = line.IndexOf('=');
            return equals > 0 && !line.StartsWith("#") ? line.Substring(0, equals).Trim() : null;
        }

        // Writes the table back in the file's own order, keeping its comment lines. Called under tableLock.
        static void WriteFile()
        {
            if (path == null)
                return;
            List<string> lines = new List<string>();
            HashSet<string> written = new HashSet<string>();
            foreach (string line in fileText.TrimEnd('\n').Split('\n'))
            {
                string name = NameOf(line);
                lines.Add(name != null && written.Add(name) ? name + "=" + table[name] : line.TrimEnd('\r'));
            }
            foreach (KeyValuePair<string, string> entry in table)
                if (written.Add(entry.Key))
                    lines.Add(entry.Key + "=" + entry.Value);
            fileText = string.Join("\n", lines) + "\n";
            File.WriteAllText(path, fileText);
        }

        static void PollFile()
        {
            while (true)
            {
                Thread.Sleep(200);
                List<KeyValuePair<string, string>> changes = new List<KeyValuePair<string, string>>();
                lock (tableLock)
                {
                    string text;
                    try { text = File.ReadAllText(path); }
                    catch (Exception) { continue; }
                    if (text == fileText)
                        continue;
                    fileText = text;
                    foreach (KeyValuePair<string, string> entry in Parse(text))
                    {
                        string old;
                        if (!table.TryGetValue(entry.Key, out old) || old != entry.Value)
                        {
                            table[entry.Key] = entry.Value;
                            changes.Add(entry);
                        }
                    }
                }
                foreach (KeyValuePair<string, string> change in changes)
                    FireCallbacks(change.Key, change.Value);
            }
        }

        // Callbacks run outside the table's lock: they Invoke onto a UI thread whose handlers read
        // shared data. As on the terminal, a failing callback does not reach the writer.
        static void FireCallbacks(string sdName, string sdValue)
        {
            List<Callback> matching;
            lock (tableLock)
                matching = callbacks.FindAll(c => Array.IndexOf(c.Names, sdName) >= 0);
            foreach (Callback callback in matching)
            {
                try
                {
                    if (callback.Single != null)
                        callback.Single(sdName, sdValue);
                    else
                        callback.Group(callback.GroupNumber, callback.Owner.ReadSharedDataList(string.Join(" ", callback.Names)));
                }
                catch (Exception) { }
            }
        }
    }
}
