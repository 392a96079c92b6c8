/*
 * Shows pallets in a modal window, newest ReceivedDate first. A row's detail button looks up that
 * pallet's cartons by Serial in the dictionary passed in and opens them in CartonDetailsView.
 */
using TelviLio.MVVM.Model;
using TelviLio.MVVM.ViewModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// PalletDetailsView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PalletDetailsView : Window
    {
        /// <summary>
        /// Pallet tag mapped to its cartons; kept so dtlBtn_Click can find a row's cartons.
        /// </summary>
        Dictionary<TagModel, List<TagModel>> pltList;

        public PalletDetailsView(Dictionary<TagModel,List<TagModel>> palletList) 
        {
            InitializeComponent();

            pltList = palletList;
            palletListView.ItemsSource = palletList.Keys.OrderByDescending(x => x.ReceivedDate).ToList();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void dtlBtn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            TagModel tag = btn.DataContext as TagModel;
            // Matches on Serial, not on the key object, so with repeated serials the first entry
            // wins; with no match Value is null and nothing opens.
            var res = pltList.FirstOrDefault(x => x.Key.Serial == tag.Serial).Value;
            if (res != null)
            {
                CartonDetailsView carton_window = new CartonDetailsView(res);
                carton_window.ShowDialog();
            }
        }

    }
}
