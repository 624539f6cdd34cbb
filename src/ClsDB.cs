/*
 * Stores uploaded file records and reads them back as a per-user report, opening a fresh context
 * for each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace PelvoTix
{
    public class ClsDB
    {
        /// <summary>
        /// Returns 1 when a row is inserted, 2 when a matching row already exists in the window,
        /// and 3 on any exception.
        /// </summary>
        public int Save_Data(ClsData Data)
        {
            try
            {

                using (BELVIFENEntities db = new BELVIFENEntities())
                {
                    // The window runs from midnight three days back to the last tick of today;
                    // called at 14:00 on the 10th, it spans the 7th 00:00 to the 10th
                    // 23:59:59.9999999.
                    DateTime DtStart = DateTime.Now.AddDays(-3).AbsoluteStart();
                    DateTime DtEnd = DateTime.Now.AbsoluteEnd();
                    // A match needs the same user, file name and Duration inside the window; more
                    // than one match makes SingleOrDefault throw, which ends in the catch and
                    // returns 3.
                    FileList obj = db.FileLists.SingleOrDefault(b =>
                        b.UserID == Data.UserID &&
                        b.FileName == Data.FileName &&
                        b.Duration == Data.Duration &&
                        b.Date >= DtStart &&
                        b.Date <= DtEnd
                        );

                    if(obj!=null)
                        return 2;

                    // WavDuration is stored but plays no part in the duplicate check above.
                    FileList fl = new FileList()
                    {
                        UserID = Data.UserID,
                        FileName = Data.FileName,
                        Duration = Data.Duration,
                        WavDuration = Data.WavDuration,
                        Date = DateTime.Now,
                        Status = 0
                    };
                    db.FileLists.Add(fl);
                    db.SaveChanges();

                    return 1;
                }
            }
            catch (Exception)
            {
                return 3;
            }
        }

        public List<ClsRptData> GetReport(int UserID, DateTime DtFrom, DateTime DtTo)
        {
            using (BELVIFENEntities db = new BELVIFENEntities())
            {
                DateTime dtS = DtFrom.AbsoluteStart(), dtE = DtTo.AbsoluteEnd();
                // Both dates are widened to whole days, so the range is inclusive; ToList pulls
                // the rows into memory before the indexed Select numbers them from 1 in the order
                // returned and formats each date.
                List<ClsRptData> lst = db.FileLists
                    .Where(b => b.UserID == UserID && b.Date >= dtS && b.Date <= dtE)
                    .Select(a => new
                    {
                        a.FileName,
                        a.Date,
                        a.WavDuration,
                    }).ToList()
                    .Select((x, index) => new ClsRptData
                    {
                        SlNo = index + 1,
                        FileName = x.FileName,
                        Date = x.Date.Value.ToString("dd/MM/yyyy"),
                        Duration = x.WavDuration.Value,
                    }).ToList();
                return lst;
            }
        }
    }
}
