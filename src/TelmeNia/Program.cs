/*
 * Starts the program: if the key check fails it shows only the key-entry dialog, otherwise a
 * splash dialog must return OK before the main form opens.
 */
using System;
using System.Windows.Forms;

namespace TelmeNia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            mdiConnection objRsClient = new mdiConnection();
            if (!objRsClient.getCheckKey())
            {
                frmUserKeyInsert ofrmUserKeyInsert = new frmUserKeyInsert();
                ofrmUserKeyInsert.ShowDialog();
                // Main exits once that dialog closes, whatever was entered, so the program must be
                // started again to reach the splash.
                return;
            }
            frmSplash ofrmSplash = new frmSplash();
            if (ofrmSplash.ShowDialog()== DialogResult.OK)
            {
                frmMdiForm fm = new frmMdiForm();
                fm.ShowDialog();
            }
           
        }
    }
}
