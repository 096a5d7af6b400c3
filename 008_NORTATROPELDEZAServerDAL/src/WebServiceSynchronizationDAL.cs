/*
 * Takes full snapshots of doctors, departments, consultation rooms and the queue, plus
 * synchronisation log entries, and stores them in SQL Server tables on the "sql" connection key.
 * Each method first runs a batch that creates its table when OBJECT_ID finds none, then hands the
 * list to DB.InsertList. The four data methods also delete every existing row in that batch, so
 * each call replaces the table's contents. The log method has no delete, so it keeps adding rows.
 * Exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.WebServiceSynchronization;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class WebServiceSynchronizationDAL
    {
        /// <summary>
        /// 医院医生数据接口
        /// </summary>
        public bool CreateData_exchange_doc(List<WebEmployee> model)
        {
            try
            {
                // Only this constant is spliced into the SQL text, but the trailing delete names
                // WebEmployee literally, so renaming the table means editing both places.
                string tableName = "WebEmployee";

                // The column list applies only when the table is missing; an existing table keeps
                // its own columns even if this definition changes.
                string sql_table = @"IF OBJECT_ID ('" + tableName + @"') IS NULL
                                begin
                                CREATE TABLE " + tableName + @"
	                            (
	                                DoctorID                   NVARCHAR (50),
	                                DoctorSex                 NVARCHAR (200),
	                                DoctorName                     NVARCHAR (50),
	                                DepartmentID                 NVARCHAR (50),
	                                DepartmentName               NVARCHAR (50),
	                                DoctorTitle                     NVARCHAR (50),
	                                DoctorCompany                     NVARCHAR (max),
	                                EmployeeType                   NVARCHAR (50)
	                            )
                                end
                                delete WebEmployee";
                // Must run before InsertList so that the table exists and is empty. The delete
                // runs whatever the list holds, so an empty list still clears the table.
                DB.ExecuteSql("sql", sql_table);

                // The bool from DB.InsertList is the method's result.
                return DB.InsertList("sql", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 医院导诊单数据接口
        /// </summary>
        public bool CreateData_exchange_br(List<WebQueue> model)
        {
            try
            {
                string tableName = "WebQueue";

                // Same create-then-clear pattern as the doctor table. AppointmentTime is the only
                // DATETIME column; every other queue field is text.
                string sql_table = @"IF OBJECT_ID ('" + tableName + @"') IS NULL
                                begin
                                CREATE TABLE " + tableName + @"
	                            (
	                                Patiid                   NVARCHAR (50),
	                                SerialNumber                 NVARCHAR (200),
	                                PatiName                     NVARCHAR (50),
	                                PatiSex                 NVARCHAR (50),
	                                Age               NVARCHAR (50),
	                                DepartmentID                       NVARCHAR (50),
	                                DepartmentName                     NVARCHAR (50),
	                                RoomName                     NVARCHAR (50),
	                                RoomID                   NVARCHAR (50),
	                                StateID                NVARCHAR (50),
	                                IsAppointment                NVARCHAR (50),
	                                AppointmentTime                DATETIME,
	                                ValidDate                  NVARCHAR (50),
	                                QueueOrderType                NVARCHAR (50),
	                                IsOrdinary         NVARCHAR (50),
	                                Doctor       NVARCHAR (50),
	                                DoctorID        NVARCHAR (50),
	                                ShiftNo      NVARCHAR (50),
	                                SerialNo       NVARCHAR (50),
	                                IsEmergency      NVARCHAR (50),
	                                EmergencyLevel      NVARCHAR (50)
	                            )
                                end
                                delete WebQueue";
                // Clears the queue rows of the previous sync before the new list is inserted.
                DB.ExecuteSql("sql", sql_table);

                return DB.InsertList("sql", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 医院科室数据接口
        /// </summary>
        public bool CreateData_exchange_org(List<WebDepartment> model)
        {
            try
            {
                string tableName = "WebDepartment";

                // Department table, in which DepartIntroduction is NVARCHAR(max) for long text
                // while the other fields are capped at 50 or 200 characters.
                string sql_table = @"IF OBJECT_ID ('" + tableName + @"') IS NULL
                                begin
                                CREATE TABLE " + tableName + @"
	                            (
	                                DepartmentID                   NVARCHAR (50),
	                                DepartmentType                 NVARCHAR (200),
	                                DepartIntroduction                     NVARCHAR (max),
	                                DepartmentName                 NVARCHAR (50)
	                            )
                                end
                                delete WebDepartment";
                // As with the other tables, existing departments are wiped here, so departments
                // missing from the new list disappear.
                DB.ExecuteSql("sql", sql_table);

                return DB.InsertList("sql", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 医院诊室数据接口
        /// </summary>
        public bool CreateData_exchange_room(List<WebRoom> model)
        {
            try
            {
                string tableName = "WebRoom";

                // Room table, built and cleared the same way, with RoomIntroduction as the
                // unbounded text column.
                string sql_table = @"IF OBJECT_ID ('" + tableName + @"') IS NULL
                                begin
                                CREATE TABLE " + tableName + @"
	                            (
	                                RoomID                   NVARCHAR (50),
	                                RoomName                 NVARCHAR (200),
	                                RoomNameEn                     NVARCHAR (50),
	                                RoomNo                 NVARCHAR (50),
	                                DepartmentID               NVARCHAR (50),
	                                DepartmentName                       NVARCHAR (50),
	                                RoomIntroduction                     NVARCHAR (max),
	                                StopFlag                     NVARCHAR (50),
	                                ModelID                   NVARCHAR (50),
	                                HisRoomNo                NVARCHAR (50)
	                            )
                                end
                                delete WebRoom";
                DB.ExecuteSql("sql", sql_table);

                // The inserted list becomes the complete set of rooms.
                return DB.InsertList("sql", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 同步日志
        /// </summary>
        public bool CreateWebServiceInfoLog(List<WebServiceInfoLog> model)
        {
            try
            {
                string tableName = "WebServiceInfoLog";

                // Unlike the other four batches, this one has no delete, so log rows accumulate
                // across calls; SynchronizationTime is stored as datetime.
                string sql_table = @"IF OBJECT_ID ('" + tableName + @"') IS NULL
                                begin
                                CREATE TABLE " + tableName + @"
	                            (
	                                SynchronizationType                   NVARCHAR (50),
	                                SynchronizationTime                 datetime,
	                                LogTxt                     NVARCHAR (max)
	                            )
                                end";
                DB.ExecuteSql("sql", sql_table);

                // Appends the new log entries to whatever the table already holds.
                return DB.InsertList("sql", model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
