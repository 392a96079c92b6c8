/*
 * Modal window that lists print jobs and collects a user ID and a printer ID for a reprint. A
 * caller reads UserId and PrinterId after ShowDialog returns true.
 */
using System.Collections.Generic;
using System.Windows;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// Interaction logic for ReprintView.xaml
    /// </summary>
    public partial class ReprintView : Window
    {
        public int UserId { get; private set; }
        public int PrinterId { get; private set; }

        public ReprintView(List<JsonItemPrint> jobs)
        {
            InitializeComponent();
            jobsListView.ItemsSource = jobs;
        }

        private void ReprintButton_Click(object sender, RoutedEventArgs e)
        {
            // Both fields must parse as int. Because of short-circuiting, the printer ID is not
            // parsed when the user ID fails, and either failure leaves the dialog open.
            if (!int.TryParse(userIdTextBox.Text, out int userId) || !int.TryParse(printerIdTextBox.Text, out int printerId))
            {
                MessageBox.Show("User ID and Printer ID must be whole numbers.", "Reprint", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            UserId = userId;
            PrinterId = printerId;
            // Set only after both IDs are stored, so a true result always comes with valid values.
            DialogResult = true;
        }
    }
}
