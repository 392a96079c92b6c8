/*
 * Hosts the main window, meant to run as one copy that lives in the system tray. Closing hides the
 * window behind a notify icon unless the settings view allows closing, while the tray's Exit item
 * and the close button shut the application down. A one-shot timer repeatedly reloads the settings
 * file and sends an HTTP request to the configured server. It pushes the result both to the status
 * area, through the dispatcher because Elapsed fires off the UI thread, and to
 * GlobalVariables.IsConnected. The constructor sets up the tray icon and timer and makes sure a
 * startup-folder shortcut exists before it builds the XAML and the view model.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Reflection;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using TelviLio.Services;
using System.Net;
using System.Net.Http;
using System.Timers;
using System.Windows.Media;
using JsonDataClass;
using PrintingClient;
using TelviLio.MVVM.ViewModel;
using TelviLio.MVVM.ViewModel.Pages;
using System.Linq;
using TelviLio.MVVM.Model;
using System.Windows.Controls;

namespace TelviLio
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    /// 

    public partial class MainWindow : Window
    {
        /// <summary>
        /// The tray icon is shown while the window is hidden and cleared on application exit so
        /// that no icon stays in the tray.
        /// </summary>
        private NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// This relative path is resolved against the current working directory and is reread on
        /// every connection check.
        /// </summary>
        string settingsFilePath;
        private System.Timers.Timer connectionChecker;
        MainViewModel _viewModel;

        public MainWindow()
        {
            // Find any another instance of the program
            var proc = Process.GetCurrentProcess();
            // The count includes this process, so a value above one means another copy with the
            // same process name is already running. A second launch, for example, sees 2 and shuts
            // down.
            if (Process.GetProcesses().Where(p => p.ProcessName == proc.ProcessName).Count() > 1)
            {
                System.Windows.MessageBox.Show("Already an instance is running...");
                System.Windows.Application.Current.Shutdown();
                // Returning here skips the tray icon, the timer and InitializeComponent for the
                // duplicate instance.
                return;
            }


            InitializeNotifyIcon();
            settingsFilePath = "configFile/settings.txt";
            this.Loaded += MainWindow_Loaded;
            this.Closing += MainWindow_Closing;
            // The first check runs one interval (1000 ms) after this call.
            InitializeConnectionCheckTimer();

            CheckAndRunBatchFile();

            InitializeComponent();
            _viewModel = new MainViewModel(this);
            this.DataContext = _viewModel;
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Do nothing, or perform some initial setup if needed
        }

        private void InitializeConnectionCheckTimer()
        {
            connectionChecker = new System.Timers.Timer(1000); // Set the interval (in milliseconds) as needed
            connectionChecker.AutoReset = false; // Restarted after each check, so a slow check is not overlapped by the next
            connectionChecker.Elapsed += ConnectionChecker_Tick;
            connectionChecker.Start();
        }

        private void ConnectionChecker_Tick(object sender, ElapsedEventArgs e)
        {
            CheckPrinterConnection(settingsFilePath);
            // The timer is restarted only after the check returns. The gap between checks is
            // therefore 1 s plus the check's own time: about 11 s when a request runs into the
            // default 10000 ms timeout.
            connectionChecker.Start();
        }

        /// <summary>
        /// Checking of Connection
        /// </summary>
        /// <returns></returns>
        public bool CheckPrinterConnection(string settingsFilePath, int timeoutMs = 10000)
        {
            lock (settingsFilePath)
            {
                try
                {
                    // Settings are loaded on every call, so edits to the file take effect at the
                    // next check without a restart.
                    AppSettings settings = MVVM.ViewModel.AppSettings.Load(settingsFilePath);

                    if (!string.IsNullOrEmpty(settings.ServerIp))
                    {
                        // Port 443 selects https and any other port selects http, so a port of
                        // 8080 gives an http URL on 8080. A port that is not numeric makes
                        // int.Parse throw, and the catch then reports not connected.
                        UriBuilder uriBuilder = new UriBuilder
                        {
                            Host = settings.ServerIp,
                            Port = int.Parse(settings.ServerPort),
                            Scheme = int.Parse(settings.ServerPort) == 443 ? "https" : "http"
                        };
                        string url = uriBuilder.ToString();

                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                        request.KeepAlive = false;
                        request.Timeout = timeoutMs;

                        // GetResponse throws a WebException for timeouts, connection failures and
                        // error status codes. Only a successful response reaches the connected
                        // branch, and disposing it releases the connection.
                        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                        {
                            // Invoke blocks the timer thread until the UI has been updated,
                            // because the status controls may only be touched on the dispatcher
                            // thread.
                            Dispatcher.Invoke(() => UpdateUI(isConnected: true));
                            GlobalVariables.IsConnected = true;
                            return true;
                        }
                    }
                    else
                    {
                        // An empty server address counts as disconnected without any request being
                        // sent.
                        Dispatcher.Invoke(() => UpdateUI(isConnected: false));
                        GlobalVariables.IsConnected = false;
                        return false;
                    }
                }
                catch (Exception)
                {
                    Dispatcher.Invoke(() => UpdateUI(isConnected: false));
                    GlobalVariables.IsConnected = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets the colour, text, tooltip and icon of the printer status area. It must run on the
        /// UI thread, which every caller here ensures through Dispatcher.Invoke.
        /// </summary>
        private void UpdateUI(bool isConnected)
        {
            if (isConnected)
            {
                PrinterStatusBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#26F607"));
                PrinterStatusText.Text = "Connected";
                PrinterStatusToolTipText.Text = "Connected to Printer: GX430";
                PrinterStatusIcon.Kind = MahApps.Metro.IconPacks.PackIconMaterialKind.QrcodeEdit;
            }
            else
            {
                PrinterStatusBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#EB1212"));
                PrinterStatusText.Text = "Not Connected";
                PrinterStatusToolTipText.Text = "No Printer Connected";
                PrinterStatusIcon.Kind = MahApps.Metro.IconPacks.PackIconMaterialKind.PrinterOff;
            }
        }

        private void notifyIcon_Click(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Check if the left mouse button was clicked
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // ShowWindow hides the tray icon, but the assignment below runs afterwards and
                // leaves the icon visible after any click.
                ShowWindow();
               
            }
            notifyIcon.Visible = true;
        }

        private void InitializeNotifyIcon()
        {
            notifyIcon = new NotifyIcon
            {
                Icon = Properties.Resources.ClientIcon,
                Visible = true
            };

            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();

            // The Exit menu item is the tray's route to a full shutdown, since closing the window
            // may only hide it.
            contextMenuStrip.Items.Add("Exit", null, (sender, e) => ExitApplication());

            notifyIcon.ContextMenuStrip = contextMenuStrip;

            notifyIcon.MouseClick += notifyIcon_Click;

            // Hiding the icon on exit keeps a stale icon from lingering in the tray after the
            // process ends.
            System.Windows.Application.Current.Exit += (sender, e) =>
            {
                notifyIcon.Visible = false;
            };
        }

        private void ExitApplication()
        {
            notifyIcon.Visible = false;
            System.Windows.Application.Current.Shutdown();
        }


        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool allowClose = false;
            Dispatcher.Invoke(() =>
            {
                // SettingsView decides whether a close request really closes the window or just
                // sends it to the tray.
                allowClose = SettingsView.GetAllowClose();
            });

            // When closing is not allowed the close is cancelled and the window only hides.
            // Otherwise the window closes normally.
            if (!allowClose)
            {
                e.Cancel = true; // Cancel the default closing behavior
                Hide(); // Hide the window instead of closing
                notifyIcon.Visible = true; // Show the notify icon
            }
        }

        private void ShowWindow()
        {
            Show();
            WindowState = WindowState.Normal;
            ShowInTaskbar = true;
            notifyIcon.Visible = false;
        }

        // TOP DRAGBAR
        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The close button goes straight to application shutdown instead of the hide-to-tray
            // path.
            ExitApplication();
        }

        private void TopBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is only valid while the left button is held down, so the check keeps it
            // from throwing.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        /// <summary>
        /// FOR CONFIGURING SHORTCUT NG MAIN APPEXE SA STARTUP PARA KAPAG NANG TURN ON ANG PC MAY STARTUP NA
        /// </summary>
        private static void CheckAndRunBatchFile()
        {
            try
            {
                // Check if the shortcut already exists in the Startup folder
                if (!File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), "PrintingClientV3.lnk")))
                {
                    // If the shortcut doesn't exist, create it using the batch file
                    CreateAndRunBatchFile();
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Error checking and running batch file: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Writes a batch file beside the executing assembly and launches it. The batch builds a
        /// temporary VBScript that creates the startup-folder shortcut, runs it with cscript and
        /// deletes it. Process.Start does not wait, so the shortcut may not exist yet when the
        /// constructor continues, and the next launch checks again.
        /// </summary>
        private static void CreateAndRunBatchFile()
        {
            try
            {
                // Get the current assembly's location
                string currentAssemblyPath = Assembly.GetExecutingAssembly().Location;
                // The batch resolves the exe through %~dp0, its own folder, so it must sit in the
                // same directory as the executable.
                string currentDirectory = Path.GetDirectoryName(currentAssemblyPath);

                // Define the path for the batch file
                string batFilePath = Path.Combine(currentDirectory, "CreateShortcut.bat");

                // Write the batch file that creates a shortcut to the application
                string batFileContent = @"
                    @echo off
                    set ""AppPath=%~dp0PrintingClientV3.exe""
                    set ""StartupFolderPath=%APPDATA%\Microsoft\Windows\Start Menu\Programs\Startup""
                    set ""ShortcutPath=%StartupFolderPath%\PrintingClientV3.lnk""

                    :: Create a shortcut to the application in the startup folder
                    echo Set oWS = WScript.CreateObject(""WScript.Shell"") > CreateShortcut.vbs
                    echo sLinkFile = ""%ShortcutPath%"" >> CreateShortcut.vbs
                    echo Set oLink = oWS.CreateShortcut(sLinkFile) >> CreateShortcut.vbs
                    echo oLink.TargetPath = ""%AppPath%"" >> CreateShortcut.vbs
                    echo oLink.Save >> CreateShortcut.vbs
                    cscript CreateShortcut.vbs
                    del CreateShortcut.vbs
                    ";

                // Write the batch file to the current directory
                File.WriteAllText(batFilePath, batFileContent);

                // Start the batch file
                Process.Start(batFilePath);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Error creating and running batch file: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
