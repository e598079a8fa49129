/*
 * Shows the name of the customer that was chosen elsewhere and is held in
 * GlobalePhoneData.UdvalgtKunde.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Bladhus_PhoneApp1
{
    public partial class KundePage : PhoneApplicationPage
    {
        public KundePage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            // Without a selected customer there is nothing to show, so the page goes back when it
            // can; otherwise it stays blank.
            if (GlobalePhoneData.UdvalgtKunde == null)
            {
                if (NavigationService.CanGoBack)
                    NavigationService.GoBack();
                return;
            }
            textBoxNavn.Text = GlobalePhoneData.UdvalgtKunde.Navn;
        }
    }
}
