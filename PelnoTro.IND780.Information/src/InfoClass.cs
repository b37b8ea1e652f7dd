/*
 * Connecting to the shared data server sets a shared language index and opens the Recall window
 * modally, and GetString fetches text for that language from a native table.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using PelnoTro.IND780.SharedDataClient;
using System.Runtime.InteropServices;

namespace PelnoTro.IND780.Information
{
    public class InfoClass
    {
        /// <summary>
        /// Stays 0 unless the connection returns 0 and the constructor stores a value.
        /// </summary>
        public static int language = 0;
        public static SDclient SD_client;

        [DllImport("langtran.dll", EntryPoint = "GetTextString")]
        public static extern IntPtr GetTextString(int index, int language);


        public InfoClass()
        {
            SD_client = new SDclient();
		    int ret_val = SD_client.ConnectToSharedDataServer("admin", "");
            if (ret_val == 0)
            {
                // int.Parse throws on text that is not an integer.
                language = int.Parse(SD_client.ReadSharedData("xs0115"));
                // ShowDialog blocks until the Recall window closes, so this constructor
                // returns only after that.
                new Recall().ShowDialog();
            }
        }

        public static String GetString(int Number)
        {
            IntPtr strPtr= GetTextString(Number, language);
            // Reads UTF-16 up to the first null character, or returns null for a zero pointer.
            return Marshal.PtrToStringUni(strPtr);
        }
    }
}
