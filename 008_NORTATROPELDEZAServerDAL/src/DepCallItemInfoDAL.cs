/*
 * Builds mixed lists of doctors and rooms for call setup, with IsRoom set to 1 on room rows and 0
 * on doctor rows. One query lists every doctor and room in the departments linked to a nurse
 * through MNurse. The other two list the rooms and doctors of a department that are not yet
 * recorded in DoctorBingCall for a given room or doctor, and they leave out that room or doctor
 * itself. Unused columns are filled with null or empty strings so that the two halves of each
 * UNION ALL line up.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.CheckUpSelf;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class DepCallItemInfoDAL
    {

        public List<V_DepCallItemInfo> GetDepCallItemInfo(string NurseID)
        {
            try
            {
                // Doctor rows get RoomNo -1, and the final ORDER BY RoomNo applies to the whole
                // union, so they sort ahead of any room numbered above -1. The WHERE on m.NurseID
                // makes the MNurse link required. UNION ALL keeps duplicates, so a department
                // linked to the nurse by two MNurse rows lists its doctors and rooms twice. The
                // doctor half takes every Employee row of the department, with no EmployeeType
                // filter.
                string sql = @"SELECT em.DepartmentID, dt.DepartmentName, em.DoctorID, em.DoctorName,null as RoomID, null AS RoomName, 0 AS IsRoom, -1 AS RoomNo
                                FROM Employee em
                                LEFT JOIN Department dt ON em.DepartmentID = dt.DepartmentID
                                LEFT JOIN MNurse m ON dt.DepartmentID = m.DeptID
                                WHERE m.NurseID = @NurseID

                                UNION ALL

                                SELECT r.DepartmentID, dt.DepartmentName, null AS DoctorID, null AS DoctorName, r.RoomID, r.RoomName , 1 AS IsRoom, r.RoomNo
                                FROM Room r
                                LEFT JOIN Department dt ON r.DepartmentID = dt.DepartmentID
                                LEFT JOIN MNurse m ON dt.DepartmentID = m.DeptID
                                WHERE m.NurseID = @NurseID
	                            ORDER BY RoomNo";

                DynamicParameters param = new DynamicParameters();
                param.Add("@NurseID", NurseID);

                return DB.ExecuteSql_ToList<V_DepCallItemInfo>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<V_DepCallItemInfo> GetCallItemInfoByRoomID(string DepID, string RoomID)
        {
            try
            {
                // Candidates for binding to room @RoomID: the room itself is excluded, and so is
                // any room or doctor already stored as CallRoomID or CallDoctorID against it.
                // Department names come straight from the Room and Employee rows, not from
                // Department. Example: with rooms R1, R2 and R3, and R2 already bound to R1, a
                // request for R1 returns R3 plus the unbound doctors, and the doctors come first
                // because of RoomNo -1.
                string sql = @"SELECT r.DepartmentID, r.DepartmentName, '' AS DoctorID, '' AS DoctorName, r.RoomID, r.RoomName, 1 AS IsRoom, r.RoomNo
                                FROM Room r
                                WHERE r.DepartmentID = @DepID
                                AND r.RoomID <> @RoomID
                                AND r.RoomID NOT IN (
		                                SELECT CallRoomID 
		                                from DoctorBingCall 
		                                WHERE RoomID = @RoomID
	                                )

                                UNION all

                                SELECT em.DepartmentID, em.DepartmentName, em.DoctorID, em.DoctorName, '' AS RoomID, '' AS RoomName, 0 AS IsRoom, -1 AS RoomNo
                                FROM Employee em
                                WHERE em.DepartmentID = @DepID
                                AND em.DoctorID NOT IN (
		                                SELECT CallDoctorID 
		                                from DoctorBingCall 
		                                WHERE RoomID = @RoomID
	                                )
	                            ORDER BY RoomNo";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepID", DepID);
                param.Add("@RoomID", RoomID);

                return DB.ExecuteSql_ToList<V_DepCallItemInfo>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<V_DepCallItemInfo> GetCallItemInfoByDoctorID(string DepID, string DoctorID)
        {
            try
            {
                // This is the doctor-side counterpart: the doctor itself and anything bound to it
                // in DoctorBingCall are left out. There is no RoomNo column and no ORDER BY, so
                // row order is whatever the database returns.
                string sql = @"SELECT r.DepartmentID, r.DepartmentName, '' AS DoctorID, '' AS DoctorName, r.RoomID, r.RoomName, 1 AS IsRoom
                                FROM Room r
                                WHERE r.DepartmentID = @DepID 
                                AND r.RoomID NOT IN (
		                                SELECT CallRoomID 
		                                from DoctorBingCall 
		                                WHERE DoctorID = @DoctorID 
	                                )

                                UNION all

                                SELECT em.DepartmentID, em.DepartmentName, em.DoctorID, em.DoctorName, '' AS RoomID, '' AS RoomName, 0 AS IsRoom
                                FROM Employee em
                                WHERE em.DepartmentID = @DepID
                                AND em.DoctorID <> @DoctorID
                                AND em.DoctorID NOT IN (
		                                SELECT CallDoctorID 
		                                from DoctorBingCall 
		                                WHERE DoctorID = @DoctorID
	                                )";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepID", DepID);
                param.Add("@DoctorID", DoctorID);

                return DB.ExecuteSql_ToList<V_DepCallItemInfo>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
