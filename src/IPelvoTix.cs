/*
 * Service contract with two operations: saving one file record and listing a user's files over a
 * date range.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PelvoTix
{
    [ServiceContract]
    public interface IPelvoTix
    {
        [OperationContract]
        int SaveData(ClsData Data);

        [OperationContract]
        List<ClsRptData> GetReport(int UserID, DateTime DtFrom, DateTime DtTo);
    }
}
