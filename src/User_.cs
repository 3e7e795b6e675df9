/*
 * Entity for the context's User_ set. Phone number and password drive the login, reset and
 * deletion lookups, and Age may be null.
 */
namespace Desktop_App2
{
    using System;
    
    public partial class User_
    {
        public int ID { get; set; }
        public string Username { get; set; }
        public string Password_ { get; set; }
        public Nullable<int> Age { get; set; }
        public string Gender { get; set; }
        public string Phone_Number { get; set; }
        public string City { get; set; }
    }
}
