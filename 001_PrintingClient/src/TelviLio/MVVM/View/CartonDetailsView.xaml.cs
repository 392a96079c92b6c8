using TelviLio.MVVM.Model;
using TelviLio.MVVM.ViewModel.Pages;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// Interaction logic for CartonDetailsView.xaml
    /// </summary>
    public partial class CartonDetailsView : Window
    {
        /// <summary>
        /// The list itself is bound, not copied. List&lt;T&gt; raises no change notices, so later
        /// edits won't show unless ItemsSource is set again.
        /// </summary>
        public CartonDetailsView(List<TagModel> tags)
        {
            InitializeComponent();

            // Set the ItemsSource of the ListView to your data collection
            cartonListView.ItemsSource = tags;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Close the window
            this.Close();
        }

    }
}
