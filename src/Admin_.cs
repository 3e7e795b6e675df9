/*
 * Entity for the context's Admin_ set, holding the username and password checked at admin login.
 */
namespace Desktop_App2
{
    public partial class Admin_
    {
        public int ID { get; set; }
        public string Username { get; set; }
        public string Password_ { get; set; }
    }
}
