/*
 * Admin page for deleting users. Grid DG4 lists all User_ rows. The button removes the first user
 * whose phone number equals the entered text, saves the change, then reloads the grid from the
 * same context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for Admin_Delete_.xaml
    /// </summary>
    public partial class Admin_Delete_ : Page
    {
        Desktop_AbbEntities DE = new Desktop_AbbEntities();

        public Admin_Delete_()
        {
            InitializeComponent();
            DG4.ItemsSource = DE.User_.ToList();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            User_ u = DE.User_.FirstOrDefault(x => x.Phone_Number == phone2.Text);
            // An unknown phone number deletes nothing, but the grid is still refreshed.
            if (u != null)
            {
                DE.User_.Remove(u);
                DE.SaveChanges();
            }
            DG4.ItemsSource = DE.User_.ToList();

        }

        private void DG4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
