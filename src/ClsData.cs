/*
 * Serializable data contracts for the service: ClsData carries one upload into SaveData, and
 * ClsRptData is one report line from GetReport.
 */
using System.Runtime.Serialization;

namespace PelvoTix
{
    [DataContract]
    public class ClsData
    {
        private int userid;
        [DataMember]
        public int UserID
        {
            get { return userid; }
            set { userid = value; }
        }
        private string filename;
        [DataMember]
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }
        private int duration;
        [DataMember]
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        /// <summary>
        /// Kept with the saved row and later reported as the line's Duration, while Duration is
        /// what the duplicate check compares.
        /// </summary>
        private int wavduration;
        [DataMember]
        public int WavDuration
        {
            get { return wavduration; }
            set { wavduration = value; }
        }
    }

    [DataContract]
    public class ClsRptData
    {
        private int slno;
        [DataMember]
        public int SlNo
        {
            get { return slno; }
            set { slno = value; }
        }
        private string filename;
        [DataMember]
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }
        /// <summary>
        /// Holds the row's date already formatted as dd/MM/yyyy text rather than a DateTime.
        /// </summary>
        private string date;
        [DataMember]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private int duration;
        [DataMember]
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
    }
}
