/*
 * Runs the main window in a loop that starts it again with the stored culture after OptionsDialog
 * sets CultureChanged.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using HexViewer.Properties;

namespace HexViewer
{
	static class Program
	{
        /// <summary>
        /// Starts true so the main window opens at least once; SetCulture clears it before each
        /// run.
        /// </summary>
        public static bool CultureChanged = true;

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

            while (CultureChanged)
            {
                SetCulture();
                Application.Run(new HexViewerWindow());
            }
        }

        private static void SetCulture()
        {
			CultureInfo Culture = new CultureInfo(Settings.Default.Culture);

            // Applies the culture to the application and the thread only when its LCID differs
            // from the current one.
            if (Culture.LCID != Application.CurrentCulture.LCID)
            {
                Application.CurrentCulture = Culture;
                Thread.CurrentThread.CurrentCulture = Culture;
                Thread.CurrentThread.CurrentUICulture = Culture;
            }

            CultureChanged = false;
        }
    }
}
