using WelmeRo;
using System.Windows;
using System.Windows.Controls;
using Galroza_ClassLibrary50;
using Galroza_BusinessLogic;
using Galroza_DBAccess;
using Galroza_Udskrivning;
using GalrozaInterfaceLibrary;

namespace WelmeRo
{
    /// <summary>
    /// Interaction logic for KundeWindow.xaml
    /// </summary>
    public partial class KundeWindow : Window
    {
        public KundeWindow()
        {
            // Also attaches Window_Loaded, declared in the XAML.
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Without a selected customer the name field keeps its empty XAML default.
            if (GlobaleWpfData.UdvalgtKunde != null)
            {
                textBoxNavn.Text = GlobaleWpfData.UdvalgtKunde.Navn;
            }
           
        }
    }
}
