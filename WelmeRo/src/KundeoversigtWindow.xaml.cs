using System.Windows;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;

namespace WelmeRo
{
    public partial class KundeoversigtWindow : Window
    {
        public KundeoversigtWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The list is fetched only on the first load. While UdvalgtKundeliste stays non-null,
            // every later opening shows that same list.
            if (GlobaleWpfData.UdvalgtKundeliste == null)
            {
                //Her kalder vi Bladhuset Kundekartoteket og finder alle kunder. disse lægger vi i vores GlobaleWpfData liste.
                GlobaleWpfData.UdvalgtKundeliste = GlobaleWpfData.Bladhuset.Kundekartoteket.FindAlleKunder();
            }
            // Vi definerer efterfølgende, at vores liste.. listBoxKunder, skal være lig vores GlobaleWpfData UdvalgtKundeliste;
            listBoxKunder.ItemsSource = GlobaleWpfData.UdvalgtKundeliste;
        }

        private void listBox1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // This is set before the detail window is created, and is set to null when the
            // selection is cleared.
            GlobaleWpfData.UdvalgtKunde = (IKunde)listBoxKunder.SelectedItem;
            if (GlobaleWpfData.UdvalgtKunde != null)
            {
                var detailWindow = new KundeWindow();
                // Show is modeless, so each new selection opens another detail window.
                detailWindow.Show();
            }
        }
    }
}
