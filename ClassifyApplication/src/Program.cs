/*
 * Starts the application by running a ClassifyMain form on the UI message loop.
 */
using System;

using System.Net.Sockets;
using System.IO.Ports;
using System.Windows.Forms;




using PelnoTro.IND780.Softkeys;
using PelnoTro.IND780.SharedDataClient;
using PelnoTro.IND780.Information;



namespace Classify_Application
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>




        [MTAThread]
        static void Main()
        {

            // Blocks until the ClassifyMain form closes, and then Main returns.
            System.Windows.Forms.Application.Run(new ClassifyMain());

        }

        

        }
   }
