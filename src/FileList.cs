/*
 * Entity row for an uploaded file, keyed by ID, with the user, name, both durations, insert time
 * and a status that Save_Data sets to 0.
 */
namespace PelvoTix
{
    using System;
    
    public class FileList
    {
        public int ID { get; set; }
        public Nullable<int> UserID { get; set; }
        public string FileName { get; set; }
        public Nullable<int> Duration { get; set; }
        public Nullable<int> WavDuration { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> Status { get; set; }
    }
}
