/*
 * Entry point that allows one running instance through a named mutex and starts the main form only
 * when given exactly four arguments: connection string, user Guid, hide-tray flag and local user
 * id.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Threading;
using System.Runtime.InteropServices;

namespace ConfDownloader
{
      static class Program
    {


        [STAThread]
        static void Main(string[] args )
        {
            bool createdNew;
            // createdNew is false when another process already owns the mutex, and this instance
            // then exits without showing anything.
            var mutex = new Mutex(true, "ConfDownloader", out createdNew);
            if (createdNew)
            {
                
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                
            
                
            
                string ConnectionString = "";
                string sUserId = "";
                string hideTray = "";
                int localUserId = 0;

                if (args.Length == 4)
                {
                    // Quotes are stripped from the connection string; new Guid and int.Parse throw
                    // on badly formatted arguments.
                    ConnectionString = args[0].Replace("\"", "");
                    sUserId = args[1];
                    hideTray = args[2];
                    localUserId = int.Parse(args[3]);
                    Form fm = new fMain(ConnectionString, new Guid(sUserId), localUserId);
                    // Only the exact text "True" starts the form hidden, minimized and out of the
                    // taskbar.
                    if (hideTray == "True")
                    {
                        fm.Visible = false;
                        fm.WindowState = FormWindowState.Minimized;
                        fm.ShowInTaskbar = false;
                    }
                    Application.Run(fm);
                }
               
                else
                {
                    MessageBox.Show("Dette programmet må startes fra TelsaLia Menighet", "Ugyldig command parameter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Keeps the mutex reachable until Main returns, so it cannot be collected while the
            // form runs.
            GC.KeepAlive(mutex);
        }
    }
}
