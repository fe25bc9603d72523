using System;
using System.Windows.Forms;
// The start
namespace MARY
{
    internal static class Program
    {
        // Run MARY's main window
        [STAThread]
        static void Main()
        {
            Application.Run( new MainForm() );
        }
    }
}
