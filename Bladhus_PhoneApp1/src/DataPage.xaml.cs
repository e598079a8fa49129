/*
 * Offers three ways to fill the shared GlobalePhoneData store: load the saved file, save the
 * current data to it, or build test data. Each clears the selected-item session first and then
 * returns to the previous page, or to MainPage when there is no back history.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Bladhus_PhoneApp1
{
    public partial class DataPage : PhoneApplicationPage
    {
        public DataPage()
        {
            InitializeComponent();
        }

        private void btnLoadData_Click(object sender, RoutedEventArgs e)
        {
            GlobalePhoneData.ClearSession();

            string filename = "/Bladhus.xml";
            // If the file does not exist, the stored Bladhus is left as it was, so MainPage may
            // send the user straight back here.
            GlobalePhoneData.LoadBladhus(filename);

            // Going back avoids stacking another MainPage on the back stack; Navigate covers the
            // case where DataPage was the first page opened.
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
            else
                NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        private void btnSaveData_Click(object sender, RoutedEventArgs e)
        {
            // With no Bladhus object yet, the click does nothing and the user stays on this page.
            if (GlobalePhoneData.IsBladhusetReady == true)
            {
                GlobalePhoneData.ClearSession();

                string filename = "/Bladhus.xml";
                GlobalePhoneData.SaveBladhus(filename);

                if (NavigationService.CanGoBack)
                    NavigationService.GoBack();
                else
                    NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            }
        }

        private void btnVisData_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnOpretTestData_Click(object sender, RoutedEventArgs e)
        {
            GlobalePhoneData.ClearSession();
            GlobalePhoneData.OpretTestBladhus();

            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
            else
                NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }
    }
}
