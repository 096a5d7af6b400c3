/*
 * Shared helpers for write actions that answer with a Reslut JSON. Answer runs a bool-returning
 * delegate, catches and logs any exception, and builds Msg from the action name and the outcome.
 * Execute and Log are both built on Answer. Execute runs a parameterised statement through
 * DB.ExecuteSql with "sql" and then, if help JSON is given, writes a log row through Record; Log
 * writes only the log row.
 */
using System;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// 维护窗口与客户查询的写操作：执行一条参数化 SQL，成功后把客户端的 HelpModel 记入队列动作日志表
    /// </summary>
    internal static class OperationRecord
    {
        private static JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 执行 sql，改到行时成功；成功且带有 helpJson 时记日志。答复 Reslut 的 JSON，Msg 为 action 加成败。
        /// </summary>
        public static string Execute(string action, string sql, object param, string helpJson = null, Queue queue = null, string operationType = null)
        {
            // The && short-circuits: a statement that changes no rows fails without writing a log
            // row. A failed log insert makes the whole answer fail, even though the update has
            // already run.
            return Answer(action, () => DB.ExecuteSql("sql", sql, param) > 0 && (helpJson == null || Record(helpJson, queue, operationType)));
        }

        /// <summary>
        /// 只记日志；queue 给出时日志带上患者及其科室、诊室、医生，operationType 给出时为日志的操作类型
        /// </summary>
        public static string Log(string action, string helpJson, Queue queue = null, string operationType = null)
        {
            return Answer(action, () => Record(helpJson, queue, operationType));
        }

        private static bool Record(string helpJson, Queue queue, string operationType)
        {
            HelpModel help = oJson.ParseFormByJson<HelpModel>(helpJson);
            // Queue values overwrite the patient, department, room and doctor fields parsed from
            // the help JSON.
            if (queue != null)
            {
                help.PatiInfoID = queue.PatiInfoID;
                help.SerialNumber = queue.SerialNumber;
                help.PatiName = queue.PatiInfoName;
                help.DepartmentID = queue.DepartmentID;
                help.DepartmentName = queue.DepartmentName;
                help.RoomID = queue.RoomID;
                help.RoomName = queue.RoomName;
                help.DoctorID = queue.DoctorID;
                help.DoctorName = queue.DoctorName;
            }
            // A null operationType keeps the type the client sent.
            help.OperationType = operationType ?? help.OperationType;
            return new QueueLogInfoDAL().InsertQueueLogInfo(help);
        }

        /// <summary>
        /// 执行 write，答复 Reslut 的 JSON：IsSuccess 为其结果（出错时记日志、为 false），Msg 为 action 加成败
        /// </summary>
        public static string Answer(string action, Func<bool> write)
        {
            Reslut reslut = new Reslut();
            try
            {
                reslut.IsSuccess = write();
            }
            catch (Exception ex)
            {
                Common.Log.Error(action + ":" + ex.ToString());
            }
            // Example: action 删除 with success gives 删除成功！; any other outcome appends the
            // contact-the-administrator failure text.
            reslut.Msg = action + (reslut.IsSuccess ? "成功！" : "失败，请联系管理员后重试！");
            return oJson.GetJSON<Reslut>(reslut);
        }
    }
}
