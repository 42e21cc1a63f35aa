/*
 * Starts the program on an STA thread with visual styles and runs FrmMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace StoryVideo
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
