/*
 * Builds the logs, recents and settings pages once, at construction, and exposes them as get-only
 * properties, so every access returns the same instances.
 */
using TelviLio.MVVM.View;
using TelviLio.MVVM.ViewModel.Pages;

namespace TelviLio.MVVM.ViewModel
{
    public class MainViewModel
    {
        public MainViewModel(MainWindow mainWindow)
        {
            LogsPage = new LogsView();
            RecentsPage = new RecentsView();
            SettingsPage = new SettingsView();
        }

        public LogsView LogsPage { get; }
        public RecentsView RecentsPage { get; }
        public SettingsView SettingsPage { get; }
    }
}
