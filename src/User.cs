/*
 * Entity row for a user, with login, display name and nullable status.
 */
namespace PelvoTix
{
    using System;
    
    public class User
    {
        public int ID { get; set; }
        public string LoginID { get; set; }
        public string UserName { get; set; }
        public Nullable<int> Status { get; set; }
    }
}
