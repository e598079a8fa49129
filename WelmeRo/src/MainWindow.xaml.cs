/*
 * Main menu window that opens the data dialog modally on load when GlobaleWpfData.IsBladhusetReady
 * is false; its buttons open the data dialog, the customer overview or the customer detail window,
 * each modally.
 */
using System.Windows;

namespace WelmeRo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the user can set up data before
            // opening windows that read GlobaleWpfData.
            if (!GlobaleWpfData.IsBladhusetReady)
            {
                var dataWindow = new DataWindow();
                dataWindow.ShowDialog();
            }
        }

        private void btnData_Click(object sender, RoutedEventArgs e)
        {
            var dataWindow = new DataWindow();
            dataWindow.ShowDialog();
        }

        private void btnFindKunder_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void btnKunder_Click(object sender, RoutedEventArgs e)
        {
            var kundeOverView = new KundeoversigtWindow();
            kundeOverView.ShowDialog();
        }

        private void btnKundeDetail_Click(object sender, RoutedEventArgs e)
        {
            var kundeDetailView = new KundeWindow();
            kundeDetailView.ShowDialog();
        }
    }
}
