/*
 * Admin landing page. Each of its two button handlers creates a fresh page and hands it to the
 * hosting navigation service: one opens the user-deletion page and the other opens the user search
 * page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for Admin.xaml
    /// </summary>
    public partial class Admin : Page
    {
        public Admin()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Admin_Delete_ AD = new Admin_Delete_();
            NavigationService.Navigate(AD);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            AdminPage AD2 = new AdminPage();
            NavigationService.Navigate(AD2);
        }
    }
}
