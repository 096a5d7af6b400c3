/*
 * Reads and batch-writes referral rules held in the Referra table. GetReferraBy searches the rules
 * by source id or name. GetV_ReferralInfoByRoomID lists the targets of one source, with the name
 * of the target room or doctor looked up. The three list methods hand their lists straight to the
 * DB helpers and return each helper's result.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class ReferraDAL
    {

        public List<Referra> GetReferraBy(string referralID)
        {
            try
            {
                // With no search text every row is returned. The CASE adds a second column also
                // named referraltype, which holds a text label for types 0, 1 and 2 and NULL for
                // any other value.
                string sql = @"SELECT ID, referralID, referralName, toReferralID, toReferralName, referraltype, createTime, toDepartmentID, CASE referraltype WHEN 0 THEN '指定科室' WHEN 1 THEN '指定诊室' WHEN 2 THEN '指定医生'  END AS  referraltype  FROM Referra   ";
                if (!string.IsNullOrEmpty(referralID))
                {
                    sql = string.Empty;
                    sql = @"SELECT ID, referralID, referralName, toReferralID, toReferralName, referraltype, createTime, toDepartmentID, CASE referraltype WHEN 0 THEN '指定科室' WHEN 1 THEN '指定诊室' WHEN 2 THEN '指定医生'  END AS  referraltype  FROM Referra   WHERE (referralID like @referralID OR referralName like  @referralID)";
                }


                DynamicParameters param = new DynamicParameters();
                // Wrapping the text in % turns both LIKE tests into substring matches. The
                // parameter is added even when the unfiltered query, which does not use it, is
                // run.
                param.Add("@referralID", "%" + referralID + "%");
                return DB.ExecuteSql_ToList<Referra>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public List<V_ReferralInfo> GetV_ReferralInfoByRoomID(string RoomID)
        {
            try
            {
                // Type 0 targets a whole department, so it gets no target id or name. Type 1 looks
                // the name up in Room and type 2 in Employee, both within the target department.
                // The LEFT JOIN keeps a rule whose department is missing, with a NULL department
                // name. Rows come grouped by type, oldest first within each type.
                string sql = @"SELECT r.toDepartmentID, dt.DepartmentName AS toDepartmentName, 
                            (
	                            CASE r.referraltype
	                            WHEN 0 THEN NUll
	                            ELSE r.toReferralID
	                            END
                            ) AS toReferralID,  
                            (
	                            CASE r.referraltype
	                            WHEN 0 THEN NUll
	                            WHEN 1 THEN (SELECT RoomName FROM Room WHERE RoomID = r.toReferralID AND DepartmentID = r.toDepartmentID)
	                            WHEN 2 THEN (SELECT DoctorName  FROM Employee WHERE DoctorID = r.toReferralID AND DepartmentID = r.toDepartmentID)
	                            END
                            ) AS toReferralName, 
                            (
	                            CASE r.referraltype
	                            WHEN 0 THEN '科室号'
	                            WHEN 1 THEN '诊室号'
	                            WHEN 2 THEN '医生号'
	                            END
                            ) AS referraltypeName, 
                            r.referraltype
                            FROM Referra r
                            LEFT JOIN Department dt ON r.toDepartmentID = dt.DepartmentID
                            WHERE r.referralID = @RoomID
                            ORDER BY r.referraltype, r.createTime";
                DynamicParameters param = new DynamicParameters();
                param.Add("@RoomID", RoomID);
                // Only rules whose referralID equals the given id exactly are listed, unlike the
                // substring search in GetReferraBy.
                return DB.ExecuteSql_ToList<V_ReferralInfo>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool InsertReferraList(List<Referra> Referralist)
        {
            try
            {
                return DB.InsertList<Referra>("sql", Referralist);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public bool UpdateReferraList(List<Referra> Referralist)
        {
            try
            {
                return DB.UpdateList<Referra>("sql", Referralist);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public bool DeleteReferraList(List<Referra> Referralist)
        {
            try
            {
                return DB.DeleteList<Referra>("sql", Referralist);
            }
            catch (Exception e)
            {
                throw e;
            }

        }
    }
}
