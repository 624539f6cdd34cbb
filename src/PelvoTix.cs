/*
 * Service implementation that passes each operation straight to a new ClsDB and returns its result
 * unchanged, including Save_Data's 1, 2 or 3 codes.
 */
using System;
using System.Collections.Generic;
namespace PelvoTix
{
    public class PelvoTix : IPelvoTix
    {
        public int SaveData(ClsData Data)
        {
            ClsDB obj = new ClsDB();
            return obj.Save_Data(Data);
        }
        public List<ClsRptData> GetReport(int UserID,DateTime DtFrom,DateTime DtTo)
        {
            ClsDB obj = new ClsDB();
            return obj.GetReport( UserID, DtFrom, DtTo);
        }
    }
}
