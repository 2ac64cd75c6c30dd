/*
 * Starts the program, running frmImages on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace LisImages
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmImages());
        }
    }
}
