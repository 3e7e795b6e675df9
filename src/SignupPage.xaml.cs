/*
 * Signup page. It builds a User_ from the form and accepts it only when the parsed age is 18 to 60
 * and the phone text is exactly 11 characters. It then adds and saves the user and returns to
 * login. Gender comes from a field that the two radio buttons set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for SignupPage.xaml
    /// </summary>
    public partial class SignupPage : Page
    {
        Desktop_AbbEntities DE = new Desktop_AbbEntities();
        public SignupPage()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            LoginPage lp = new LoginPage();
            NavigationService.Navigate(lp);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            User_ u = new User_();
            u.Username = nametext.Text;
            u.Password_ = passtext.Text;
            int x;
            // TryParse leaves x at 0 on non-numeric input, which then fails the age range check.
            // For example, "abc" gives 0 and is rejected, while "25" passes.
            Int32.TryParse(agetext.Text, out x);
            u.Phone_Number = phonetext.Text;
            if (x >=18 && x<=60 && phonetext.Text.Length ==11)
            {
                // City is set only for Aswan, Giza, Cairo or Alex; any other combo text leaves
                // City null.
                if (combo1.Text == "Aswan")
                {
                    u.City = combo1.Text;
                }
                else if (combo1.Text == "Giza")
                {
                    u.City = combo1.Text;
                }
                else if (combo1.Text == "Cairo")
                {
                    u.City = combo1.Text;
                }
                else if (combo1.Text == "Alex")
                {
                    u.City = combo1.Text;

                }
                u.Age = x;
                u.Gender = gender;
                DE.User_.Add(u);
                DE.SaveChanges();
                LoginPage lp = new LoginPage();
                NavigationService.Navigate(lp);
            }
            else
            {
                MessageBox.Show("Error");
            }
        }

        private void Button_Click_1(object sender, object e)
        {
        }
        /// <summary>
        /// Stays null until a gender radio button is checked, so a user saved without a choice gets
        /// a null Gender.
        /// </summary>
        string gender;
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            gender = "Male";
        }
        private void Female_Checked(object sender, RoutedEventArgs e)
        {
            gender = "Female";
        }

        private void phonetext_TextChanged(object sender, TextChangedEventArgs e)
        {
          
              
        }
    }
}
