/*
 * Lets the user edit a list of printer entries that arrives as one semicolon-separated string. The
 * entries live in the view model's ObservableCollection, so the bound list updates as rows are
 * added through UserInputView or removed by their delete button. Only CloseButton_Click copies the
 * collection into printerList for the caller to read.
 */
using TelviLio.MVVM.Model;
using TelviLio.MVVM.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// PrinterView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PrinterView : Window
    {
        PrinterViewModel _viewModel;
        /// <summary>
        /// Stays null unless the window is closed through CloseButton_Click.
        /// </summary>
        public List<string> printerList;
        public PrinterView(string printers)
        {
            InitializeComponent();
            DataContext = _viewModel = new PrinterViewModel();

            if (!string.IsNullOrEmpty(printers))
            {
                // Split keeps empty parts, so "a;;b" yields three entries and a trailing ";" adds
                // an empty one.
                _viewModel.Printers = new System.Collections.ObjectModel.ObservableCollection<string>(printers.Split(';'));
            }
            else
            {
                _viewModel.Printers = new System.Collections.ObjectModel.ObservableCollection<string>();
            }
        }

        private void delBtn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            string printer = btn.DataContext as string;

            var res = _viewModel.Printers.FirstOrDefault(x => x == printer);
            if (res != null)
            {
                // Remove drops only the first equal entry, and addBtn_Click allows duplicates.
                _viewModel.Printers.Remove(printer);
            }
        }

        private void addBtn_Click(object sender, RoutedEventArgs e)
        {
            UserInputView input = new UserInputView();
            input.ShowDialog();
            // UserInputView is modal, so printerIp is read after it closes; null or empty adds
            // nothing.
            if (!string.IsNullOrEmpty(input.printerIp))
            {
                _viewModel.Printers.Add(input.printerIp);
            }
            
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            printerList = _viewModel.Printers.ToList();
            this.Close();
        }
    }
}
