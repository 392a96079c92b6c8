/*
 * Settings page backed by one static AppSettings, loaded from configFile/settings.txt when the
 * class is first used. Every SettingsView instance shows and edits that same object. The static
 * getters let other code read the current values without an instance. The constructor copies the
 * values into the controls, and Save copies them back and writes the file. The printer button
 * replaces and persists the printer list at once.
 */
using System.Windows;
using System.Windows.Controls;
using TelviLio.MVVM.View;

namespace TelviLio.MVVM.ViewModel.Pages
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : UserControl
    {
        private const string SettingsFilePath = "configFile/settings.txt";
        /// <summary>
        /// Because edits change this shared object rather than a copy, the getters reflect the last
        /// save or printer change without rereading the file.
        /// </summary>
        private static AppSettings settings = AppSettings.Load(SettingsFilePath);

        public SettingsView()
        {
            InitializeComponent();
            serverIpTextBox.Text = settings.ServerIp;
            serverPortTextBox.Text = settings.ServerPort;
            apiKeyTextBox.Text = settings.ApiKey;
            printersTextBlock.Text = settings.Printers;
            isUsbCheckBox.IsChecked = settings.IsUsb;
            printSpoolJobCheckBox.IsChecked = settings.PrintSpoolJob;
            printNetworkJobCheckBox.IsChecked = settings.PrintNetworkJob;
            allowCloseCheckBox.IsChecked = settings.AllowClose;
        }

        /// <summary>
        /// Each getter reads the shared object at call time.
        /// </summary>
        public static string GetApiKey()
        {
            return settings.ApiKey;
        }

        public static string GetServerIP()
        {
            return settings.ServerIp;
        }

        public static string GetServerPort()
        {
            return settings.ServerPort;
        }

        public static string GetPrinterName()
        {
            return settings.Printers;
        }

        public static bool GetIsUsb()
        {
            return settings.IsUsb;
        }

        public static bool GetPrintSpoolJob()
        {
            return settings.PrintSpoolJob;
        }

        public static bool GetPrintNetworkJob()
        {
            return settings.PrintNetworkJob;
        }

        public static bool GetAllowClose()
        {
            return settings.AllowClose;
        }

        private void PrintersButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is seeded with the stored semicolon-separated string.
            PrinterView printerView = new PrinterView(GetPrinterName());
            printerView.ShowDialog();
            // A non-null printerList counts as a confirmed choice; for example, ["A", "B"] is
            // stored as "A;B".
            if (printerView.printerList != null)
            {
                settings.Printers = string.Join(";", printerView.printerList);
                // This writes the whole settings object, so edits typed into the text boxes but
                // not yet saved are not included.
                settings.Save(SettingsFilePath);
                printersTextBlock.Text = settings.Printers;
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            settings.ServerIp = serverIpTextBox.Text;
            settings.ServerPort = serverPortTextBox.Text;
            settings.ApiKey = apiKeyTextBox.Text;
            // IsChecked is bool?, so comparing with true turns both false and null (indeterminate)
            // into false.
            settings.IsUsb = isUsbCheckBox.IsChecked == true;
            settings.PrintSpoolJob = printSpoolJobCheckBox.IsChecked == true;
            settings.PrintNetworkJob = printNetworkJobCheckBox.IsChecked == true;
            settings.AllowClose = allowCloseCheckBox.IsChecked == true;
            settings.Save(SettingsFilePath);
        }
    }
}
