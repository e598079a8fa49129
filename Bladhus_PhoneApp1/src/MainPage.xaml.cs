/*
 * Works as the hub page, linking to the data, customer list and customer detail pages. It sends
 * the user to DataPage whenever no Bladhus object has been loaded or created.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Bladhus_PhoneApp1
{
    public partial class MainPage : PhoneApplicationPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            // Runs on every arrival, including returns from other pages, so the redirect repeats
            // until DataPage has produced a Bladhus.
            if( GlobalePhoneData.IsBladhusetReady == false)
            {
                NavigationService.Navigate(new Uri("/DataPage.xaml", UriKind.Relative));
            }
        }

        private void btnData_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/DataPage.xaml", UriKind.Relative));
        }

        private void btnFindKunder_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnKunder_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/KundeoversigtPage.xaml", UriKind.Relative));
        }

        private void btnKundeDetail_Click(object sender, RoutedEventArgs e)
        {
            // The detail page opens only for a customer already picked in the customer list.
            if( GlobalePhoneData.UdvalgtKunde != null )
            { 
                NavigationService.Navigate(new Uri("/KundePage.xaml", UriKind.Relative));
            }
        }
    }
}
