/*
 * Handles the doctor's calling window and the pharmacy window: each public method parses the
 * client's JSON and writes a JSON Reslut or TReslut to OutJson. Calling actions go through
 * DoAction, which turns each Queue plus the caller's HelpModel into a CallJson for
 * DoctorActionBLL.DoProcessDoctorBLL. Room actions go through DoRoom, which builds a HelpModel
 * from the Queue with ToHelp, runs the action and may write the room's stop flag. Pharmacy actions
 * go through DoHelp, which sends the call orders built by DoctorHelpBLL to CallBLL.ProcessCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.Call;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using Dapper;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    /// <summary>
    /// 医生叫号窗口的服务入口（DoctorBFL）：把客户端的 Queue/HelpModel 转成 CallJson，
    /// 交给 DoctorActionBLL（叫号规则）和 DoctorHelpBLL（队列状态），答复 Reslut 或 TReslut 的 JSON。
    /// </summary>
    public class DoctorBLL
    {
        private JsonHelper oJson = new JsonHelper();

        private DoctorActionBLL oDoctorActionBLL = new DoctorActionBLL();

        private DoctorHelpBLL oDoctorHelpBLL = new DoctorHelpBLL();

        /// <summary>
        /// Sends call orders to the terminals; CloseDoctor, Remind and DoHelp use it.
        /// </summary>
        private CallBLL callInterface = new CallBLL();

        #region 叫号操作

        /// <summary>
        /// 叫号：Queue 不带流水号时叫下一位，带流水号时叫该患者
        /// </summary>
        public void Call(string jsonStr, string HelpStr, out string OutJson)
        {
            // Call wraps its single Queue in a list so it can share DoAction with the multi-row
            // actions. A Queue without SerialNumber still makes one pass, with SerNo null.
            OutJson = DoAction(new List<Queue> { oJson.ParseFormByJson<Queue>(jsonStr) }, HelpStr, "Call");
        }

        /// <summary>
        /// 重呼
        /// </summary>
        public void CallAgain(string jsonStr, string HelpStr, out string OutJson)
        {
            OutJson = DoAction(new List<Queue> { oJson.ParseFormByJson<Queue>(jsonStr) }, HelpStr, "CallAgain");
        }

        /// <summary>
        /// 待叫
        /// </summary>
        public void PreQueue(string jsonStr, string HelpStr, out string OutJson)
        {
            OutJson = DoAction(new List<Queue> { oJson.ParseFormByJson<Queue>(jsonStr) }, HelpStr, "PreCall");
        }

        /// <summary>
        /// 诊结
        /// </summary>
        public void TreatmentEnd(string jsonStr, string HelpStr, out string OutJson)
        {
            // TreatmentEnd, Pass and Regression take a JSON array, so several selected rows are
            // handled in one request.
            OutJson = DoAction(oJson.ParseFormByJson<List<Queue>>(jsonStr), HelpStr, "TreatmentEnd");
        }

        /// <summary>
        /// 过号
        /// </summary>
        public void Pass(string jsonStr, string HelpStr, out string OutJson)
        {
            OutJson = DoAction(oJson.ParseFormByJson<List<Queue>>(jsonStr), HelpStr, "Pass");
        }

        /// <summary>
        /// 归队
        /// </summary>
        public void Regression(string jsonStr, string HelpStr, out string OutJson)
        {
            OutJson = DoAction(oJson.ParseFormByJson<List<Queue>>(jsonStr), HelpStr, "Regression");
        }

        /// <summary>
        /// 转诊：患者转到 ReferralInfo 指定的科室（referraltype 0）、诊室（1）或医生（2），再按护士站转诊排队
        /// </summary>
        public void Referral(string jsonStr, string HelpStr, out string OutJson)
        {
            ReferralHelpModel model = oJson.ParseFormByJson<ReferralHelpModel>(jsonStr);
            V_ReferralInfo info = model.ReferralInfo;
            // Every selected queue row gets the target department and IsReferral 1, and the
            // referral type decides whether the room or the doctor is kept. Example: referraltype
            // "1" with toReferralID R2 sets RoomID R2, DoctorID null and IsOrdinary 0. A type
            // other than 0, 1 or 2 leaves both room and doctor null and IsOrdinary 0.
            foreach (Queue queue in model.queueList)
            {
                queue.DepartmentID = info.toDepartmentID;
                queue.DepartmentName = info.toDepartmentName;
                queue.IsOrdinary = info.referraltype == "0" ? 1 : 0;
                queue.RoomID = info.referraltype == "1" ? info.toReferralID : null;
                queue.RoomName = info.referraltype == "1" ? info.toReferralName : null;
                queue.DoctorID = info.referraltype == "2" ? info.toReferralID : null;
                queue.DoctorName = info.referraltype == "2" ? info.toReferralName : null;
                queue.IsReferral = 1;
            }

            // The rewritten rows and the single HelpModel are serialised back to JSON, because
            // NurseBLL.Referral takes a list of queues and a list of help models as JSON. Its
            // answer becomes this method's OutJson.
            new NurseBLL().Referral(oJson.GetJSON<List<Queue>>(model.queueList), oJson.GetJSON<List<HelpModel>>(new List<HelpModel> { oJson.ParseFormByJson<HelpModel>(HelpStr) }), out OutJson);
        }

        /// <summary>
        /// 开诊
        /// </summary>
        public void OpenVisit(string jsonStr, out string OutJson)
        {
            // "0" is written as the room's stop flag after the open action succeeds; Stop writes
            // "1".
            OutJson = DoRoom(jsonStr, "0", (help) => oDoctorActionBLL.OpenVisit(help));
        }

        /// <summary>
        /// 停诊
        /// </summary>
        public void Stop(string jsonStr, out string OutJson)
        {
            OutJson = DoRoom(jsonStr, "1", (help) => oDoctorActionBLL.Stop(help));
        }

        /// <summary>
        /// 下班：诊室终端显示医生已离开
        /// </summary>
        public void CloseDoctor(string jsonStr, out string OutJson)
        {
            // The lambda ignores the HelpModel and parses jsonStr again as a Queue, which
            // CallBLL.Call turns into an OutDoctor call order for ProcessCall. A null stop flag
            // leaves the room's flag as it is.
            OutJson = DoRoom(jsonStr, null, (help) => callInterface.ProcessCall(callInterface.Call(oJson.ParseFormByJson<Queue>(jsonStr), OperationType.OutDoctor, true)));
        }

        /// <summary>
        /// 温馨提示：诊室终端播放提示
        /// </summary>
        public void Remind(string jsonStr, out string OutJson)
        {
            // The reminder names the caller and the room through the HelpModel built by ToHelp, so
            // CallRoomID falls back to RoomID when the window sends none.
            OutJson = DoRoom(jsonStr, null, (help) => callInterface.RemindCall(new VoicePlaybackModel
            {
                CallNurseID = help.OperationID,
                CallDepID = help.OperationLogin_DepID,
                CallRoomID = help.OperationLogin_RoomID
            }));
        }

        #endregion

        #region 药房

        /// <summary>
        /// 配药：未配药（0）改为配药中（1），只写状态与配药时间（窗口的队列行不带全部列）
        /// </summary>
        public void Dispense(string jsonStr, out string OutJson)
        {
            Reslut reslut = new Reslut();
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                // Only the serial number is passed on; the DAL's answer becomes IsSuccess and also
                // picks the message.
                reslut.IsSuccess = new QueueDAL().Report(queue.SerialNumber);
                reslut.Msg = reslut.IsSuccess ? "配药成功！" : "配药失败，请联系管理员后重试！";
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.Msg = "配药失败，请联系管理员后重试！";
            }

            OutJson = oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 药房叫号：呼叫选中的患者取药
        /// </summary>
        public void PharmacyCall(string jsonStr, out string OutJson)
        {
            // The same single-row list is given as both list arguments of DoctorHelpBLL.Call.
            OutJson = DoHelp(jsonStr, false, (list, help) => oDoctorHelpBLL.Call(list, list, help));
        }

        /// <summary>
        /// 药房过号
        /// </summary>
        public void PharmacyPass(string jsonStr, out string OutJson)
        {
            // Pharmacy pass takes a JSON array, so several patients can be passed at once.
            OutJson = DoHelp(jsonStr, true, (list, help) => oDoctorHelpBLL.Pass(list, help));
        }

        #endregion

        #region 查询

        /// <summary>
        /// 医生窗口的队列：Param.QueueType 为叫号模式（1 医生，2 诊室，3 科室，4 男，5 女）
        /// </summary>
        public void UpdateQueue(string jsonStr, out string OutJson)
        {
            TReslut<Queue> reslut = new TReslut<Queue>();
            try
            {
                Param param = oJson.ParseFormByJson<Param>(jsonStr);
                // QueueType from the window becomes ModelId, the mode DoctorActionBLL uses to pick
                // rows; employee, department and room narrow the queue.
                reslut.TList.AddRange(oDoctorActionBLL.GetQueue(new CallJson { DoctorId = param.EmployeeID, DepId = param.DepartmentID, RoomId = param.RoomID, ModelId = param.QueueType }));
                // 队列的查询不带卡号，药房按卡号检索患者：按 QueueID 补上
                foreach (Queue card in DB.ExecuteSql_ToList<Queue>("sql", "SELECT QueueID, PatiCardNo, PatiMediCardNo FROM Queue WHERE QueueID IN @QueueIDs", new { QueueIDs = reslut.TList.Select(a => a.QueueID).ToList() }))
                {
                    // A card row updates every queue entry with the same QueueID, so repeated rows
                    // in the list all get the numbers. Rows with no card row keep what the first
                    // query gave.
                    reslut.TList.Where(a => a.QueueID == card.QueueID).ToList().ForEach(a => { a.PatiCardNo = card.PatiCardNo; a.PatiMediCardNo = card.PatiMediCardNo; });
                }
                reslut.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.Msg = "获取队列失败，请联系管理员后重试！";
            }

            OutJson = oJson.GetJSON<TReslut<Queue>>(reslut);
        }

        /// <summary>
        /// 对外查询队列接口：QueueType 7 为医生队列中指定状态（StateId，逗号分隔）的患者，其余同 UpdateQueue
        /// </summary>
        public void WebUpdateQueue(string jsonStr, out string OutJson)
        {
            Param param = oJson.ParseFormByJson<Param>(jsonStr);
            // Any mode except 7 is handed to UpdateQueue, which parses jsonStr again.
            if (param.QueueType != 7)
            {
                UpdateQueue(jsonStr, out OutJson);
                return;
            }

            TReslut<Queue> reslut = new TReslut<Queue>();
            // StateId is passed unchanged to the DAL, as the comma-separated list of states to
            // filter on.
            reslut.TList.AddRange(new QueueDAL().GetQueueByDoctorID(param.EmployeeID, param.DepartmentID, param.StateId));
            reslut.IsSuccess = true;
            OutJson = oJson.GetJSON<TReslut<Queue>>(reslut);
        }

        /// <summary>
        /// 医生绑定的呼叫列表
        /// </summary>
        public void GetBingCallListByDoctorID(string jsonStr, out string OutJson)
        {
            TReslut<DoctorBingCall> reslut = new TReslut<DoctorBingCall>();
            try
            {
                // Only Param.DoctorID is read from the request.
                reslut.TList.AddRange(new DoctorBingCallDAL().GetBingCallListByDoctorID(oJson.ParseFormByJson<Param>(jsonStr).DoctorID));
                reslut.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.Msg = "获取呼叫列表失败，请联系管理员后重试！";
            }

            OutJson = oJson.GetJSON<TReslut<DoctorBingCall>>(reslut);
        }

        /// <summary>
        /// 诊室的转诊去向
        /// </summary>
        public void GetV_ReferralInfoByRoomID(string jsonStr, out string OutJson)
        {
            TReslut<V_ReferralInfo> reslut = new TReslut<V_ReferralInfo>();
            try
            {
                reslut.TList.AddRange(new ReferraDAL().GetV_ReferralInfoByRoomID(oJson.ParseFormByJson<Param>(jsonStr).RoomID));
                reslut.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.Msg = "获取转诊信息失败，请联系管理员后重试！";
            }

            OutJson = oJson.GetJSON<TReslut<V_ReferralInfo>>(reslut);
        }

        /// <summary>
        /// 医生窗口轮询时刷新诊室登录时间
        /// </summary>
        public void UpadteMRoomRefreshTime(string jsonStr, out string OutJson)
        {
            Reslut reslut = new Reslut();
            try
            {
                reslut.IsSuccess = new MRoomDAL().UpadteMRoomRefreshTime(oJson.ParseFormByJson<MRoom>(jsonStr));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.Msg = "出错了！请联系管理员后重试！";
            }

            OutJson = oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 饭前体检结束后，患者今天挂起（7）的队列恢复排队（1）
        /// </summary>
        public void ReStoreQueue(string patiInfoId, string note)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@PatiInfoID", patiInfoId);
            // The ValidDate test uses style 120 (yyyy-mm-dd) to limit the change to rows valid
            // today. The StateID = 7 test leaves rows in every other state alone.
            DB.ExecuteSql("sql", @"UPDATE Queue SET StateID = 1 WHERE PatiInfoID = @PatiInfoID AND StateID = 7 AND ValidDate = CONVERT(varchar(10), GETDATE(), 120)", param);
        }

        #endregion

        #region 方法

        /// <summary>
        /// 未给出排队模式时的模式：叫下一位的 Queue 以 IsOrdinary 带模式；选中的队列行按其号别（普通号为科室，有医生为医生，否则诊室）
        /// </summary>
        private static int? QueueModel(Queue queue)
        {
            // Worked cases: SerialNumber null with IsOrdinary 2 gives 2. A selected row with
            // IsOrdinary 1 gives 3 whatever its doctor. IsOrdinary 0 with DoctorID "D1" gives 1,
            // and with an empty DoctorID gives 2.
            if (queue.SerialNumber == null)
                return queue.IsOrdinary;
            if (queue.IsOrdinary == 1)
                return 3;
            return string.IsNullOrEmpty(queue.DoctorID) ? 2 : 1;
        }

        /// <summary>
        /// 按 DoctorActionBLL 的叫号规则逐个处理：无流水号时处理一次（由规则选患者），否则每个流水号一次
        /// </summary>
        private string DoAction(List<Queue> queues, string HelpStr, string btnState)
        {
            // IsSuccess starts true so it can be ANDed with each row's result; Msg ends as the
            // message of the last processed row.
            Reslut reslut = new Reslut { IsSuccess = true };
            try
            {
                HelpModel help = oJson.ParseFormByJson<HelpModel>(HelpStr);
                // Grouping by SerialNumber processes a serial number sent twice only once. Rows
                // without a serial number fall into one null group, so they make a single call in
                // which the rule chooses the patient.
                foreach (Queue queue in queues.GroupBy(a => a.SerialNumber).Select(a => a.First()))
                {
                    // The logged-in window's values in HelpModel win, and the Queue's values are
                    // used only where a help field is null. ModelId likewise takes help.QueueType
                    // first and falls back to QueueModel.
                    CallJson calljson = new CallJson
                    {
                        SerNo = queue.SerialNumber,
                        DepId = help.OperationLogin_DepID ?? queue.DepartmentID,
                        DepName = help.OperationLogin_DepName ?? queue.DepartmentName,
                        RoomId = help.OperationLogin_RoomID ?? queue.CallRoomID,
                        RoomName = help.OperationLogin_RoomName ?? queue.RoomName,
                        DoctorId = help.OperationID ?? queue.CallDoctorID,
                        DoctorName = help.OperationName ?? queue.DoctorName,
                        ModelId = help.QueueType ?? QueueModel(queue),
                        BtnState = btnState
                    };
                    BLLRetrunMsg msg = oDoctorActionBLL.DoProcessDoctorBLL(calljson);
                    // Once one row fails the result stays false, but later rows are still
                    // processed.
                    reslut.IsSuccess = reslut.IsSuccess && msg.IsSuccess;
                    reslut.Msg = msg.Msg;
                }
            }
            catch (Exception ex)
            {
                Log.Error(btnState + "():" + ex.ToString());
                // An exception stops the loop; rows already processed are not undone here.
                reslut.IsSuccess = false;
                reslut.Msg = "操作失败，请联系管理员后重试！";
            }

            return oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 诊室操作：由 Queue 的登录信息做 HelpModel；stopFlag 不为 null 时同时写诊室的停诊标志
        /// </summary>
        private string DoRoom(string jsonStr, string stopFlag, Action<HelpModel> action)
        {
            Reslut reslut = new Reslut();
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                HelpModel help = ToHelp(queue);
                // The action runs before the stop flag is written. If it throws, the flag is
                // unchanged and the answer is a failure.
                action(help);
                if (stopFlag != null)
                {
                    // The flag is keyed by the room and the doctor taken from the Queue:
                    // CallRoomID (else RoomID) and CallDoctorID.
                    new MRoomDAL().updateMRoomStopFlag(help.OperationLogin_RoomID, help.OperationID, stopFlag);
                }

                reslut.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(action.Method.Name + "():" + ex.ToString());
                reslut.Msg = "操作失败，请联系管理员后重试！";
            }

            return oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 药房操作：直接改队列状态并发呼叫指令；isList 表示传入的是 List&lt;Queue&gt;
        /// </summary>
        private string DoHelp(string jsonStr, bool isList, Func<List<Queue>, HelpModel, List<Model.Exchange.CallOrderJson>> action)
        {
            Reslut reslut = new Reslut();
            try
            {
                // An empty array reaches list[0] and throws, and the catch below reports that as a
                // failed operation.
                List<Queue> list = isList ? oJson.ParseFormByJson<List<Queue>>(jsonStr) : new List<Queue> { oJson.ParseFormByJson<Queue>(jsonStr) };
                // The HelpModel is built from the first row only, so every row of one request is
                // recorded under that row's doctor and room.
                callInterface.ProcessCall(action(list, ToHelp(list[0])));
                reslut.IsSuccess = true;
                reslut.Msg = "操作成功！";
            }
            catch (Exception ex)
            {
                Log.Error(action.Method.Name + "():" + ex.ToString());
                reslut.Msg = "操作失败，请联系管理员后重试！";
            }

            return oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 由窗口传来的 Queue（呼叫医生、呼叫诊室）做操作记录
        /// </summary>
        private static HelpModel ToHelp(Queue queue)
        {
            // CallRoomID is preferred over RoomID, and the operator is the row's calling doctor,
            // CallDoctorID.
            return new HelpModel
            {
                OperationID = queue.CallDoctorID,
                OperationName = queue.DoctorName,
                OperationLogin_DepID = queue.DepartmentID,
                OperationLogin_DepName = queue.DepartmentName,
                OperationLogin_RoomID = queue.CallRoomID ?? queue.RoomID,
                OperationLogin_RoomName = queue.RoomName
            };
        }

        #endregion

        #region 客户查询

        /// <summary>
        /// 客户的全部检查项目（前台取消的也在内），带科室的抽血标识和在本队列中的位置（QueueSum）
        /// </summary>
        public void GetSearchQueueInfobyPatiInfoID(string jsonStr, out string OutJson)
        {
            // QueueSum counts the waiting (StateID 1), undeleted rows of the same department and
            // room whose QueueOrder is not after this row's; null rooms match each other. A
            // waiting row therefore counts itself. Example: waiting orders 3, 5 and 9 in one room
            // give QueueSum 2 for the row with order 5. Deleted rows whose Note is 前台取消 are still
            // returned.
            OutJson = GetByPatiInfoID<SearchQueue>(jsonStr, @"SELECT q.*, ISNULL(d.IsDrawbllod, 0) AS IsDrawbllod,
                (SELECT COUNT(1) FROM Queue w WHERE w.DepartmentID = q.DepartmentID AND ISNULL(w.RoomID, '') = ISNULL(q.RoomID, '')
                    AND w.StateID = 1 AND ISNULL(w.IsDelete, 0) = 0 AND w.QueueOrder <= q.QueueOrder) AS QueueSum
                FROM Queue q LEFT JOIN Department d ON d.DepartmentID = q.DepartmentID
                WHERE q.PatiInfoID = @PatiInfoID AND (ISNULL(q.IsDelete, 0) = 0 OR q.Note = N'前台取消') ORDER BY q.QueueOrder");
        }

        /// <summary>
        /// 客户的排队信息
        /// </summary>
        public void GetQueuebyPatiInfoID(string jsonStr, out string OutJson)
        {
            // Unlike the search above, this query leaves out deleted rows, including front-desk
            // cancellations.
            OutJson = GetByPatiInfoID<Queue>(jsonStr, "SELECT * FROM Queue WHERE PatiInfoID = @PatiInfoID AND ISNULL(IsDelete, 0) = 0 ORDER BY QueueOrder");
        }

        /// <summary>
        /// 诊结的操作日志（HelpModel.OperationDescribe 说明客户的下一项检查）
        /// </summary>
        public void TreatmentEndLog(string jsonStr, string HelpStr, out string OutJson)
        {
            // The Queue fills the log's patient, department, room and doctor fields, and the
            // operation type is forced to EndTreatment whatever HelpStr carries.
            OutJson = OperationRecord.Log("记录", HelpStr, oJson.ParseFormByJson<Queue>(jsonStr), OperationType.EndTreatment.ToString());
        }

        /// <summary>
        /// 憋尿：该项目暂离队列（8），由憋尿归队回到队列
        /// </summary>
        public void HoldBackUrine(string jsonStr, out string OutJson)
        {
            // No help JSON is passed, so nothing is logged. Success means at least one row with
            // that QueueID changed.
            OutJson = OperationRecord.Execute("憋尿", "UPDATE Queue SET StateID = 8 WHERE QueueID = @QueueID", new { oJson.ParseFormByJson<Queue>(jsonStr).QueueID });
        }

        private string GetByPatiInfoID<T>(string jsonStr, string sql)
        {
            TReslut<T> reslut = new TReslut<T>();
            try
            {
                // The anonymous object supplies @PatiInfoID to the SQL through its property name,
                // and Dapper maps the returned rows to T by column name.
                reslut.TList.AddRange(DB.ExecuteSql_ToList<T>("sql", sql, new { oJson.ParseFormByJson<Param>(jsonStr).PatiInfoID }));
            }
            catch (Exception ex)
            {
                // The log prefix is the row type's name, since both queries share this method.
                Log.Error(typeof(T).Name + "():" + ex.ToString());
                reslut.IsSuccess = false;
                reslut.Msg = "获取客户的检查项目失败，请联系管理员后重试！";
            }
            return oJson.GetJSON<TReslut<T>>(reslut);
        }

        #endregion
    }
}
