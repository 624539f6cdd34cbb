/*
 * Entity row for the context's Allotments set, holding a nullable date, user, type, minute count
 * and status.
 */
namespace PelvoTix
{
    using System;
    
    public class Allotment
    {
        public int ID { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<int> Minutes { get; set; }
        public Nullable<int> Status { get; set; }
    }
}
