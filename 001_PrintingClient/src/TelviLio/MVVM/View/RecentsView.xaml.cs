/*
 * Shows today's recent print jobs in a paged, searchable grid and sends selected jobs to a server
 * for reprinting. On construction it loads up to 100 of today's JSON job files into
 * printJobsCollection, and live jobs raised through CustomEventHandler.RecentJobEvent are inserted
 * at the front, capped at 100. Search text narrows printJobsCollection into filteredData, and each
 * page shown in printsDataGrid is a new list holding a pageSize slice of it. Selection is kept on
 * each item's IsSelected flag rather than on the grid, so it survives page switches, and after
 * every page change the row checkboxes are set again from that flag.
 */
using TelviLio.MVVM.ViewModel.Pages;
using TelviLio.Helpers;
using JsonDataClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// Interaction logic for RecentsView.xaml
    /// </summary>
    public partial class RecentsView : UserControl
    {
        /// <summary>
        /// Master list of jobs, newest first; the grid pages and the filter query hold the same
        /// item objects, so setting IsSelected here is seen on every page.
        /// </summary>
        ObservableCollection<JsonItemPrint> printJobsCollection;
        /// <summary>
        /// When a filter is active this is a deferred Where query, so every Count() or Skip() runs
        /// it again and picks up jobs inserted later by AddtoCollection.
        /// </summary>
        IEnumerable<JsonItemPrint> filteredData; // printJobsCollection as the search text filters it; the pages show this
        /// <summary>
        /// Written only through TotalPageCount, so each change also refreshes the page button
        /// highlight.
        /// </summary>
        private int totalPageCount = 0;
        /// <summary>
        /// Recomputed from the IsSelected flags in Reprint_Click and
        /// printsDataGrid_SelectionChanged rather than kept up to date step by step.
        /// </summary>
        private int selectedCount = 0;

        /// <summary>
        /// The setter highlights buttons using currentPage, so callers set currentPage first, as
        /// SortDataIntoPages and FilterDataGrid do.
        /// </summary>
        public int TotalPageCount
        {
            get { return totalPageCount; }
            set
            {
                totalPageCount = value;

                HighlightCurrentPageButton();
            }
        }
        /// <summary>
        /// One client is reused for every reprint post; its default headers are cleared and set
        /// again on each call.
        /// </summary>
        private HttpClient httpClient = new HttpClient();
        /// <summary>
        /// With 23 jobs, Ceiling(23 / 10.0) gives 3 pages, and page 3 is Skip(20).Take(10), which
        /// holds the last 3 jobs.
        /// </summary>
        private int pageSize = 10;
        private int currentPage = 1;
        /// <summary>
        /// True only while ItemsSource is being replaced, so that the deselections the grid raises
        /// for the old rows do not clear IsSelected.
        /// </summary>
        private bool pageSwitching = false; // Flag to track page switching

        /// <summary>
        /// Used to show and hide the popupFilter overlay on the main window while the reprint
        /// dialog is open.
        /// </summary>
        private MainWindow MainWindow
        {
            get { return (MainWindow)Application.Current.MainWindow; }
        }

        /// <summary>
        /// The steps run in order: create the collection, point filteredData at it so that no
        /// filter means all jobs, subscribe to live jobs, load files, then show page 1.
        /// </summary>
        public RecentsView()
        {
            InitializeComponent();
            printJobsCollection = new ObservableCollection<JsonItemPrint>();
            filteredData = printJobsCollection;
            printsDataGrid.ItemsSource = printJobsCollection;

            CustomEventHandler.RecentJobEvent += CustomEventHandler_RecentJobEvent;
            ReadAndDisplayJsonData();
            SortDataIntoPages();
        }

        /// <summary>
        /// Always shows page 1 of the whole collection, whatever the filter. With no jobs, the grid
        /// gets an empty list and TotalPageCount becomes 0.
        /// </summary>
        private void SortDataIntoPages()
        {
            currentPage = 1;
            int startIndex = (currentPage - 1) * pageSize;
            var dataForCurrentPage = printJobsCollection.Skip(startIndex).Take(pageSize);
            printsDataGrid.ItemsSource = dataForCurrentPage.ToList();
            TotalPageCount = (int)Math.Ceiling((double)printJobsCollection.Count / pageSize);
        }

        /// <summary>
        /// The event may be raised off the UI thread; Dispatcher.Invoke runs the insert on the UI
        /// thread and blocks the raiser until it finishes.
        /// </summary>
        private void CustomEventHandler_RecentJobEvent(object sender, JsonItemPrint e)
        {
            Dispatcher.Invoke(() => AddtoCollection(e));
        }

        private void ReadAndDisplayJsonData()
        {
            // The folder path is relative to the working directory. If the folder is missing,
            // GetFiles throws, the outer catch logs it, the collection stays empty and the count
            // text is left unchanged.
            try
            {
                // Read the JSON files from the directory and get the 100 most recent JSON files for today
                var jsonFiles = Directory.GetFiles("recentPrintsFile", "*.json")
                    .Where(file => new FileInfo(file).LastWriteTime.Date == DateTime.Now.Date) // Filter by date
                    .OrderByDescending(file => new FileInfo(file).LastWriteTime) // Sort by date modified (most recent)
                    .Take(100) // Take the top 100 files
                    .ToArray(); // Convert to array to ensure it's enumerable

                // Each file is parsed on its own, so a file that is unreadable or malformed is
                // logged and skipped while the rest still load.
                foreach (var jsonFile in jsonFiles)
                {
                    try
                    {
                        var printJob = JsonConvert.DeserializeObject<JsonItemPrint>(File.ReadAllText(jsonFile));

                        printJobsCollection.Add(printJob);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error reading " + jsonFile + ": " + ex.Message);
                    }
                }


                // The count covers every loaded job, not just the current page or the filtered
                // jobs.
                totalCount.Text = $"{printJobsCollection.Count} Print Jobs";
            }
            catch (Exception ex)
            {
                // Handle any exceptions that might occur during file reading or deserialization
                Console.WriteLine("Error reading and displaying JSON data: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies recentPrintsFile/printJob_{itemCode}.json to
        /// reprintedPrints/reprint_{itemCode}.json, replacing any earlier copy. A missing source
        /// file is only logged, and the reprint folder is created when needed.
        /// </summary>
        private void ReprintPrintJob(JsonItemPrint selectedPrint)
        {
            try
            {
                string sourceFolder = "recentPrintsFile";
                string sourceFileName = $"printJob_{selectedPrint.itemCode}.json";
                string sourcePrintJobFilePath = Path.Combine(sourceFolder, sourceFileName);

                if (File.Exists(sourcePrintJobFilePath))
                {
                    // Read the contents of the print job .json file
                    string printJobContents = File.ReadAllText(sourcePrintJobFilePath);
                    Console.WriteLine($"Reprinting job {selectedPrint.itemCode} using JSON content:");
                    Console.WriteLine(printJobContents);

                    // Define the destination folder and file for rePrintJobContents
                    string reprintFolder = "reprintedPrints";
                    if (!Directory.Exists(reprintFolder))
                    {
                        Directory.CreateDirectory(reprintFolder);
                    }

                    string reprintFileName = $"reprint_{selectedPrint.itemCode}.json";
                    string destinationFilePath = Path.Combine(reprintFolder, reprintFileName);
                    // time to copy the contents of the original .json file to reprint file at the reprint folder
                    File.WriteAllText(destinationFilePath, printJobContents);
                    
                    Console.WriteLine("Reprint successful! Saved to: " + destinationFilePath);
                }
                else
                {
                    Console.WriteLine($"JSON file not found for job {selectedPrint.itemCode}");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error reprinting job: " + ex.Message);
            }
        }
        /// <summary>
        /// As an async void method it returns to its caller at the first await, so every failure is
        /// caught here and shown in a message box.
        /// </summary>
        private async void ReprintPrintJob(JsonReprintJobs jobs)
        {
            try
            {
                string _apiKey = "";
                string _server = "";
                string _port = "";
                // Dispatcher.Invoke reads the settings on the UI thread; when the caller is
                // already on that thread, the delegate runs straight away.
                this.Dispatcher.Invoke(() =>
                {
                    _apiKey = SettingsView.GetApiKey();
                    _server = SettingsView.GetServerIP();
                    _port = SettingsView.GetServerPort();
                });

                // Clear comes before Add because adding x-api-key again would append a second
                // value to the shared client's headers.
                httpClient.DefaultRequestHeaders.Clear();

                httpClient.DefaultRequestHeaders.Add("x-api-key", _apiKey);
                string serverProtocol = int.Parse(_port) == 443 ? "https" : "http";
                string apiUrl = $"{serverProtocol}://{_server}:{_port}/api/v1/Printing/WriteReprintJobs";

                var content = new StringContent(JsonConvert.SerializeObject(jobs), Encoding.UTF8, "application/json");
                // The await resumes on the captured UI context, so the message boxes below run on
                // the UI thread.
                var response = await httpClient.PostAsync(apiUrl, content);

                // PostAsync does not throw for error status codes, so failure is checked here.
                if (response.IsSuccessStatusCode)
                {
                    Console.WriteLine("Reprint jobs written successfully.");
                }
                else
                {
                    Console.WriteLine("Error writing reprint jobs into queue!");
                    MessageBox.Show("Error writing reprint jobs into queue!", "Reprint", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error writing reprint jobs into queue: " + ex.Message);
                MessageBox.Show("Error writing reprint jobs into queue: " + ex.Message, "Reprint", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// The selection is taken from the IsSelected flags across all pages, not from the rows
        /// currently shown.
        /// </summary>
        private void Reprint_Click(object sender, RoutedEventArgs e)
        {

            selectedCount = printJobsCollection.Where(x => x.IsSelected).Count();
            if (selectedCount > 0)
            {
                var selectedItems = printJobsCollection.Where(x => x.IsSelected).ToList();

                // The modal dialog gets the selected items; the overlay is shown only while
                // ShowDialog blocks.
                var jobsToReprint = new ReprintView(selectedItems);
                MainWindow.popupFilter.Visibility = Visibility.Visible;
                var result = jobsToReprint.ShowDialog();
                MainWindow.popupFilter.Visibility = Visibility.Hidden;

                // Only a true dialog result sends the jobs; a false or null result, from cancel or
                // closing the dialog, sends nothing.
                if (result == true)
                {
                    // The jobs' itemCode values are sent as the queue ids.
                    List<int> queueIdList = selectedItems.Select(s => s.itemCode).ToList();
                    JsonReprintJobs jobs = new JsonReprintJobs()
                    {
                        UserId = jobsToReprint.UserId,
                        PrinterId = jobsToReprint.PrinterId,
                        QueueIdList = queueIdList
                    };
                    // Not awaited, so the handler returns at once and any error shows up later as
                    // a message box.
                    ReprintPrintJob(jobs);
                }



            }
            else
            {
                MessageBox.Show("No prints jobs selected.", "Reprint", MessageBoxButton.OK, MessageBoxImage.Warning);

            }
        }

        /// <summary>
        /// Grid selection is copied onto IsSelected by matching itemCode; if two jobs share a code,
        /// only the first match is updated.
        /// </summary>
        private void printsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var addedItem in e.AddedItems)
            {
                var item = printJobsCollection.FirstOrDefault(x => x.itemCode == (addedItem as JsonItemPrint).itemCode);
                if (item != null)
                    item.IsSelected = true;
            }

            // While pageSwitching is true, removals come from swapping the page list rather than
            // from the user, so they are ignored.
            if (pageSwitching == false) // Check if not page switching
            {
                foreach (var removedItem in e.RemovedItems)
                {
                    var item = printJobsCollection.FirstOrDefault(x => x.itemCode == (removedItem as JsonItemPrint).itemCode);
                    if (item != null)
                        item.IsSelected = false;
                }
            }

            selectedCount = printJobsCollection.Where(x => x.IsSelected).Count();
        }

        /// <summary>
        /// The placeholder text shows only while the box is empty, and each keystroke filters the
        /// jobs again and returns to page 1.
        /// </summary>
        private void TextBoxFilter_TextChanged(object sender, TextChangedEventArgs e)
        {
            string filterText = textBoxFilter.Text;

            // Show "Search Prints" if the filter text is empty
            searchPrintsTextBlock.Visibility = string.IsNullOrEmpty(filterText) ? Visibility.Visible : Visibility.Collapsed;

            // Perform filtering on the DataGrid
            FilterDataGrid(filterText);
        }

        /// <summary>
        /// Matches the filter text as a case-insensitive substring of itemCode, barcode or
        /// description; for example, "ab" matches barcode "XAB12". Empty text restores the full
        /// list. Either way the grid returns to page 1.
        /// </summary>
        private void FilterDataGrid(string filterText)
        {
            // GetDefaultView returns null only when ItemsSource is null; the constructor sets
            // ItemsSource before any filtering can happen.
            if (CollectionViewSource.GetDefaultView(printsDataGrid.ItemsSource) != null)
            {
                if (string.IsNullOrEmpty(filterText))
                {
                    filteredData = printJobsCollection;
                }
                else
                {
                    filteredData = printJobsCollection.Where(item =>
                    {
                        // The type check also drops null entries.
                        if (item is JsonItemPrint )
                        {
                            var column1 = item.itemCode.ToString();
                            var column2 = item.barcode;
                            var column3 = item.description;

                            return column1.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                   column2.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                   column3.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0;
                        }
                        return false;
                    });
                }

                int pageNumber = 1;
                var paginatedData = filteredData.Skip((pageNumber - 1) * pageSize).Take(pageSize);
                currentPage = pageNumber;
                // Count() runs the whole filter query, so the page total follows the filtered jobs
                // rather than all loaded jobs.
                TotalPageCount = (int)Math.Ceiling((double)filteredData.Count() / pageSize);

                pageSwitching = true;
                printsDataGrid.ItemsSource = paginatedData.ToList();
                pageSwitching = false;
                // The DataGrid only creates rows it needs to show, so ContainerFromItem can return
                // null. ScrollIntoView followed by UpdateLayout forces the row to be created, and
                // its checkbox is then set from IsSelected.
                foreach (var item in printsDataGrid.Items)
                {
                    var dataGridRow = printsDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;

                    if (dataGridRow == null)
                    {
                        printsDataGrid.ScrollIntoView(item);
                        printsDataGrid.UpdateLayout();
                        dataGridRow = printsDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                    }

                    if (dataGridRow != null)
                    {
                        var checkBox = FindVisualChild<CheckBox>(dataGridRow);
                        if (checkBox != null)
                        {
                            checkBox.IsChecked = (item as JsonItemPrint).IsSelected;
                        }
                    }

                }
                // After syncing, the grid scrolls back to the first row, because the syncing loop
                // may have scrolled it down.
                if (printsDataGrid.Items.Count > 0)
                {
                    printsDataGrid.ScrollIntoView(printsDataGrid.Items[0]);
                }
                printsDataGrid.UpdateLayout();
            }
        }

        /// <summary>
        /// Adds the newest job at the front and drops the last one when there are more than 100;
        /// for example, 100 jobs plus a new one gives 101, so index 100 is removed. The current
        /// page is redrawn, so its rows shift down by one.
        /// </summary>
        public void AddtoCollection(JsonItemPrint newItem)
        {
            printJobsCollection.Insert(0, newItem);

            if (printJobsCollection.Count > 100)
            {
                printJobsCollection.RemoveAt(printJobsCollection.Count - 1);
            }

            // filteredData either is printJobsCollection or is a query over it, so this count
            // already includes the inserted job.
            TotalPageCount = (int)Math.Ceiling((double)filteredData.Count() / pageSize);
            UpdateDataGridPage(currentPage); // Update the DataGrid with the current page
            totalCount.Text = $"{printJobsCollection.Count} Print Jobs";
        }

        /// <summary>
        /// Does not check the page range; its callers do. A page past the end shows an empty list.
        /// </summary>
        private void UpdateDataGridPage(int pageNumber)
        {
            currentPage = pageNumber;

            // Update the DataGrid with the specified page using stored ItemsSource
            if (CollectionViewSource.GetDefaultView(printsDataGrid.ItemsSource) != null)
            {
                int startIndex = (pageNumber - 1) * pageSize;
                var dataForPage = filteredData.Skip(startIndex).Take(pageSize);

                pageSwitching = true;
                printsDataGrid.ItemsSource = dataForPage.ToList();
                pageSwitching = false;
                // The same row-creation and checkbox sync as in FilterDataGrid, so boxes on the
                // new page match each job's IsSelected flag.
                foreach (var item in printsDataGrid.Items)
                {
                    var dataGridRow = printsDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;

                    if (dataGridRow == null)
                    {
                        printsDataGrid.ScrollIntoView(item);
                        printsDataGrid.UpdateLayout();
                        dataGridRow = printsDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                    }

                    if (dataGridRow != null)
                    {
                        var checkBox = FindVisualChild<CheckBox>(dataGridRow);
                        if (checkBox != null)
                        {
                            checkBox.IsChecked = (item as JsonItemPrint).IsSelected;
                        }
                    }

                }
                if (printsDataGrid.Items.Count > 0)
                {
                    printsDataGrid.ScrollIntoView(printsDataGrid.Items[0]);
                }
                printsDataGrid.UpdateLayout();
            }
            HighlightCurrentPageButton(); // Highlight the current page button
        }

        /// <summary>
        /// Only buttons whose content parses as an integer are treated as page buttons. The current
        /// one gets fixed colours, and ClearValue returns the others to their style or default
        /// colours.
        /// </summary>
        private void HighlightCurrentPageButton()
        {
            foreach (var child in paginationStackPanel.Children)
            {
                if (child is Button button)
                {
                    if (int.TryParse(button.Content.ToString(), out int pageNumber))
                    {
                        if (pageNumber == currentPage)
                        {
                            // Change background color for current page button
                            button.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3962b4"));
                            button.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#ffffff"));
                        }
                        else
                        {
                            // Reset background color for other buttons
                            button.ClearValue(Button.BackgroundProperty);
                            button.ClearValue(Button.ForegroundProperty);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// The message appears only when the grid itself has selected rows. It then lists every job
        /// flagged IsSelected in the collection, including jobs on other pages, each with the last
        /// write time of its file.
        /// </summary>
        private void ShowSelectedData()
        {


            if (printsDataGrid.SelectedItems.Count > 0)
            {
                var selectedData = "Selected Data:\n\n";

                foreach (var selectedItem in printJobsCollection.Where(x => x.IsSelected))
                {
                    selectedData += "Print Code: " + selectedItem.printCode + "\n";

                    // Get the JSON file path for the selected item
                    var jsonFilePath = GetJsonFilePath(selectedItem.itemCode.ToString());

                    // Check if the file exists
                    if (System.IO.File.Exists(jsonFilePath))
                    {
                        // Get the date modified of the file
                        var dateModified = System.IO.File.GetLastWriteTime(jsonFilePath);
                        selectedData += $"Date Modified: {dateModified}\n\n";
                    }
                    else
                    {
                        selectedData += "Date Modified: File not found\n\n";
                    }
                }

                MessageBox.Show(selectedData, "Selected Data", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show("No items selected in the DataGrid.", "No Selection", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Uses the same naming as the reprint copy; for example, item code 42 gives
        /// recentPrintsFile\printJob_42.json.
        /// </summary>
        private string GetJsonFilePath(string itemCode)
        {
            string folderPath = "recentPrintsFile";
            string fileName = "printJob_" + itemCode + ".json";

            // Combine the folder path and file name to create the full path
            string jsonFilePath = System.IO.Path.Combine(folderPath, fileName);

            return jsonFilePath;
        }


        /// <summary>
        /// All its members are strings, whereas JsonItemPrint.itemCode is used as an int.
        /// </summary>
        public class Print
        {
            public string Number { get; set; }
            public string itemCode { get; set; }
            public string barcode { get; set; }
            public string description { get; set; }
        }

        /// <summary>
        /// Acts only on buttons whose string content is a page number no greater than
        /// TotalPageCount, so stale page buttons past the end do nothing.
        /// </summary>
        private void PageButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button button && button.Content is string content && int.TryParse(content, out int pageNumber) && pageNumber <= TotalPageCount)
            {
                // Update the DataGrid with the selected page
                UpdateDataGridPage(pageNumber);

                // Update the highlighted button
                HighlightCurrentPageButton();
            }
        }

        private void ShowSelectedDataButton_Click(object sender, RoutedEventArgs e)
        {
            ShowSelectedData();
        }




        /// <summary>
        /// Does nothing on page 1.
        /// </summary>
        private void PreviousPageButton_Click(object sender, RoutedEventArgs e)
        {
            if (currentPage > 1)
            {
                UpdateDataGridPage(currentPage - 1);

                // Update the highlighted button
                HighlightCurrentPageButton();
            }
        }

        /// <summary>
        /// Compares against the page count of the filtered jobs, so it stops on the last filtered
        /// page.
        /// </summary>
        private void NextPageButton_Click(object sender, RoutedEventArgs e)
        {
            if (currentPage < totalPageCount)
            {
                UpdateDataGridPage(currentPage + 1);

                // Update the highlighted button
                HighlightCurrentPageButton();
            }
        }

        /// <summary>
        /// The button's own text holds the state: "Select All" sets every flag, and any other text
        /// clears them. Jobs on other pages and outside the filter are included.
        /// </summary>
        private void SelectAllButton_Click(object sender, RoutedEventArgs e)
        {
            bool isSelectAll = (selectAllButtonText.Text == "Select All");

            // Update the IsSelected property of each item in printsDataGrid.ItemsSource
            foreach (var jsonData in printJobsCollection)
            {
                if (isSelectAll)
                {
                    jsonData.IsSelected = true;
                }
                else
                {
                    jsonData.IsSelected = false;
                }
            }


            printsDataGrid.UpdateLayout();
            UpdateSelectAllButtonText(isSelectAll);

            // Rows are created as needed and their checkboxes set directly, because the flags
            // changed without a page swap.
            foreach (var item in printsDataGrid.Items)
            {
                var dataGridRow = printsDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;

                if (dataGridRow == null)
                {
                    printsDataGrid.ScrollIntoView(item);
                    printsDataGrid.UpdateLayout();
                    dataGridRow = printsDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                }

                if (dataGridRow != null)
                {
                    var checkBox = FindVisualChild<CheckBox>(dataGridRow);
                    if (checkBox != null)
                    {
                        checkBox.IsChecked = isSelectAll;
                    }
                }

            }
            if (printsDataGrid.Items.Count > 0)
            {
                printsDataGrid.ScrollIntoView(printsDataGrid.Items[0]);
            }
            printsDataGrid.UpdateLayout();
        }


        /// <summary>
        /// Once everything is selected the button offers to unselect, and the reverse.
        /// </summary>
        private void UpdateSelectAllButtonText(bool isSelectAll)
        {
            if (isSelectAll)
            {
                selectAllButtonText.Text = "Unselect All";
            }
            else
            {
                selectAllButtonText.Text = "Select All";
            }
        }
        /// <summary>
        /// Searches depth first and checks each child before its descendants, so it returns the
        /// first matching element in visual-tree order, or null if there is none.
        /// </summary>
        private T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child != null && child is T)
                {
                    return (T)child;
                }
                else
                {
                    T result = FindVisualChild<T>(child);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }
    }
}
