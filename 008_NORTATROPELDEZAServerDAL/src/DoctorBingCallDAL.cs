/*
 * Reads, adds and removes DoctorBingCall rows. Each row links a DoctorID and RoomID to a call
 * target given as department, room and doctor IDs. The three read methods share LEFT JOINs that
 * attach department, room and doctor names to each target and sort by room number; they differ in
 * whether they filter by doctor, by room or by either. InsertList writes one row per item with a
 * fresh BingID, and DeleteList removes rows by BingID.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;

using Dapper;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Server.DAL
{
  public  class DoctorBingCallDAL
    {
      /// <summary>
      /// Matches rows bound to either the doctor or the room. The GROUP BY over every selected
      /// column folds duplicates into one row, such as a target bound to both this doctor and this
      /// room. Only target columns are selected, so results carry no BingID.
      /// </summary>
      public List<DoctorBingCall> GetBingCallListByDoctorIDAndRoomID(string DoctorID, string RoomID)
      {
          try
           {
              // Each LEFT JOIN keeps the binding row when no department, room or employee matches,
              // leaving the name null. The room and employee joins require the department ID and
              // the room or doctor ID to both match. QueueNo is the literal 2 on every row.
              string sql = @"SELECT d.CallDepID, d.CallRoomID, d.CallDoctorID,dt.DepartmentName AS CallDepName, r.RoomName AS CallRoomName, em.DoctorName AS CallDoctorName, 2 AS QueueNo, r.RoomNo
                                FROM DoctorBingCall d
                                LEFT JOIN department dt ON d.CallDepID = dt.DepartmentID
                                LEFT JOIN room r ON d.CallDepID = r.DepartmentID AND d.CallRoomID = r.RoomID
                                LEFT JOIN employee em ON d.CallDepID = em.DepartmentID AND d.CallDoctorID = em.DoctorID
                                WHERE d.DoctorID = @DoctorID or d.RoomID = @RoomID
                                GROUP BY d.CallDepID, d.CallRoomID, d.CallDoctorID,dt.DepartmentName,r.RoomName,em.DoctorName,r.RoomNo
                                ORDER BY r.RoomNo";

               DynamicParameters parameters = new DynamicParameters();
               parameters.Add("@DoctorID", DoctorID);
               parameters.Add("@RoomID", RoomID);
               return DB.ExecuteSql_ToList<DoctorBingCall>("sql", sql, parameters);
           }
           catch (System.Exception ex)
           {
               throw ex;
           }
            
        }

      public List<DoctorBingCall> GetBingCallListByDoctorID(string DoctorID)
      {
          try
          {
              // d.* includes BingID, so these rows can supply the IDs that DeleteList takes.
              string sql = @"SELECT d.*,dt.DepartmentName AS CallDepName, r.RoomName AS CallRoomName, em.DoctorName AS CallDoctorName, 2 AS QueueNo
                                FROM DoctorBingCall d
                                LEFT JOIN department dt ON d.CallDepID = dt.DepartmentID
                                LEFT JOIN room r ON d.CallDepID = r.DepartmentID AND d.CallRoomID = r.RoomID
                                LEFT JOIN employee em ON d.CallDepID = em.DepartmentID AND d.CallDoctorID = em.DoctorID
                                WHERE d.DoctorID = @DoctorID
                                ORDER BY r.RoomNo";

              DynamicParameters parameters = new DynamicParameters();
              parameters.Add("@DoctorID", DoctorID);
              return DB.ExecuteSql_ToList<DoctorBingCall>("sql", sql, parameters);
          }
          catch (System.Exception ex)
          {
              throw ex;
          }
      }

      public List<DoctorBingCall> GetBingCallListByRoomID(string RoomID)
      {
          try
          {
              // Runs the same query as the doctor variant, but filters on the binding's RoomID.
              string sql = @"SELECT d.*,dt.DepartmentName AS CallDepName, r.RoomName AS CallRoomName, em.DoctorName AS CallDoctorName, 2 AS QueueNo
                                FROM DoctorBingCall d
                                LEFT JOIN department dt ON d.CallDepID = dt.DepartmentID
                                LEFT JOIN room r ON d.CallDepID = r.DepartmentID AND d.CallRoomID = r.RoomID
                                LEFT JOIN employee em ON d.CallDepID = em.DepartmentID AND d.CallDoctorID = em.DoctorID
                                WHERE d.RoomID = @RoomID
                                ORDER BY r.RoomNo";

              DynamicParameters parameters = new DynamicParameters();
              parameters.Add("@RoomID", RoomID);
              return DB.ExecuteSql_ToList<DoctorBingCall>("sql", sql, parameters);
          }
          catch (System.Exception ex)
          {
              throw ex;
          }
      }


      /// <summary>
      /// Returns true once every item has been inserted. An empty list returns true without any
      /// database call, and a null list throws when it is enumerated.
      /// </summary>
      public bool InsertList(List<DoctorBingCall> DoctorBingCalllist)
      {
            try
            {
                string sql = string.Empty;
                foreach(DoctorBingCall doc in DoctorBingCalllist)
                {
                    sql = @"INSERT INTO dbo.DoctorBingCall 
                            (BingID, RoomID, DoctorID, CallDepID, CallRoomID, CallDoctorID)
                            VALUES (@BingID, @RoomID, @DoctorID, @CallDepID, @CallRoomID, @CallDoctorID)";
                    DynamicParameters parameter = new DynamicParameters();
                    // A new GUID string is made for each row, so any BingID already on the item is
                    // ignored and repeated items become separate rows.
                    parameter.Add("@BingID", Guid.NewGuid().ToString());
                    parameter.Add("@RoomID", doc.RoomID);
                    parameter.Add("@DoctorID", doc.DoctorID);
                    parameter.Add("@CallDepID", doc.CallDepID);
                    parameter.Add("@CallRoomID", doc.CallRoomID);
                    parameter.Add("@CallDoctorID", doc.CallDoctorID);
                    // One statement runs per item; an exception ends the loop and is rethrown, so
                    // the remaining items are skipped.
                    DB.ExecuteSql("sql", sql, parameter);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
      }

      public bool DeleteList(List<string> BingIDList)
      {
          try
          {


               // Dapper expands the list bound to @BingID into one parameter per ID, so {"a","b"}
               // becomes IN (@BingID1, @BingID2). An empty list matches no rows.
               string sql = @"DELETE DoctorBingCall WHERE BingID IN @BingID";

              DynamicParameters parameters = new DynamicParameters();
              parameters.Add("@BingID", BingIDList);
              // Any count of zero or more gives true, so a call that deleted nothing still reports
              // success.
              return DB.ExecuteSql("sql", sql, parameters) >= 0;
          }
          catch (System.Exception ex)
          {
              throw ex;
          }
      
            
      }

    }
}
