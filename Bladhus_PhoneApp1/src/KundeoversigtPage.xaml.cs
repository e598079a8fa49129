/*
 * Lists all customers and turns a tap on one into the current selection before opening KundePage.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using BladhusClassLibrary;
using BladhusInterfaceLibrary;

namespace Bladhus_PhoneApp1
{
    public partial class KundeoversigtPage : PhoneApplicationPage
    {
        public KundeoversigtPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            // The list is fetched once and cached in GlobalePhoneData until ClearSession resets
            // it. Reading Bladhuset creates an empty Bladhus when none exists, which also makes
            // IsBladhusetReady true.
            if( GlobalePhoneData.UdvalgtKundeliste == null && GlobalePhoneData.Bladhuset != null )
            {
                GlobalePhoneData.UdvalgtKundeliste = GlobalePhoneData.Bladhuset.Kundekartoteket.FindAlleKunder();
            }
            if( GlobalePhoneData.UdvalgtKundeliste != null )
            {
                listBoxKunder.ItemsSource = GlobalePhoneData.UdvalgtKundeliste;
            }
        }

        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GlobalePhoneData.UdvalgtKunde = (IKunde)listBoxKunder.SelectedItem;
            // SelectedItem is null when the selection is cleared, so only an actual pick
            // navigates.
            if( GlobalePhoneData.UdvalgtKunde != null)
            {
                NavigationService.Navigate(new Uri("/KundePage.xaml",UriKind.Relative));
            }
        }
    }
}
