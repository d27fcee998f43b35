/*
 * Starts the program by running a new Main form on the Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace MOAcceptanceFilegenerator
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new Main());
        }
    }
}
