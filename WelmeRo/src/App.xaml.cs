using System.Windows;

namespace WelmeRo
{
    public partial class App : Application
    {
    }
}
