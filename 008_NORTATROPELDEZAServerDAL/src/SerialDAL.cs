/*
 * Reads the Serial row with today's highest QueueNo for one department, room and doctor, and
 * inserts new Serial rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class SerialDAL
    {



        public List<Serial> GetMAXSerial(string DeptId, string RoomID, string DoctorId)
        {
            try
            {
                // Date is compared with the database server's day in yyyy-MM-dd form, so only
                // today's rows count. TOP 1 with descending QueueNo yields at most one row.
                string sql = @"select TOP 1 * from Serial WHERE DepartmentID=@DepartmentID AND Date = CONVERT(varchar(10), GETDATE(), 120)";
                if (!string.IsNullOrEmpty(RoomID))
                {
                    sql += @" and roomid=@RoomID";
                }
                else
                {
                    // An empty room id matches only rows with a NULL or empty RoomId, so a
                    // department-wide series is kept apart from each room's series. The doctor
                    // test works the same way.
                    sql += @" and (RoomId is null or RoomId='')";
                }
                if (!string.IsNullOrEmpty(DoctorId))
                {
                    sql += @" and DoctorId=@DoctorId";
                }
                else
                {
                    sql += @" and (DoctorId is null or DoctorId='')";
                }
                sql += @" ORDER BY QueueNo desc";


                DynamicParameters param = new DynamicParameters();

                param.Add("@DepartmentID", DeptId);
                param.Add("@RoomID", RoomID);
                param.Add("@DoctorId", DoctorId);

                return DB.ExecuteSql_ToList<Serial>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 存入serial表
        /// </summary>
        public bool InsertSerial(Serial serial)
        {
            try
            {
                return DB.Insert<Serial>("sql", serial);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



    }
}
