/*
 * User search page for admins. It opens its own database context and fills grid DG2 with every
 * User_ row on load. The search button narrows the grid by exact username, exact city or both,
 * depending on which text boxes are filled, and the reset handler reloads the full list.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.Entity;


namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for AdminPage.xaml
    /// </summary>
    public partial class AdminPage : Page
    {
        Desktop_AbbEntities DE = new Desktop_AbbEntities();
        public AdminPage()
        {
            InitializeComponent();
            DG2.ItemsSource = DE.User_.ToList();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            User_ u = DE.User_.AsNoTracking().FirstOrDefault(x => x.Username == username4.Text);
            if (u == null) u = new User_();
            // The branch depends on which boxes are empty. With username "ann" and city "Giza"
            // both filled, the grid shows only rows matching both exactly. With one box empty,
            // only the other filter applies, and with both empty a prompt appears.
            if (username4.Text != "" && city2.Text != "")
            {
                
                u.City = city2.Text;
                u.Username = username4.Text;
                DG2.ItemsSource = DE.User_.Where(x => x.Username == username4.Text && x.City == city2.Text).ToList();
            }
            else if (username4.Text != "" && city2.Text == "")
            {
                u.Username = username4.Text;
                DG2.ItemsSource = DE.User_.Where(x => x.Username == username4.Text).ToList();
            }
            else if(city2.Text !="" && username4.Text =="")
            {
                u.City = city2.Text;
                DG2.ItemsSource = DE.User_.Where(x => x.City == city2.Text ).ToList();
            }
            else
            {
                MessageBox.Show("Please Enter Username Or City");
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            DG2.ItemsSource = DE.User_.ToList();
        }

        private void DG2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
