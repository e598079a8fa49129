/*
 * Dialog whose buttons act on the shared GlobaleWpfData state by creating a database, loading or
 * saving under the fixed file name Bladhus.xml, or building test data; each of these handlers then
 * closes the window.
 */
using System.Windows;

namespace WelmeRo
{
    public partial class DataWindow : Window
    {
        public DataWindow()
        {
            InitializeComponent();
        }

        private void btnDatabase_Click(object sender, RoutedEventArgs e)
        {
            GlobaleWpfData.OpretDatabaseBladhus();
            Close();
        }

        private void btnLoadData_Click(object sender, RoutedEventArgs e)
        {
            string filnavn = "Bladhus.xml";
            GlobaleWpfData.LoadBladhus(filnavn);
            Close();
        }

        private void btnSaveData_Click(object sender, RoutedEventArgs e)
        {
            // This is the same name as in btnLoadData_Click, so loading and saving both use one
            // file name.
            string filnavn = "Bladhus.xml";
            GlobaleWpfData.SaveBladhus(filnavn);
            Close();
        }

        private void btnVisData_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnOpretTestData_Click(object sender, RoutedEventArgs e)
        {
            GlobaleWpfData.OpretTestBladhus();
            Close();
        }
    }
}
