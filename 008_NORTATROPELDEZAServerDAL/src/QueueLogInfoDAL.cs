/*
 * Writes queue action log rows into period tables named QueueLogInfo_ plus the current month or
 * day, and reads the latest transfer row back. Both methods derive the table name the same way,
 * from Config.LogInfoTableCreateType() and DateTime.Now. A read therefore sees only the table of
 * the current period, so a transfer logged in an earlier month or day is not found once the period
 * has changed. The insert creates the period table on first use, which is how the tables that
 * GetQueueLogInfos unions come into being.
 */
using System;
using NORTATRO.PELDEZA.Server.Common;
using Dapper;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class QueueLogInfoDAL
    {

        /// <summary>
        /// 插入队列动作日志表
        /// </summary>
        public bool InsertQueueLogInfo(HelpModel model)
        {
            try
            {
                string tableName = string.Empty;
                // A setting of 1 gives monthly tables with a six-digit yyyyMM suffix. Any other
                // value gives daily tables with an eight-digit yyyyMMdd suffix, whose last six
                // characters, as read by GetQueueLogInfos, are yyMMdd.
                if (Config.LogInfoTableCreateType() == 1)
                {
                    tableName = @"dbo.QueueLogInfo_" + DateTime.Now.ToString("yyyyMM");
                }
                else
                {
                    tableName = @"dbo.QueueLogInfo_" + DateTime.Now.ToString("yyyyMMdd");
                }
                // When the table does not exist yet, SELECT INTO with the never-true 1<>1 copies
                // the columns of QueueLogInfo_base without any rows. The insert runs in the same
                // batch, so the first row of a period lands in the table just made. The table name
                // is built into the text, while every value goes in as a parameter.
                string insertSql = @"IF OBJECT_ID ('" + tableName + @"') IS NULL
                                begin
	                                SELECT * INTO " + tableName + @" FROM QueueLogInfo_base where 1<>1
                                end
                            INSERT INTO " + tableName + @" (
	                            PatiInfoID, SerialNumber, PatiName, DepartmentID, 
	                            DepartmentName, RoomID, RoomName, DoctorID, 
	                            DoctorName, OperationType, OperationTime, 
	                            OperationID, OperationName, 
	                            OperationLogin_DepID, OperationLogin_DepName, 
	                            OperationLogin_RoomID, OperationLogin_RoomName, 
                                OperationBeforeQueueNo, 
	                            OperationAfterQueueNo, TransferTreatment_DepID, 
	                            TransferTreatment_DepName, TransferTreatment_RoomID, 
	                            TransferTreatment_RoomName, TransferTreatment_DoctorID, 
	                            TransferTreatment_DoctorName
                            )
                            VALUES (
	                            @patiinfoid, @serialnumber, @patiname, 
	                            @departmentid, @departmentname, @roomid, 
	                            @roomname, @doctorid, @doctorname, 
	                            @operationtype, @operationtime, @operationid, 
	                            @operationname, 
	                            @OperationLogin_DepID, 
	                            @OperationLogin_DepName, 
	                            @OperationLogin_RoomID, 
	                            @OperationLogin_RoomName, 
                                @operationbeforequeueno, 
	                            @operationafterqueueno, @transfertreatment_depid, 
	                            @transfertreatment_depname, 
	                            @transfertreatment_roomid, 
	                            @transfertreatment_roomname, 
	                            @transfertreatment_doctorid, 
	                            @transfertreatment_doctorname
                            )";

                // Each placeholder above gets one value, taken straight from the model for every
                // column except the operation time.
                DynamicParameters param = new DynamicParameters();
                param.Add("@patiinfoid", model.PatiInfoID);
                param.Add("@serialnumber", model.SerialNumber);
                param.Add("@patiname", model.PatiName);
                param.Add("@departmentid", model.DepartmentID);
                param.Add("@departmentname", model.DepartmentName);
                param.Add("@roomid", model.RoomID);
                param.Add("@roomname", model.RoomName);
                param.Add("@doctorid", model.DoctorID);
                param.Add("@doctorname", model.DoctorName);
                param.Add("@operationtype", model.OperationType);
                // The operation time comes from this server's clock as text, not from the model,
                // and the same clock picked the table name above.
                param.Add("@operationtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                param.Add("@operationid", model.OperationID);
                param.Add("@operationname", model.OperationName);
                param.Add("@OperationLogin_DepID", model.OperationLogin_DepID);
                param.Add("@OperationLogin_DepName", model.OperationLogin_DepName);
                param.Add("@OperationLogin_RoomID", model.OperationLogin_RoomID);
                param.Add("@OperationLogin_RoomName", model.OperationLogin_RoomName);
                param.Add("@operationbeforequeueno", model.OperationBeforeQueueNo);
                param.Add("@operationafterqueueno", model.OperationAfterQueueNo);
                param.Add("@transfertreatment_depid", model.TransferTreatment_DepID);
                param.Add("@transfertreatment_depname", model.TransferTreatment_DepName);
                param.Add("@transfertreatment_roomid", model.TransferTreatment_RoomID);
                param.Add("@transfertreatment_roomname", model.TransferTreatment_RoomName);
                param.Add("@transfertreatment_doctorid", model.TransferTreatment_DoctorID);
                param.Add("@transfertreatment_doctorname", model.TransferTreatment_DoctorName);


                // The method returns true whenever DB.ExecuteSql gives zero or more; errors reach
                // the caller as exceptions.
                return DB.ExecuteSql("sql", insertSql, param) >= 0;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过检测流水号 获取转诊记录
        /// </summary>
        public HelpModel GetTransferLogBySerialNumber(string SerialNumber)
        {
            try
            {
                string tableName = "";

                // This must stay in step with the naming in InsertQueueLogInfo, or reads would
                // look at a different table than the one writes fill.
                if (Config.LogInfoTableCreateType() == 1)
                {
                    tableName = @"dbo.QueueLogInfo_" + DateTime.Now.ToString("yyyyMM");
                }
                else
                {
                    tableName = @"dbo.QueueLogInfo_" + DateTime.Now.ToString("yyyyMMdd");
                }

                // Among rows with this serial number whose OperationType is TransferTreatment,
                // descending OperationTime with TOP 1 picks the latest.
                string sql = @"SELECT top 1 * FROM {0} 
                                WHERE SerialNumber = @SerialNumber AND OperationType = 'TransferTreatment'
                                ORDER BY OperationTime DESC";
                sql = string.Format(sql, tableName);
                DynamicParameters param = new DynamicParameters();
                param.Add("@SerialNumber", SerialNumber);

                // The row's columns map onto HelpModel, the same type that InsertQueueLogInfo
                // takes.
                return DB.ExecuteSql_First<HelpModel>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }

        }


    }
}
