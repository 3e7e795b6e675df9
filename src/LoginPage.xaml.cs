/*
 * Login page that branches on the role combo box. For Admin, it looks up the first Admin_ with the
 * entered username and compares the stored password text. For User, it scans the User_ rows for a
 * matching phone number and password. A user match copies the row into a new Profile page's text
 * boxes before navigating; the other buttons open signup and password reset.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for LoginPage.xaml
    /// </summary>
    public partial class LoginPage : Page
    {
        Desktop_AbbEntities DE = new Desktop_AbbEntities();
        Admin add = new Admin();
        public LoginPage()
        {
            InitializeComponent();
          
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The admin lookup runs before the role check, so it also queries the database during
            // User logins.
            Admin_ AD = DE.Admin_.FirstOrDefault(x => x.Username == username1.Text);
            if (combo1.Text == "Admin")
            {
                // A failed admin login shows no message and does not navigate.
                if (AD != null && username1.Text == AD.Username && pass1.Text == AD.Password_)
                {
                    Admin AD2 = new Admin();
                    NavigationService.Navigate(AD2);
                }
            }
            else if (combo1.Text == "User")
            {
                
                    // Enumerating DE.User_ loads the user rows. The first match wins, and return
                    // skips the error box.
                    foreach (User_ user in DE.User_)
                    {
                        if (phone2.Text == user.Phone_Number && pass1.Text == user.Password_)
                        {
                            Profile profile = new Profile();
                            profile.name1.Text = user.Username;
                            profile.password.Text = user.Password_;
                            // Age is nullable; when Age is null, Convert.ToString yields an empty
                            // string.
                            profile.agee.Text = Convert.ToString(user.Age);
                            profile.gender.Text = user.Gender;
                            profile.city.Text = user.City;
                            profile.phone.Text = user.Phone_Number;
                            NavigationService.Navigate(profile);
                            return;
                        }
                    }
                    MessageBox.Show("Error");
                

            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SignupPage SU = new SignupPage();
            NavigationService.Navigate(SU);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            ForgetPassword FP = new ForgetPassword();
            NavigationService.Navigate(FP);
          
        }

        private void phone2_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
    }
}
