/*
 * Reads and writes MRoom rows, each of which pairs a department, doctor and room, and builds
 * today's visit views from the Queue, Room, Employee, Department, MNurse and SuperColseRoom
 * tables. Every method binds its values through Dapper DynamicParameters and passes a fixed SQL
 * text with the key "sql" to a DB method. Most writes report success when that call's result is
 * zero or more, but the two SuperColseRoom writes need a result above zero. InsertBindMroomInfo
 * writes rows with IsBind = 1, and neither Del overload deletes such rows. UpdateTreatmentInfo
 * sets the TreatmentLastModelID and IsTreatmentValid values that the three count methods filter
 * on.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class MRoomDAL
    {
        /// <summary>
        /// Returns today's visit rows only for departments tied to the nurse through MNurse.DeptID
        /// = DepartmentID. The final WHERE on mu.NurseID drops the null matches of that LEFT JOIN,
        /// so a department with no MNurse row for this NurseID gives no rows.
        /// </summary>
        public List<V_DoctorVisitInfo> GetDoctorVisitInfoByNurseID(string NurseID)
        {
            try
            {
                // now_queue keeps the distinct non-deleted Queue rows whose ValidDate equals today
                // as style 120 text (yyyy-mm-dd). Four UNIONed branches then label each queue.
                // ModelID 1 is a doctor queue (DoctorID set, not ordinary), and it keeps the
                // doctor's MRoom room only when Room.ModelID is 1. ModelID 2 is a room queue, with
                // RoomName and RoomNo taken from Room. ModelID 3 is an ordinary queue, with
                // IsDisplayOrdinary 1. ModelID 4 is a queue with neither doctor nor room. A queue
                // with both DoctorID and RoomID set appears under both 1 and 2.
                const string sql = @"
                            with now_queue
                            AS
                            (
                            SELECT a.*
                              FROM (
                                          SELECT DISTINCT Departmentid, RoomID, RoomName, DoctorID, DoctorName,
                                                 ValidDate, IsOrdinary, IsDelete
                                            FROM Queue(nolock) 
                                           WHERE ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND IsDelete=0
                                    ) a
                            )

                            SELECT Que.*,EMP.DoctorName,dep.DepartmentName FROM(
                                SELECT q.Departmentid,
                                (CASE r.ModelID WHEN 1 THEN mr.RoomID ELSE NULL END) RoomID ,
                                (CASE r.ModelID WHEN 1 THEN mr.RoomName ELSE NULL END) RoomName,'-1' AS RoomNo,
                                q.DoctorID,
                                '1' AS ModelID,
                                '0' AS IsDisplayOrdinary
                                FROM now_queue q
                                LEFT JOIN MRoom mr ON q.DepartmentID = mr.DepartmentID AND q.DoctorID = mr.DoctorID
                                LEFT JOIN Room r ON mr.DepartmentID = r.DepartmentID AND mr.RoomID = r.RoomID
                                WHERE
                                q.IsDelete=0 AND q.DoctorID IS NOT NULL AND q.DoctorID <> '' AND q.IsOrdinary = 0

                                UNION 

                                
                                SELECT q.Departmentid,
                                q.RoomID,r.RoomName,r.RoomNo,
                                Q.DoctorID ,
                                '2' AS ModelID,
                                '0' AS IsDisplayOrdinary
                                FROM now_queue q
                                LEFT JOIN MRoom mr ON q.DepartmentID = mr.DepartmentID AND q.RoomID = mr.RoomID
                                LEFT JOIN Room r ON q.DepartmentID = r.DepartmentID AND q.RoomID = r.RoomID
                                WHERE 
                                q.IsDelete=0 AND q.RoomID IS NOT NULL AND q.RoomID <> '' AND q.IsOrdinary = 0

                                UNION 

                                SELECT q.Departmentid,
                                NULL AS RoomID,NULL AS RoomName,'-1' AS RoomNo,
                                NULL AS DoctorID,
                                '3' as ModelID,
                                '1' AS IsDisplayOrdinary
                                FROM now_queue q 
                                WHERE
                                q.IsDelete=0 AND q.IsOrdinary = 1

                                UNION 

                                SELECT q.Departmentid,
                                NULL AS RoomID,NULL AS RoomName,'-1' AS RoomNo,
                                NULL AS DoctorID,
                                '4' as ModelID,
                                '0' AS IsDisplayOrdinary
                                FROM now_queue q 
                                WHERE 
                                q.IsDelete=0 AND q.IsOrdinary = 0 AND q.DoctorID IS NULL AND q.RoomID IS NULL
                                )QUE 
                                LEFT JOIN Employee EMP ON QUE.DOCTORID=EMP.DoctorID AND QUE.DepartmentId=EMP.DepartmentID  
                                LEFT JOIN Department dep ON que.DepartmentID = dep.DepartmentID
                                LEFT JOIN MRoom mr ON QUE.DepartmentID = mr.DepartmentID AND QUE.RoomID = mr.RoomID
                                LEFT JOIN MNurse mu ON QUE.DepartmentID = mu.DeptID
                                WHERE mu.NurseID=@NurseID
                                GROUP BY QUE.Departmentid,dep.DepartmentName,que.RoomNo,que.ModelID, Que.IsDisplayOrdinary,
                                QUE.RoomID,QUE.RoomName, 
                                QUE.DoctorID,EMP.DoctorName
                                ORDER BY dep.DepartmentName,QUE.RoomNo";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@NurseID", NurseID);
                // GROUP BY lists every output column, so rows repeated by the Employee and MRoom
                // joins collapse into one. For example, two MRoom rows for the same department and
                // room still give a single row. The result is sorted by DepartmentName, then by
                // RoomNo as text.
                return DB.ExecuteSql_ToList<V_DoctorVisitInfo>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists every MRoom row of the department with RenNumber, which is the count of today's
        /// non-deleted Queue rows for the same room and department.
        /// </summary>
        public List<MRoom> GetByStopFlag(string DepartmentID)
        {
            try
            {
                // The date and IsDelete filters sit in the ON clause of the right outer join, so
                // an MRoom row with no matching queue still appears, and count(q.RoomID) skips its
                // null side. A room with three queue rows today gives 3, and an empty room gives
                // 0. Queue rows are matched by room, not by doctor, so two MRoom rows that share a
                // room each get the room's full count.
                const string sql = @"SELECT m.DepartmentID, m.DoctorName, m.DoctorID, m.RoomID AS RoomID,        m.DepartmentName AS DepartmentName, m.RoomName, count(q.RoomID) AS RenNumber   FROM Queue q right       outer JOIN  MRoom  m ON  q.RoomID=m.RoomID AND q.DepartmentID=m.DepartmentID AND q.IsDelete=0 AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120)   WHERE m.DepartmentID=@DepartmentID  GROUP BY m.RoomID, m.DepartmentName, m.RoomName, m.DoctorID, m.DepartmentID, m.DoctorName";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_ToList<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns all MRoom rows of the department, with no date, bind or state filter.
        /// </summary>
        public List<MRoom> GetAllDoc(string DepartmentID)
        {
            try
            {
                const string sql = @"SELECT * FROM MRoom WHERE DepartmentID=@DepartmentID";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_ToList<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Matches DoctorId across all departments and rooms.
        /// </summary>
        public List<MRoom> GetListByDoctorId(string DoctorId)
        {
            try
            {
                const string sql = @"SELECT * FROM MRoom WHERE DoctorId=@DoctorId";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DoctorId", DoctorId);
                return DB.ExecuteSql_ToList<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both the department and the room must match; every doctor paired with that room is
        /// returned.
        /// </summary>
        public List<MRoom> GetByRoomID(string DepId, string RoomId)
        {
            try
            {
                const string sql = @"SELECT * FROM MRoom WHERE DepartmentID = @DepId AND RoomID =@RoomId";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepId", DepId);
                dicParas.Add("@RoomId", RoomId);
                return DB.ExecuteSql_ToList<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both the department and the doctor must match; every room paired with that doctor in the
        /// department is returned.
        /// </summary>
        public List<MRoom> GetByDoctorID(string DepId, string DoctorID)
        {
            try
            {
                const string sql = @"SELECT * FROM MRoom WHERE DepartmentID = @DepId AND DoctorID =@DoctorID";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepId", DepId);
                dicParas.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_ToList<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the row for this exact doctor, department and room, and passes the query to
        /// DB.ExecuteSql_First instead of building a list.
        /// </summary>
        public MRoom GetLoginInfo(string DoctorId, string DepId, string RoomId)
        {
            try
            {
                const string sql = @"SELECT * FROM MRoom WHERE DoctorId=@DoctorId AND DepartmentID = @DepId AND RoomID =@RoomId";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DoctorId", DoctorId);
                dicParas.Add("@DepId", DepId);
                dicParas.Add("@RoomId", RoomId);
                return DB.ExecuteSql_First<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts the department's rows whose treatment is marked valid and whose last model equals
        /// ModelID; UpdateTreatmentInfo writes both columns. COUNT always yields one row, so no
        /// match gives 0.
        /// </summary>
        public int GetTreatmentDoctorSumByDepModelID(string DepId, int ModelID)
        {
            try
            {
                const string sql = @"SELECT count(1) FROM MRoom
                                WHERE DepartmentID = @DepId AND IsTreatmentValid = 1 AND TreatmentLastModelID = @ModelID";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepId", DepId);
                dicParas.Add("@ModelID", ModelID);
                return DB.ExecuteSql_First<int>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The same count narrowed to one room, with the model fixed at 2, which matches the
        /// room-queue label in GetDoctorVisitInfoByNurseID.
        /// </summary>
        public int GetTreatmentDoctorSumByRoomModelID(string DepId, string RoomID)
        {
            try
            {
                const string sql = @"SELECT count(1) FROM MRoom
                                WHERE DepartmentID = @DepId AND RoomID = @RoomID AND IsTreatmentValid = 1 AND TreatmentLastModelID = 2";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepId", DepId);
                dicParas.Add("@RoomID", RoomID);
                return DB.ExecuteSql_First<int>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The same count narrowed to one doctor, with the model fixed at 1, which matches the
        /// doctor-queue label.
        /// </summary>
        public int GetTreatmentDoctorSumByDoctorIDModelID(string DepId, string DoctorID)
        {
            try
            {
                const string sql = @"SELECT count(1) FROM MRoom
                                WHERE DepartmentID = @DepId AND DoctorID = @DoctorID AND IsTreatmentValid = 1 AND TreatmentLastModelID = 1";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepId", DepId);
                dicParas.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_First<int>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpadteMRoomRefreshTime(MRoom model)
        {
            try
            {
                // refreshTime takes the database server's clock from getdate(), not the caller's,
                // and only the row matching room, doctor and department is touched.
                const string sql = @"UPDATE MRoom SET refreshTime=getdate() WHERE RoomID =@RoomID AND DoctorID=@DoctorID AND DepartmentID=@DepartmentID";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@RoomID", model.RoomID);
                dicParas.Add("@DoctorID", model.DoctorID);
                dicParas.Add("@DepartmentID", model.DepartmentID);
                // Any result of zero or more counts as success, so a zero result still returns
                // true.
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Insert(MRoom model)
        {
            try
            {
                // Hands the whole MRoom object to DB.Insert and returns its result unchanged.
                return DB.Insert<MRoom>("sql", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces a doctor's room binding within one department, or removes it when no room is
        /// given.
        /// </summary>
        public bool InsertBindMroomInfo(string DepID, string DepName, string DcotorID, string DoctorName, string RoomID, string RoomName)
        {
            try
            {
                // A null or empty RoomID only unbinds: every row of this doctor in this department
                // is deleted, including bound ones, and nothing is inserted.
                if (string.IsNullOrEmpty(RoomID))
                {
                    const string deleteSql = @"DELETE MRoom WHERE DepartmentID = @DepID AND DoctorID = @DcotorID";
                    DynamicParameters deleteParas = new DynamicParameters();
                    deleteParas.Add("@DepID", DepID);
                    deleteParas.Add("@DepName", DepName);
                    deleteParas.Add("@DcotorID", DcotorID);
                    deleteParas.Add("@DoctorName", DoctorName);
                    return DB.ExecuteSql("sql", deleteSql, deleteParas) >= 0;
                }
                // Otherwise one batch first deletes the doctor's rows in the department and then
                // inserts a single row with IsBind = 1. For example, a doctor bound to room A and
                // then rebound to room B keeps only the B row in that department. The IsBind flag
                // keeps this row out of reach of both Del overloads.
                const string sql = @"DELETE MRoom WHERE DepartmentID = @DepID AND DoctorID = @DcotorID
                               INSERT INTO dbo.MRoom (DepartmentID, DepartmentName, DoctorID, DoctorName, RoomID, RoomName, IsBind)
                               VALUES (@DepID, @DepName, @DcotorID, @DoctorName, @RoomID, @RoomName, 1)";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepID", DepID);
                dicParas.Add("@DepName", DepName);
                dicParas.Add("@DcotorID", DcotorID);
                dicParas.Add("@DoctorName", DoctorName);
                dicParas.Add("@RoomID", RoomID);
                dicParas.Add("@RoomName", RoomName);
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateTreatmentInfo(string DepID, string DcotorID, string RoomID, int ModelID)
        {
            try
            {
                // Records the model and server time and sets IsTreatmentValid = 1 on the row
                // matching all three keys; these columns feed the three GetTreatmentDoctorSum
                // counts.
                const string sql = @"UPDATE MRoom
                                SET TreatmentLastTime = getdate(), TreatmentLastModelID = @ModelID, IsTreatmentValid = 1
                                WHERE DepartmentID = @DepID and RoomID = @RoomID and DoctorID = @DcotorID ";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepID", DepID);
                dicParas.Add("@DcotorID", DcotorID);
                dicParas.Add("@RoomID", RoomID);
                dicParas.Add("@ModelID", ModelID);
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<MRoom> GetByDoctor(string DoctorID)
        {
            try
            {
                // Style 121 text cut to 10 characters is today's date, so the test keeps rows with
                // OperatorTime after midnight today, in any department.
                const string sql = @"SELECT * FROM MRoom WHERE DoctorID=@DoctorID AND OperatorTime>convert(CHAR(10),getdate(),121) ";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_ToList<MRoom>("sql", sql, dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateIsDelete(string DoctorID)
        {
            try
            {
                // Sets IsColse = 1 instead of deleting, and only on the doctor's rows whose
                // OperatorTime is later than midnight today; older rows stay unchanged.
                const string sql = @"UPDATE MRoom SET IsColse=1 WHERE DoctorID=@DcotorID AND OperatorTime>convert(CHAR(10),getdate(),121)";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DcotorID", DoctorID);
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Del(string DepartmentID, string RoomID, string DoctorID)
        {
            try
            {
                // Deletes the exact department, room and doctor row only when it is not bound. The
                // IS NULL test is needed because NULL <> 1 is not true in SQL, so without it
                // unbound rows with a null flag would survive.
                const string sql = @"DELETE MRoom WHERE DepartmentID=@DepartmentID and RoomID=@RoomID and DoctorID=@DoctorID AND (IsBind <> 1 or IsBind is null)";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DepartmentID", DepartmentID);
                dicParas.Add("@RoomID", RoomID);
                dicParas.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Del(string DoctorID)
        {
            try
            {
                // Applies the same unbound-only rule to every row of the doctor, in any department
                // or room.
                const string sql = @"DELETE MRoom WHERE DoctorID=@DoctorID AND (IsBind <> 1 or IsBind is null)";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool updateMRoomStopFlag(string roomID, string doctorID, string stopFlag)
        {
            try
            {
                // The update is keyed on room and doctor with no department filter, so matching
                // rows in several departments all receive the new StopFlag.
                const string sql = @"UPDATE MRoom SET StopFlag=@StopFlag WHERE RoomID=@RoomID AND DoctorID=@DoctorID ";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@RoomID", roomID);
                dicParas.Add("@DoctorID", doctorID);
                dicParas.Add("@StopFlag", stopFlag);
                return DB.ExecuteSql("sql", sql, dicParas) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
            /// <summary>
        /// 各科室今日就诊信息 (科室队列, ModelID 4)
        /// </summary>
        public List<V_DoctorVisitInfo> GetDepartmentVisitInfo()
        {
            // Gives one row per department that has at least one non-deleted Queue row today. The
            // constant columns mirror the fourth branch of GetDoctorVisitInfoByNurseID, but there
            // is no nurse filter and there are no doctor or room columns.
            string sql = @"SELECT q.DepartmentID, dep.DepartmentName, 4 AS ModelID, 0 AS IsDisplayOrdinary
                            FROM Queue(nolock) q
                            LEFT JOIN Department dep ON q.DepartmentID = dep.DepartmentID
                            WHERE q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND q.IsDelete=0
                            GROUP BY q.DepartmentID, dep.DepartmentName
                            ORDER BY dep.DepartmentName";
            return DB.ExecuteSql_ToList<V_DoctorVisitInfo>("sql", sql);
        }

        /// <summary>
        /// 护士强制关闭的诊室（SuperColseRoom）
        /// </summary>
        public List<Queue> GetSuperColseRoom()
        {
            // Returns every SuperColseRoom row, mapped onto Queue objects.
            return DB.ExecuteSql_ToList<Queue>("sql", "SELECT * FROM SuperColseRoom");
        }

        public bool insertSuperColseRoom(Queue queue)
        {
            string sql = @"INSERT INTO SuperColseRoom (DepartmentID, DepartmentName, RoomID, RoomName, DoctorID, DoctorName, StateID, Note)
                            VALUES (@DepartmentID, @DepartmentName, @RoomID, @RoomName, @DoctorID, @DoctorName, @StateID, @Note)";
            // Unlike the MRoom writes, this returns true only when DB.ExecuteSql gives a result
            // above zero.
            return DB.ExecuteSql("sql", sql, SuperColseRoomParameters(queue)) > 0;
        }

        public bool updateSuperColseRoom(Queue queue)
        {
            // Rows are keyed by department, room and doctor, with ISNULL(...,'') on both sides so
            // a stored NULL and an empty string count as equal; for example, a stored NULL RoomID
            // matches a queue.RoomID of "". Only StateID and Note change, and the names stay as
            // inserted. A zero result returns false.
            string sql = @"UPDATE SuperColseRoom SET StateID=@StateID, Note=@Note
                            WHERE DepartmentID=@DepartmentID AND ISNULL(RoomID,'')=ISNULL(@RoomID,'') AND ISNULL(DoctorID,'')=ISNULL(@DoctorID,'')";
            return DB.ExecuteSql("sql", sql, SuperColseRoomParameters(queue)) > 0;
        }

        /// <summary>
        /// Builds one parameter set from the Queue's fields and shares it between the insert and
        /// the update.
        /// </summary>
        private static DynamicParameters SuperColseRoomParameters(Queue queue)
        {
            DynamicParameters dicParas = new DynamicParameters();
            dicParas.Add("@DepartmentID", queue.DepartmentID);
            dicParas.Add("@DepartmentName", queue.DepartmentName);
            dicParas.Add("@RoomID", queue.RoomID);
            dicParas.Add("@RoomName", queue.RoomName);
            dicParas.Add("@DoctorID", queue.DoctorID);
            dicParas.Add("@DoctorName", queue.DoctorName);
            dicParas.Add("@StateID", queue.StateID);
            dicParas.Add("@Note", queue.Note);
            return dicParas;
        }
    }
}
