/*
 * Password reset page. The new password must first pass the character-class check. It must then
 * match its confirmation and belong to an existing user found by an 11-character phone number. If
 * so, it is saved and the page navigates back to login; failing those later checks shows an error
 * box.
 */
using System;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Desktop_App2
{
    /// <summary>
    /// Interaction logic for ForgetPassword.xaml
    /// </summary>
    public partial class ForgetPassword : Page
    {
        Desktop_AbbEntities DE = new Desktop_AbbEntities();
        public ForgetPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when pass contains at least one ASCII uppercase letter, one lowercase
        /// letter, one digit and one of the listed symbols. For example, "Abc1!" passes and "abc1!"
        /// fails for lack of an uppercase letter. Other characters are ignored, and length is not
        /// checked.
        /// </summary>
        internal static bool IsValidPassword(string pass)
        { 
            bool hasUpper= false;
            bool hasLower = false;
            bool hasDigit = false;
            bool hasSpecial = false;
            string specialcharacter = "!@#$%^&*()";
            foreach(char character in pass)
            {
                if(character>= 'A' && character<='Z')
                {
                    hasUpper= true;
                }
                else if(character>= 'a' && character<= 'z')
                {
                    hasLower= true;
                }
                else if(character >= '0' && character<= '9')
                {
                    hasDigit= true;
                }
                else if( specialcharacter.Contains(character))
                {
                    hasSpecial= true;
                }
            }
            return hasUpper && hasSpecial && hasDigit && hasLower;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A password that fails the check returns without any message.
            if (IsValidPassword(newpass.Text ))
            {
                User_ u = DE.User_.FirstOrDefault(x=>x.Phone_Number == phonenumber2.Text);
                if (newpass.Text == confirmpass.Text && phonenumber2.Text.Length == 11 && u != null)
                {
                    DE.User_.AddOrUpdate(u);
                    u.Password_ = newpass.Text;
                    DE.SaveChanges();
                    LoginPage LP = new LoginPage();
                    NavigationService.Navigate(LP);
                }
                else
                {
                    MessageBox.Show("Error");
                }
            }
          
            
        }
    }
}
