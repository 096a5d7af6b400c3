/*
 * Keeps a Queue_History table that holds copies of queue entries, matched by their serial number.
 * CreateQueueHistory creates the table if it is absent, and GetAllQueue reads every row of the
 * live Queue table. InsertOrUpdateQueueHistory writes one entry into history: it inserts the entry
 * when its SerialNumber is new and overwrites the stored row otherwise. Queue_History must already
 * exist before the upsert runs, because that method does not call CreateQueueHistory itself,
 * unlike LogInfoDAL, which creates its tables before each insert.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class QueueHistoryDAL
    {

        public void CreateQueueHistory()
        {
            try
            {

                // The script runs only when Queue_History is missing, so later edits to this
                // column list do not change a table that already exists. QueueID is the primary
                // key and SerialNumber must be unique. FILLFACTOR = 70 with PAD_INDEX leaves about
                // 30 percent free space in both leaf and intermediate index pages, which reduces
                // page splits as rows arrive. serviceType defaults to an empty string.
                string logTableScrip = $@"IF OBJECT_ID ('Queue_History') IS NULL
                                begin
 CREATE TABLE dbo.Queue_History
	(
	QueueID             NVARCHAR (50) NOT NULL,
	PatiInfoID          NVARCHAR (50),
	PatiInfoName        NVARCHAR (50),
	SerialNumber        NVARCHAR (100),
	QueueOrderType      NVARCHAR (50),
	StateID             INT,
	PrintQueueNO        NVARCHAR (50),
	QueueNO             INT,
	EmergencyLevel      INT,
	SourceID            NVARCHAR (50),
	QueueOrder          INT,
	IsOrdinary          INT ,
	CallDoctorID        NVARCHAR (50),
	CallRoomID          NVARCHAR (50),
	DepartmentID        NVARCHAR (50),
	DepartmentName      NVARCHAR (50),
	RoomID              NVARCHAR (50),
	RoomName            NVARCHAR (50),
	DoctorID            NVARCHAR (50),
	DoctorName          NVARCHAR (50),
	ValidDate           DATE,
	IsAppointment       INT,
	AppointmentTime     DATETIME,
	RegDate             DATE,
	CheckInTime         DATETIME,
	TreatmentbeginTime  DATETIME,
	TreatmentendTime    DATETIME,
	TreatmentTime       INT,
	CallCount           INT,
	IsReferral          INT,
	ReferralTime        DATETIME,
	PassNumberTime      DATETIME,
	PassCount           INT,
	RsrctypeID          NVARCHAR (200),
	Note                NVARCHAR (500),
	age                 NVARCHAR (200),
	PatiSex             NVARCHAR (50),
	EarliestTime        DATETIME,
	LatestTime          DATETIME,
	IsDelete            INT,
	WorkSessionID       NVARCHAR (50),
	StateName           NVARCHAR (50),
	EntryName           NVARCHAR (50),
	IsInterval          TINYINT,
	ShiftNo             NVARCHAR (50),
	Times               NVARCHAR (50),
	RevisitState        INT,
	SlotTime            VARCHAR (50),
	EmergencyRecord     INT,
	ExaminationItemName NVARCHAR (50),
	serviceType         NVARCHAR (255) DEFAULT (''),
	PaymentTime         DATETIME,
	CONSTRAINT PK_Queue_History PRIMARY KEY (QueueID)
	WITH (PAD_INDEX = ON, FILLFACTOR = 70),
	CONSTRAINT IX_Queue_History UNIQUE (SerialNumber)
	WITH (PAD_INDEX = ON, FILLFACTOR = 70)
	)
                                end";
                DB.ExecuteSql("sql", logTableScrip, null);
            }
            catch (Exception)
            {

                throw;
            }

        }


        /// <summary>
        /// 获取所有排队信息
        /// </summary>
        /// <returns></returns>
        public List<Queue> GetAllQueue()
        {
            try
            {
                // The NOLOCK hint reads without taking shared locks, so rows from uncommitted
                // transactions can appear and concurrent writers are not blocked. There is no
                // filter, so every row comes back, including rows with IsDelete set.
                string sql = @"select *
                                from Queue(nolock) 
                                ";
                // This parameter object stays empty because the query has no placeholders.
                DynamicParameters param = new DynamicParameters();

                return DB.ExecuteSql_ToList<Queue>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// InsertOrUpdateQueueHistory
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public bool InsertOrUpdateQueueHistory(Model.Queue queue)
        {

            try
            {
                string sql = string.Empty;
                // The existence test uses SerialNumber, the unique column, not the QueueID key.
                // When SerialNumber is null, the test "= NULL" never matches, so the INSERT branch
                // runs every time, and the unique constraint then allows only one row with a null
                // SerialNumber. The UPDATE branch sets every inserted column except QueueID,
                // PatiInfoID and SerialNumber, so an existing row keeps its original key and
                // patient id. Neither branch writes serviceType or PaymentTime: a new row gets the
                // '' default and a null PaymentTime, and an updated row keeps its stored values.
                sql += @" if not exists(select 1 from Queue_History where SerialNumber = @SerialNumber ) 
INSERT INTO Queue_History (QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, StateID, PrintQueueNO, QueueNO, EmergencyLevel, SourceID, QueueOrder, IsOrdinary, CallDoctorID, CallRoomID, DepartmentID, DepartmentName, RoomID, RoomName, DoctorID, DoctorName, ValidDate, IsAppointment, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime, TreatmentendTime, TreatmentTime, CallCount, IsReferral, ReferralTime, PassNumberTime, PassCount, RsrctypeID, Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, StateName, EntryName, IsInterval, ShiftNo, Times, RevisitState, SlotTime, EmergencyRecord, ExaminationItemName)
VALUES(@QueueID, @PatiInfoID, @PatiInfoName, @SerialNumber, @QueueOrderType, @StateID, @PrintQueueNO, @QueueNO, @EmergencyLevel, @SourceID, @QueueOrder, @IsOrdinary, @CallDoctorID, @CallRoomID, @DepartmentID, @DepartmentName, @RoomID, @RoomName, @DoctorID, @DoctorName, @ValidDate, @IsAppointment, @AppointmentTime, @RegDate, @CheckInTime, @TreatmentbeginTime, @TreatmentendTime, @TreatmentTime, @CallCount, @IsReferral, @ReferralTime, @PassNumberTime, @PassCount, @RsrctypeID, @Note, @age, @PatiSex, @EarliestTime, @LatestTime, @IsDelete, @WorkSessionID, @StateName, @EntryName, @IsInterval, @ShiftNo, @Times, @RevisitState, @SlotTime, @EmergencyRecord, @ExaminationItemName) 
               
else


 UPDATE Queue_History SET PatiInfoName = @PatiInfoName , QueueOrderType = @QueueOrderType, StateID = @StateID, PrintQueueNO = @PrintQueueNO, QueueNO = @QueueNO, EmergencyLevel = @EmergencyLevel, SourceID = @SourceID, QueueOrder = @QueueOrder, IsOrdinary = @IsOrdinary, CallDoctorID = @CallDoctorID, CallRoomID = @CallRoomID, DepartmentID = @DepartmentID, DepartmentName = @DepartmentName, RoomID = @RoomID , RoomName = @RoomName, DoctorID = @DoctorID, DoctorName = @DoctorName, ValidDate = @ValidDate, IsAppointment = @IsAppointment, AppointmentTime = @AppointmentTime, RegDate = @RegDate, CheckInTime = @CheckInTime, TreatmentbeginTime = @TreatmentbeginTime, TreatmentendTime = @TreatmentendTime, TreatmentTime = @TreatmentTime, CallCount = @CallCount, IsReferral = @IsReferral, ReferralTime = @ReferralTime, PassNumberTime = @PassNumberTime, PassCount = @PassCount, RsrctypeID = @RsrctypeID, Note = @Note, age = @age, PatiSex = @PatiSex, EarliestTime = @EarliestTime, LatestTime = @LatestTime, IsDelete = @IsDelete, WorkSessionID = @WorkSessionID, StateName = @StateName, EntryName = @EntryName, IsInterval = @IsInterval, ShiftNo = @ShiftNo, Times = @Times, RevisitState = @RevisitState, SlotTime = @SlotTime, EmergencyRecord = @EmergencyRecord, ExaminationItemName = @ExaminationItemName  WHERE SerialNumber = @SerialNumber ;";

                // There is one parameter per placeholder, and the same values feed whichever
                // branch runs, so each name must match its use in both the INSERT and the UPDATE
                // text.
                var p = new DynamicParameters();


                // queue is first dereferenced here, so a null argument throws
                // NullReferenceException before any SQL is sent.
                p.Add("@QueueID", queue.QueueID);
                p.Add("@PatiInfoID", queue.PatiInfoID);
                p.Add("@PatiInfoName", queue.PatiInfoName);
                p.Add("@SerialNumber", queue.SerialNumber);
                p.Add("@QueueOrderType", queue.QueueOrderType);
                p.Add("@StateID", queue.StateID);
                p.Add("@PrintQueueNO", queue.PrintQueueNO);
                p.Add("@QueueNO", queue.QueueNO);
                p.Add("@EmergencyLevel", queue.EmergencyLevel);
                p.Add("@SourceID", queue.SourceID);
                p.Add("@QueueOrder", queue.QueueOrder);
                p.Add("@IsOrdinary", queue.IsOrdinary);
                p.Add("@CallDoctorID", queue.CallDoctorID);
                p.Add("@CallRoomID", queue.CallRoomID);
                p.Add("@DepartmentID", queue.DepartmentID);
                p.Add("@DepartmentName", queue.DepartmentName);
                p.Add("@RoomID", queue.RoomID);
                p.Add("@RoomName", queue.RoomName);
                p.Add("@DoctorID", queue.DoctorID);
                p.Add("@DoctorName", queue.DoctorName);
                p.Add("@ValidDate", queue.ValidDate);
                p.Add("@IsAppointment", queue.IsAppointment);
                p.Add("@AppointmentTime", queue.AppointmentTime);
                p.Add("@RegDate", queue.RegDate);
                p.Add("@CheckInTime", queue.CheckInTime);
                p.Add("@Treatmentbegintime", queue.Treatmentbegintime);
                p.Add("@TreatmentendTime", queue.TreatmentendTime);
                p.Add("@TreatmentTime", queue.TreatmentTime);
                p.Add("@CallCount", queue.CallCount);
                p.Add("@IsReferral", queue.IsReferral);
                p.Add("@ReferralTime", queue.ReferralTime);
                p.Add("@PassNumberTime", queue.PassNumberTime);
                p.Add("@PassCount", queue.PassCount);
                p.Add("@RsrctypeID", queue.RsrctypeID);
                p.Add("@Note", queue.Note);
                p.Add("@age", queue.age);
                p.Add("@PatiSex", queue.PatiSex);
                p.Add("@EarliestTime", queue.EarliestTime);
                p.Add("@LatestTime", queue.LatestTime);
                p.Add("@IsDelete", queue.IsDelete);
                p.Add("@WorkSessionID", queue.WorkSessionID);
                p.Add("@StateName", queue.StateName);
                p.Add("@EntryName", queue.EntryName);
                p.Add("@IsInterval", queue.IsInterval);
                p.Add("@ShiftNo", queue.ShiftNo);
                p.Add("@Times", queue.Times);
                p.Add("@RevisitState", queue.RevisitState);
                p.Add("@SlotTime", queue.SlotTime);
                p.Add("@EmergencyRecord", queue.EmergencyRecord);
                p.Add("@ExaminationItemName", queue.ExaminationItemName);

                // Returns true only when DB.ExecuteSql returns a positive number.
                return DB.ExecuteSql("sql", sql, p) > 0;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object; throw ex restarts its stack trace at this
                // method, whereas the bare throw in CreateQueueHistory keeps the original trace.
                throw ex;
            }
        }




    }
}
