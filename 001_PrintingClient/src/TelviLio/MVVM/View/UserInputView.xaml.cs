/*
 * Dialog that stores the text box contents in printerIp on Submit and then closes; the Close
 * button closes without setting it.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// Interaction logic for UserInputView.xaml
    /// </summary>
    public partial class UserInputView : Window
    {
        /// <summary>
        /// Remains null unless Submit was clicked before the window closed.
        /// </summary>
        public string printerIp;
        public UserInputView()
        {
            InitializeComponent();
        }

        private void CloseButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void SubmitButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.printerIp = InputTextbox.Text;
            this.Close();
        }
    }
}
