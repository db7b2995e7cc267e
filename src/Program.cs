/*
 * Opens the main tool window on its saved session, or on a new one when no file exists.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmLamudiCoId(App.LoadSession(FrmLamudiCoId.ToolCode, "Lamudi.co.id")));
        }
    }
}
