using System;
using System.Windows.Forms;

namespace MyFirstCustomApplication
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // The form is created and connected before the message loop starts.
            Application.Run(new Form1());
        }
    }
}
