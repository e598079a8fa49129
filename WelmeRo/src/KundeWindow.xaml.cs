/*
 * Shows a window whose name text box, once loaded, is filled from the customer held in the shared
 * GlobaleWpfData.UdvalgtKunde.
 */
using WelmeRo;
using System.Windows;
using System.Windows.Controls;

namespace WelmeRo
{
    /// <summary>
    /// Interaction logic for KundeWindow.xaml
    /// </summary>
    public partial class KundeWindow : Window
    {
        public KundeWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // With no customer set, the text box keeps whatever text the XAML gives it.
            if (GlobaleWpfData.UdvalgtKunde != null)
            {
                textBoxNavn.Text = GlobaleWpfData.UdvalgtKunde.Navn;
            }
           
        }
    }
}
