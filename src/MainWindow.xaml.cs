/*
 * Main window; as a NavigationWindow it hosts the pages, which move between one another through
 * their NavigationService.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : NavigationWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
