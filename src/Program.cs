/*
 * Starts the launcher by running its form's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace InjusticeLauncher
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new LauncherForm());
        }
    }
}
