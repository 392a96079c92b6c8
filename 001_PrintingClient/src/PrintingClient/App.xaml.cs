/*
 * Starts the WPF application on its main window and turns any unhandled UI-thread exception into a
 * log entry, a message box and an immediate process exit. Only when the app runs as a ClickOnce
 * network deployment does startup also register the executable under the current user's Run key,
 * so it launches at logon.
 */
using System;
using System.Deployment.Application;
using System.IO;
using System.Reflection;
using System.Windows.Threading;
using TelviLio;
using TelviLio.Helpers;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Windows;

namespace PrintingClient
{
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            App app = new App();
            // The handler is attached before Run, so exceptions raised on the dispatcher while the
            // window runs reach it.
            app.DispatcherUnhandledException += app.App_DispatcherUnhandledException;
            app.Run(new MainWindow());
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // IsNetworkDeployed is false when the exe is started straight from a build folder, so
            // only deployed installs write the Run key.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // Set up automatic startup
                SetStartup(appPath); 
            }


        }

        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs args)
        {
            LogHelper.LogWrite(args.Exception);
            MessageBox.Show("An unexpected exception has occurred. Shutting down the application. Please check the log file for more details.");
            // Handled stops WPF's default crash handling, and Environment.Exit then ends the
            // process at once with code 0.
            args.Handled = true;
            Environment.Exit(0);
        }

        private static void SetStartup(string appPath)
        {
            try
            {
                // Set up automatic startup in the registry
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    // If the Run key cannot be opened, OpenSubKey returns null and nothing is
                    // written.
                    key?.SetValue("PrintingClientV3", appPath + "\\PrintingClientV3.exe");
                }
            }
            catch (Exception ex)
            {
                // The relative path puts the log in the current working directory and overwrites
                // any earlier log.
                File.WriteAllText("StartupErrorLog.txt", "Error setting up automatic startup: " + ex.Message);

                MessageBox.Show("Error setting up automatic startup: " + ex.Message, "Startup Error", MessageBoxButton.OK, MessageBoxImage.Error);
               
            }
        }
    }

}
