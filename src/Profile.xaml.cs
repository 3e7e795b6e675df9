/*
 * Profile page showing a logged-in user's fields, which LoginPage writes into its text boxes
 * before navigating here. Both buttons create a new LoginPage and navigate to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for Profile.xaml
    /// </summary>
    public partial class Profile : Page
    {
        Desktop_AbbEntities DE = new Desktop_AbbEntities();
        public Profile()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A fresh LoginPage is built instead of going back, so each visit adds a new entry to
            // the navigation journal.
            LoginPage LP = new LoginPage();
            NavigationService.Navigate(LP);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            LoginPage LP = new LoginPage();
            NavigationService.Navigate(LP);
            
        }
    }
}
