/*
 * Server-side logic for patient self-service kiosks and screens. It finds a patient's queue rows
 * by card or serial number, checks patients in, re-queues missed-call and return-visit patients,
 * issues take-a-number rows, and answers physical-exam, pharmacy, doctor-list and big-screen
 * queries. Results come back as JSON strings or result models. Most entry points parse a JSON
 * request, run the shared CheckIn, PassReturn or TreatmentCheckIn path, and then call GetQueueNo
 * or GetQueueSum for position figures. CheckIn splits on appointment time into early or
 * normal/late numbering, whose department-configured modes write numbers through QueueDAL and
 * sometimes a Serial record. The IsOpenSelfConfig instance field chooses Config or Config_Self for
 * those settings, and static locks make the take-number methods read the current maximum and
 * insert in one critical section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using System.Reflection;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.Self;
using NORTATRO.PELDEZA.Server.BLL.CommonBLL;
using NORTATRO.PELDEZA.Server.CallInterface.CallInterfaceHelpModel;
using NORTATRO.PELDEZA.Interface;
using System.Xml;
using NORTATRO.PELDEZA.Model.DB;
namespace NORTATRO.PELDEZA.Server.BLL
{
    public class SelfBLL
    {
        /// <summary>
        /// Shared queue data-access object. CheckIn and TreatmentCheckIn use it to look up a row by
        /// serial number and to insert it when the history table is on. Most other methods create
        /// their own local QueueDAL, and GetQueue and GetHistoryQueue shadow this field with a
        /// local of the same name. It therefore carries no per-request data.
        /// </summary>
        QueueDAL oQueueDAL = new QueueDAL();
        /// <summary>
        /// All request parsing and response serialization in the class goes through this helper.
        /// Each public method with an OutJson parameter ends by serializing its result model into
        /// that string. GetQueueNo also uses it to hand a queue to QueueBLL as JSON and to read the
        /// integer answer back.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 当前自助机是否开启默认配置
        /// </summary>
        private int IsOpenSelfConfig = 0;
        /// <summary>
        /// The IsOpenSelfConfig field declared above chooses the settings source for check-in: 0
        /// reads the Config values, any other value reads Config_Self. SelfCheckIn, and
        /// GetCheckUpSelfQueue when it has rows to check in, copy it from the help JSON before
        /// calling CheckIn. SelfCheck and RoomSelfCheck call CheckIn without setting it, so they
        /// use whatever value this instance last held, which is 0 on a fresh instance.
        /// </summary>
        QueueLogInfoDAL oQueueLogInfoDAL = new QueueLogInfoDAL();
        /// <summary>
        /// roomDAL, departmentDAL and employeeDal supply room, department and doctor names that the
        /// take-number methods copy onto new queue rows. sSerialDal holds the Serial records that
        /// numbering modes 4 and 5 read the largest number from and append to after each check-in.
        /// </summary>
        RoomDAL roomDAL = new RoomDAL();
        DepartmentDAL departmentDAL = new DepartmentDAL();
        EmployeeDal employeeDal = new EmployeeDal();
        SerialDAL sSerialDal = new SerialDAL();
        /// <summary>
        /// One static lock object per take-number variant. Because they are static, each lock is
        /// shared by every SelfBLL instance in the process. Two requests through the same variant
        /// therefore cannot both read the current maximum before either inserts its row. The
        /// variants use different objects, so TakeDepNumber and TakeDepNumber_WuZhou, for example,
        /// do not wait for each other even when they number the same department.
        /// </summary>
        private static object _LockTakeDepNumber = new object();
        private static object _LockTakeDepNumber4ByOrdinary_Room = new object();
        private static object _LockTakeDepNumber4Clinic = new object();
        private static object _LockTakeDepNumber_WuZhou = new object();
        private static object _LockTakeDepNumber_DongGuan = new object();
        /// <summary>
        /// 核对卡号查询队列信息
        /// </summary>
        /// <param name="jsonStr">入参:serialNumber</param>
        /// <param name="OutJson">出参:ReturnSelfModel</param>
        public void GetSelfQueue(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.ReturnSelfModel rBackModel = new NORTATRO.PELDEZA.Model.Self.ReturnSelfModel();
            try
            {
                // Param carries the card number in PatiInfoID, the department filter and the
                // IsWeChat flag. Parsing happens inside the try, so malformed input ends in the
                // generic error message rather than an exception to the caller.
                Param param = oJson.ParseFormByJson<Param>(jsonStr);
                string patiID = string.Empty;
                List<Queue> list;
                //合并付费卡，将patiId处理为多个
                if (Config.IsOpenCardViewCheckIn() == 1)
                {
                    // With card merging on, the scanned card is mapped to every linked patient id.
                    // An empty mapping ends the request with a failure message before any queue
                    // row is read.
                    Search_Data_exchange_pati_DAL search_Data_Exchange_Pati_DAL = new Search_Data_exchange_pati_DAL();
                    List<Search_Data_exchange_pati> search_ExchangeList_Datas = search_Data_Exchange_Pati_DAL.GetPatiID(param.PatiInfoID);
                    if (search_ExchangeList_Datas.Count == 0)
                    {
                        rBackModel.Msg = "签到未成功，未查到您的挂号信息，请核实挂号信息或咨询导医！";
                        rBackModel.IsSuccess = false;
                        OutJson = oJson.GetJSON(rBackModel);
                        return;
                    }
                    // Joins all mapped ids with commas and no trailing comma: ids P1, P2, P3
                    // become "P1,P2,P3". That string is passed as the card argument to both
                    // GetQueue and GetHistoryQueue.
                    for (int i = 0; i < search_ExchangeList_Datas.Count; i++)
                    {
                        if (i == search_ExchangeList_Datas.Count - 1)
                            patiID += search_ExchangeList_Datas[i].PatiID;
                        else
                            patiID += (search_ExchangeList_Datas[i].PatiID) + ",";
                    }
                }
                else
                {
                    patiID = param.PatiInfoID;
                }
                // Current rows for the department and the id string come first in the list. This
                // order matters for the deduplication step that follows.
                list = GetQueue(param.DepartmentID, patiID);
                // With the history table on, history rows are appended and the list is then
                // deduplicated by SerialNumber, keeping the first occurrence. A row present in
                // both lists keeps its current-table version, because current rows were added
                // first. A null history result just skips the append.
                if (Config.OpenQueueHistoryTable(""))
                {
                    List<Queue> hisList = GetHistoryQueue(param.DepartmentID, patiID);
                    if (hisList != null)
                    {
                        list.AddRange(hisList);
                    }
                    list = list.GroupBy(a => a.SerialNumber).Select(a => a.First()).ToList();
                }
                // Requests with IsWeChat 1 list only state-1 rows. B-type rows in states 5 and 6
                // are skipped for every caller. Ordinary rows get generic doctor and room labels.
                // Queue is a class, so the label change is made on the fetched objects themselves.
                foreach (Queue q in list)
                {
                    if (param.IsWeChat == 1)
                    {
                        if (q.StateID != 1)
                        {
                            continue;
                        }
                    }
                    if (q.QueueOrderType == "B")
                    {
                        if (q.StateID == 5 || q.StateID == 6)
                        {
                            continue;
                        }
                    }
                    if (q.IsOrdinary == 1)
                    {
                        q.DoctorName = "普通号医生";
                        q.RoomName = "普通号诊室";
                    }
                    // QueueNo is the GetQueueNo position minus one, i.e. the number of people
                    // ahead; it is filled only for state-1 rows, and other states get 0. QueueSum
                    // counts every state-1 row in the group that JumpBLL returns for this row.
                    // Example: position 3 gives QueueNo 2.
                    QueueRow row = new QueueRow()
                    {
                        queue = q,
                        State = this.GetStateName(Convert.ToInt32(q.StateID)),
                        BtnState = GetBtnState(Convert.ToInt32(q.StateID)),
                        QueueSum = GetQueueSum(q),
                        QueueNo = (q.StateID == 1) ? GetQueueNo(q) - 1 : 0
                    };
                    rBackModel.Rows.Add(row);//row赋值完后放到返回model中
                }
                // Success requires at least one row to survive the filters. The card number echoed
                // back is the scanned one, not the merged ids. The name comes from list[0], the
                // first fetched row, which may be a row the filters skipped.
                if (rBackModel.Rows.Count > 0)
                {
                    rBackModel.Info.CardNo = param.PatiInfoID;
                    rBackModel.Info.Name = list[0].PatiInfoName;
                    rBackModel.IsSuccess = true;
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "卡号没有查询到有效的的挂号信息！";
                }
            }
            catch (Exception e)
            {
                // Any failure, including a parse error or a data-layer exception rethrown by
                // GetQueue, gives a generic message and IsSuccess false. The details go only to
                // the error log.
                rBackModel.Msg = "出错了！请联系管理员后重试！";
                Log.Error(MethodBase.GetCurrentMethod().Name + "():出错了！请联系管理员后重试！" + Environment.NewLine + e.ToString());
                rBackModel.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(rBackModel);
            return;
        }
        /// <summary>
        /// 根据状态id获取状态名称
        /// </summary>
        /// <param name="stateid">状态id</param>
        /// <returns></returns>
        private string GetStateName(int stateid)
        {
            // Maps the state ids used across this class to display text. Ids not listed, such as 3
            // or 4, read as not checked in, the same as state 0.
            switch (stateid)
            {
                case 0:
                    return "未报到";
                case 1:
                    return "正在排队";
                case 2:
                    return "已过号";
                case 5:
                    return "正在就诊";
                case 6:
                    return "诊结";
                default:
                    return "未报到";
            }
        }

        /// <summary>
        /// Kiosk button label for a state: check in for 0, details for 1 and 5, check in again for
        /// 2, return visit for 6. Any other id gets the not-checked-in label, which matches
        /// GetStateName's fallback.
        /// </summary>
        private string GetBtnState(int stateid)
        {
            switch (stateid)
            {
                case 0:
                    return "报到";
                case 1:
                    return "详情";
                case 2:
                    return "重新报到";
                case 5:
                    return "详情";
                case 6:
                    return "复诊";
                default:
                    return "未报到";
            }
        }

        /// <summary>
        /// 根据departmentID和卡号获取队列
        /// </summary>
        /// <param name="depId"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public List<Queue> GetQueue(string depId, string cardNo)
        {
            // GetCheckUpSelfQueue passes "All" as depId to fetch rows from every department.
            // Exceptions from the data layer propagate, and each caller's own handler turns them
            // into a message. The local QueueDAL shadows the instance field.
            try
            {
                QueueDAL oQueueDAL = new QueueDAL();
                var list = oQueueDAL.GetSelfQueue(depId, cardNo);
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取一周内的队列数据
        /// </summary>
        /// <param name="depId">departmentID</param>
        /// <param name="cardNo">卡号</param>
        public List<Queue> GetHistoryQueue(string depId, string cardNo)
        {
            try
            {
                //直接获取数据库中一周内的队列作为返回值
                QueueDAL oQueueDAL = new QueueDAL();
                // Unlike GetQueue, a data-layer failure here is logged and turned into a null
                // return. Callers must check for null before merging, as GetSelfQueue does.
                var list = oQueueDAL.GetSelfQueue2(depId, cardNo);
                return list;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()=>Self()=>" + ex.ToString());
            }
            return null;
        }

        #region 体检机

        /// <summary>
        /// 体检机--查询队列
        /// </summary>
        /// <param name="jsonStr">入参</param>
        /// <param name="OutJson">出参</param>
        public void GetCheckUpSelfQueue(string jsonStr, string HelpStr, out string OutJson)
        {
            // HelpStr carries per-device switches: IsChangeCardNo, CheckUpSelfIsCheck and
            // IsOpenSelfConfig. jsonStr is the patient object that is filled in and serialized as
            // the response. Both are parsed before the try, so malformed JSON throws to the caller
            // instead of producing a message.
            NORTATRO.PELDEZA.Model.BLL.HelpModel oHelpModel = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.BLL.HelpModel>(HelpStr);
            NORTATRO.PELDEZA.Model.CheckUpSelf.PatiInfo patiInfo = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.CheckUpSelf.PatiInfo>(jsonStr);
            string patiID = string.Empty;
            List<NORTATRO.PELDEZA.Model.Queue> list = new List<Queue>();
            try
            {
                //合并付费卡，将patiId处理为多个
                if (oHelpModel.IsChangeCardNo)
                {
                    // The card is converted only when the device asks for it and card merging is
                    // on. Unlike GetSelfQueue, only the first mapped patient id is used, so rows
                    // filed under other linked ids are not found.
                    if (Config.IsOpenCardViewCheckIn() == 1)
                    {
                        Search_Data_exchange_pati_DAL search_Data_Exchange_Pati_DAL = new Search_Data_exchange_pati_DAL();
                        List<Search_Data_exchange_pati> search_ExchangeList_Datas = search_Data_Exchange_Pati_DAL.GetPatiID(patiInfo.PatiCardNo);
                        if (search_ExchangeList_Datas.Count == 0)
                        {
                            patiInfo.MsgType = 1;
                            patiInfo.Msg = "签到未成功，未查到您的挂号信息，请核实挂号信息或咨询导医！";
                            OutJson = oJson.GetJSON(patiInfo);
                            return;
                        }
                        patiID = search_ExchangeList_Datas[0].PatiID;
                    }
                    else
                    {
                        patiID = patiInfo.PatiCardNo;
                    }
                }
                else
                {
                    patiID = patiInfo.PatiCardNo;
                }

                // "All" as the department returns the patient's rows across every department. An
                // empty result ends the request with MsgType 1. checkSum, counted next, is the
                // number of rows already in state 1 before any check-in here.
                list = GetQueue("All", patiID);
                if (list.Count == 0)
                {
                    patiInfo.MsgType = 1;
                    patiInfo.Msg = "当天没有查询到您的体检单信息！请核对后重试！";
                    OutJson = oJson.GetJSON(patiInfo);
                    return;
                }
                //获取已经报到的体检单数
                int checkSum = list.Where(a => a.StateID == 1).ToList().Count;

                //需要进行签到操作
                if (oHelpModel.CheckUpSelfIsCheck)
                {
                    //获取没有签到的队列数据
                    List<Queue> isCheckList = list.Where(a => a.StateID == 0).ToList();
                    // Check-in mode: IsOpenSelfConfig is set from the help model, then each
                    // state-0 row goes through CheckIn in turn. Each result overwrites patiInfo's
                    // MsgType and message, so the kiosk shows the last row's outcome. A row that
                    // throws is logged and the loop continues with the next one.
                    if (isCheckList.Count > 0)
                    {
                        IsOpenSelfConfig = Convert.ToInt32(oHelpModel.IsOpenSelfConfig);
                        foreach (Queue q in isCheckList)
                        {
                            try
                            {
                                ReturnSelfModel m = CheckIn(q);
                                patiInfo.MsgType = m.IsSuccess ? 0 : 1;
                                patiInfo.Msg = m.Msg;
                            }
                            catch (Exception ex)
                            {
                                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                            }
                        }
                        // checkSum was counted before this check-in, so 0 means the patient had no
                        // state-1 row until now. Only in that case is a pending message record of
                        // type CheckSend written. It uses the first newly checked-in row's patient
                        // id and name and has IsSend 0.
                        if (checkSum==0)
                        {
                            NORTATRO.PELDEZA.Server.DAL.WeChatDAL.WeChatSendMsgDAL k=new NORTATRO.PELDEZA.Server.DAL.WeChatDAL.WeChatSendMsgDAL();
                            k.Insert(new NORTATRO.PELDEZA.Model.WeChat.DB.WeChatSendMsg{
                                 MsgType="CheckSend",
                                 IsSend=0,
                                 PatiID=isCheckList[0].PatiInfoID,
                                 PatiName=isCheckList[0].PatiInfoName
                            });
                        }
                        // Reloads the rows so that the states CheckIn just wrote are seen by the
                        // listing below. Without this reload, freshly checked-in departments would
                        // still show as state 0 and be left out.
                        list = GetQueue("All", patiID);
                    }
                }
                else
                {
                    // Query-only mode refuses to list anything until at least one row is already
                    // in state 1. A patient with only unchecked rows gets MsgType 1 and a prompt
                    // to check in first.
                    if (checkSum==0)
                    {
                        patiInfo.MsgType = 1;
                        patiInfo.Msg = "您还没有进行报到，请完成报到后再进行查询操作！";
                        OutJson = oJson.GetJSON(patiInfo);
                        return;
                    }
                }

                JumpBLL oJumpBLL = new JumpBLL();
                CheckUpItemInfoDAL oCheckUpItemInfoDAL = new CheckUpItemInfoDAL();
                //存放未检查的队列
                List<NORTATRO.PELDEZA.Model.CheckUpSelf.QueueInfo> waitInfoList = new List<NORTATRO.PELDEZA.Model.CheckUpSelf.QueueInfo>();
                //获取未检查的队列
                List<NORTATRO.PELDEZA.Model.Queue> NoCheckList = list.Where(a => a.StateID == 1).ToList();
                // Builds one entry per waiting (state-1) department. QueueSum is the number of
                // people ahead: GetWaitQueueSum counts the row itself, hence the minus one.
                // WaitTime takes that count as waitSum and the department's finished (state-6)
                // rows as its sample of treatment times.
                foreach (Queue q in NoCheckList)
                {
                    //队列赋值
                    NORTATRO.PELDEZA.Model.CheckUpSelf.QueueInfo queueInfo = new NORTATRO.PELDEZA.Model.CheckUpSelf.QueueInfo();
                    queueInfo.DepID = q.DepartmentID;
                    queueInfo.DepName = q.DepartmentName;
                    queueInfo.State = "未检(排队中)";

                    //报到到该科室报到队列排在前面的队列数
                    List<NORTATRO.PELDEZA.Model.Queue> NoCheckUpPeopleList = oJumpBLL.GetQueueList(q);
                    queueInfo.QueueSum = this.GetWaitQueueSum(NoCheckUpPeopleList.Where(a => a.StateID == 1).ToList(), q) - 1;
                    queueInfo.WaitTime = this.GetWaitTime(
                        q.DepartmentID,
                        q.IsOrdinary,
                        q.DoctorID,
                        q.RoomID,
                        q.PatiSex,
                        NoCheckUpPeopleList.Where(a => a.StateID == 6).ToList(),
                        //此科室前面时间人数
                        Convert.ToInt32(queueInfo.QueueSum));

                    // Exam items for this patient in this department. They are attached to the
                    // entry and also feed the fasting count and the patient's unchecked-item
                    // total.
                    List<NORTATRO.PELDEZA.Model.CheckUpSelf.ItemInfo> itemInfoList =
                    oCheckUpItemInfoDAL.GetItemInfo(q.PatiInfoID, q.DepartmentID);

                    queueInfo.itemInfo.AddRange(itemInfoList);
                    //获取空腹项目数量
                    int sum = itemInfoList.Where(a => a.IsBeforeMeal == 1).ToList().Count;
                    // A department with any fasting item is flagged, and its fasting items add to
                    // the patient's total. Example: 2 fasting items here and 1 in another
                    // department give BeforeMealItemSum 3. Flagged departments are later sorted
                    // first, then by shorter wait.
                    if (sum > 0)
                    {
                        queueInfo.IsBeforeMeal = 1;
                        //空腹项目总数增加
                        patiInfo.BeforeMealItemSum = patiInfo.BeforeMealItemSum + sum;
                    }
                    //将患者信息添加到待检查科室中并排序
                    waitInfoList.Add(queueInfo);
                    //响应对象总体检项目个数
                    patiInfo.UnCheckUpSum = patiInfo.UnCheckUpSum + itemInfoList.Count;
                }
                //插入排序后的队列
                patiInfo.Info.AddRange(waitInfoList.OrderByDescending(a => a.IsBeforeMeal).ThenBy(a => a.WaitTime));

                //获取已检查的队列
                List<NORTATRO.PELDEZA.Model.Queue> CheckList = list.Where(a => a.StateID == 6).ToList();
                // Finished departments are appended after the sorted waiting ones, in fetch order,
                // with queue and wait figures of 0. Their item counts add to CheckUpSum instead of
                // UnCheckUpSum.
                foreach (Queue q in CheckList)
                {
                    NORTATRO.PELDEZA.Model.CheckUpSelf.QueueInfo queueInfo = new NORTATRO.PELDEZA.Model.CheckUpSelf.QueueInfo();
                    queueInfo.DepID = q.DepartmentID;
                    queueInfo.DepName = q.DepartmentName;
                    queueInfo.State = "已检";
                    queueInfo.QueueSum = 0;
                    queueInfo.WaitTime = 0;
                    List<NORTATRO.PELDEZA.Model.CheckUpSelf.ItemInfo> itemInfoList = oCheckUpItemInfoDAL.GetItemInfo(q.PatiInfoID, q.DepartmentID);
                    queueInfo.itemInfo.AddRange(itemInfoList);
                    //队列检查个数添加
                    patiInfo.CheckUpSum = patiInfo.CheckUpSum + itemInfoList.Count;
                    //将患者信息添加到已检查科室中
                    patiInfo.Info.Add(queueInfo);
                }
                // Patient details come from the first row of the (possibly reloaded) list. Age
                // goes through Convert.ToInt32, so a non-numeric age string throws and the
                // response carries the error message, while a null age becomes 0.
                patiInfo.PatiName = list[0].PatiInfoName;
                patiInfo.PatiSex = list[0].PatiSex;
                patiInfo.PatiAge = Convert.ToInt32(list[0].age);
            }
            catch (Exception ex)
            {
                //写错误日志
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // Failures anywhere in the listing report MsgType 1 with a generic message.
                // Figures and departments already filled in stay in the serialized response.
                patiInfo.MsgType = 1;
                patiInfo.Msg = "出错了！请联系管理员后重试！";

            }
            OutJson = oJson.GetJSON(patiInfo);
            return;
        }

        /// <summary>
        /// 获取在此之前的呼叫数量
        /// </summary>
        /// <param name="queueList"></param>
        /// <param name="queue"></param>
        /// <returns></returns>
        private int GetWaitQueueSum(List<Queue> queueList, Queue queue)
        {
            try
            {
                int rInt = 0;
                if (queueList.Count > 0)
                {
                    // Rank among waiting rows has three parts. First, same-level rows with a
                    // smaller QueueNO. Second, same-level rows with an equal or larger QueueNO,
                    // counted in list order up to and including this queue. Third, every waiting
                    // row with a lower EmergencyLevel. Example: same level QueueNO 3, 5 (other), 5
                    // (self), 7 with self at 5, plus two rows at a lower level: 1 + 2 + 2 = 5, so
                    // the caller shows 4 ahead.
                    rInt = queueList.Where(a => a.EmergencyLevel == queue.EmergencyLevel && a.StateID == 1 && a.QueueNO < queue.QueueNO).ToList().Count;
                    List<Queue> q = queueList.Where(a => a.EmergencyLevel == queue.EmergencyLevel && a.StateID == 1 && a.QueueNO >= queue.QueueNO).ToList();
                    // Ties on QueueNO are broken by list order. If this queue is not in the list
                    // at all, every same-level row at or after its number is counted.
                    foreach (Queue item in q)
                    {
                        rInt += 1;
                        if (item.SerialNumber == queue.SerialNumber)
                        {
                            break;
                        }
                    }
                    rInt += queueList.Where(a => a.EmergencyLevel < queue.EmergencyLevel && a.StateID == 1).ToList().Count;
                }
                else
                {
                    // With no waiting rows the queue counts as first. The caller's minus one then
                    // gives 0 ahead, which makes GetWaitTime return the walk time.
                    rInt = 1;
                }
                return rInt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 等待时间计算方式
        /// </summary>
        /// <param name="DepID"></param>
        /// <param name="IsOrdinary"></param>
        /// <param name="DoctorID"></param>
        /// <param name="RoomID"></param>
        /// <param name="PatiSex"></param>
        /// <param name="queueList"></param>
        /// <param name="waitSum"></param>
        /// <returns></returns>
        private int GetWaitTime(string DepID, int? IsOrdinary, string DoctorID, string RoomID, string PatiSex, List<NORTATRO.PELDEZA.Model.Queue> queueList, int waitSum)
        {
            try
            {
                //没有人在等待，将单次检查前置时间取出来返回，为默认前置时间
                if (waitSum == 0)
                {
                    // waitSum is the number of people ahead. With nobody ahead, the department's
                    // configured walk time is returned directly, without any doctor count or
                    // treatment-time arithmetic.
                    return Config.PhayexamWalktime(DepID);
                }
                int sum = GetTreatmentDoctorSum(DepID, IsOrdinary, DoctorID, RoomID, PatiSex);
                // multipler is the number of treatment rounds before this patient. With no doctors
                // found it equals waitSum. With fewer doctors than people it is waitSum divided by
                // doctors, rounded up: 7 people and 3 doctors give 2 + 1 = 3. With at least as
                // many doctors as people it stays 1.
                int multipler = 1;
                if (sum == 0)
                {
                    multipler = waitSum;
                }
                else
                {
                    if (sum < waitSum)
                    {
                        //就诊医生个数小于前面人数，
                        multipler = waitSum / sum + ((waitSum % sum) > 0 ? 1 : 0);
                    }
                }
                // queueList holds the department's finished rows. Once there are more of them than
                // the configured threshold, their average TreatmentTime is written back as the
                // department time. Later calls that fall through to GetDepTreatmentTimeByDepId
                // then read this updated average.
                DepTreatmentTimeDAL dao = new DepTreatmentTimeDAL();
                //该科室前面呼叫的人数是否大于配置人数，大于则计算剩余时间
                if (queueList.Count > Config.PhyexamCallNOpenWaitTime(DepID))
                {
                    // Null times add nothing to the sum but still count in the divisor. Example:
                    // times 300, 360 and 420 give 1080 / 3 = 360, which is stored. With multipler
                    // 3 the result is 360 * 3 / 60 + 1 = 19. Integer division truncates, and the
                    // added 1 keeps every result at least 1.
                    int? sumTreatmentTime = queueList.Sum(a => a.TreatmentTime);
                    if (sumTreatmentTime==null)
                    {
                        return 1;
                    }
                    int itreatmentTime = (Convert.ToInt32(sumTreatmentTime)) / queueList.Count;
                    //修改科室看诊时间
                    dao.UpdateDepTreatmentTimeByDepId(DepID, itreatmentTime);
                    //平均看诊时间*剩余人数，最后转换为分钟，余数为多出来的30秒，凑一分钟
                    return (itreatmentTime * multipler / 60) + 1;
                }

                //根据科室id获取前置时间
                return (dao.GetDepTreatmentTimeByDepId(DepID) * multipler / 60) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取可看该科室的医生数
        /// </summary>
        /// <param name="DepID"></param>
        /// <param name="IsOrdinary"></param>
        /// <param name="DoctorID"></param>
        /// <param name="RoomID"></param>
        /// <param name="PatiSex"></param>
        /// <returns></returns>
        private int GetTreatmentDoctorSum(string DepID, int? IsOrdinary, string DoctorID,
            string RoomID, string PatiSex)
        {
            try
            {
                //读取决定实例化的Dao
                MRoomDAL dao = new MRoomDAL();
                //如果是专家意思是以DoctorID转诊，或者是以RoomId转诊，或者是队列没有转诊
                if (IsOrdinary == 0)
                {
                    //以医生转诊
                    if (string.IsNullOrEmpty(RoomID))
                    {
                        // Expert rows (IsOrdinary 0) count doctors by DoctorID when RoomID is
                        // empty, and by room otherwise. Both lookups take the department as well.
                        return dao.GetTreatmentDoctorSumByDoctorIDModelID(DepID, DoctorID);
                    }
                    else //以诊室转诊
                    {
                        return dao.GetTreatmentDoctorSumByRoomModelID(DepID, RoomID);
                    }
                }
                else if (Config.IsSexDiscrimination(DepID) == 0)//如果是普通，有并且不进行区分
                {
                    // All other rows, including IsOrdinary null, count by department. The model
                    // value passed is 3 when the department does not separate patients by sex;
                    // otherwise the sex check below picks 4 or 5.
                    return dao.GetTreatmentDoctorSumByDepModelID(DepID, 3);
                }
                else//如果是普通，但是要区分男女
                {
                    // Only the exact string 男 selects 4. Every other value, including null or an
                    // empty string, selects 5.
                    if (PatiSex == "男")
                    {
                        return dao.GetTreatmentDoctorSumByDepModelID(DepID, 4);
                    }
                    else
                    {
                        return dao.GetTreatmentDoctorSumByDepModelID(DepID, 5);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 导诊机
        /// <summary>
        /// 导诊机--报到
        /// </summary>
        /// <param name="jsonStr">入参</param>
        /// <param name="OutJson">出参</param>
        public void SelfCheckIn(string jsonStr, string HelpStr, out string OutJson)
        {
            ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                //辅助CLASS
                NORTATRO.PELDEZA.Model.BLL.HelpModel oHelpModel = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.BLL.HelpModel>(HelpStr);
                //初始化当前自助机是否开启默认配置
                IsOpenSelfConfig = Convert.ToInt32(oHelpModel.IsOpenSelfConfig);

                // jsonStr is the queue row itself. IsOpenSelfConfig has just been set from the
                // help model so that CheckIn and its numbering helpers read the matching settings
                // source.
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                rBackModel = CheckIn(queue);
                // Only a successful check-in is logged. It goes to the queue log with the patient
                // as operator and operation Check, and to the statistics table as a Checking
                // record with the current time.
                if (rBackModel.IsSuccess)
                {
                    //插入log
                    HelpModel helpModel = new HelpModel()
                    {
                        PatiInfoID = queue.PatiInfoID,
                        SerialNumber = queue.SerialNumber,
                        PatiName = queue.PatiInfoName,
                        DepartmentID = queue.DepartmentID,
                        DepartmentName = queue.DepartmentName,
                        RoomID = queue.RoomID,
                        RoomName = queue.RoomName,
                        DoctorID = queue.DoctorID,
                        DoctorName = queue.DoctorName,
                        OperationID = queue.PatiInfoID,
                        OperationName = queue.PatiInfoName,
                        OperationType = OperationType.Check.ToString()
                    };
                    oQueueLogInfoDAL.InsertQueueLogInfo(helpModel);
                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                    {
                        QueueOrderType = queue.QueueOrderType,
                        SerialNumber = queue.SerialNumber,
                        QueuePatiInfoID = queue.PatiInfoID,
                        PatiInfoName = queue.PatiInfoName,
                        CheckInTime = DateTime.Now,
                        DepartmentID = queue.DepartmentID,
                        DepartmentName = queue.DepartmentName,
                        RoomID = queue.RoomID,
                        RoomName = queue.RoomName,
                        DoctorID = queue.DoctorID,
                        DoctorName = queue.DoctorName,
                        QueueOperationType = "Checking",
                        ID = Guid.NewGuid().ToString(),
                        RecordingTime = DateTime.Now
                    });
                }
            }
            catch (Exception ex)
            {
                // Exceptions that CheckIn rethrows end here. The caller gets a generic failure
                // message and IsSuccess false.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                rBackModel.Msg = "患者报到失败，请联系管理员后重试！";
                rBackModel.IsSuccess = false;
            }

            OutJson = oJson.GetJSON(rBackModel);
            return;
        }


        /// <summary>
        /// 获取His服务器中的指定队列
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetHisBrbyserSerialNumber(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Server.DAL.QueueDAL oDAL = new QueueDAL();
            NORTATRO.PELDEZA.Model.Reslut rBackModel = new Reslut();
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                // The serial-number lookup's answer is returned in the Msg field of a plain result
                // object and also logged at warning level. On failure Msg stays unset and only the
                // error log has the details.
                rBackModel.Msg = oDAL.GetHisBrbyserSerialNumber(queue.SerialNumber);
                Log.Warn("查询得到返回窗口为:{0}", rBackModel.Msg);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
            return;
        }


        /// <summary>
        /// Return-visit check-in for one queue row passed in directly. It reads its limits from
        /// Config only, regardless of IsOpenSelfConfig. It rejects rows whose return window has
        /// expired and expert rows whose calling doctor has no login. Otherwise it re-queues the
        /// row as state 1 through JumpBLL.JumpAndUpdateQueue.
        /// </summary>
        public ReturnSelfModel interfaceTreatmentCheckIn(Queue queue)
        {
            ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                List<Queue> queueList = new List<Queue>();
                queueList.Add(queue);
                if (Config.AgainJumpIsCheckByMint(queueList[0].DepartmentID) == 1)
                {
                    // The row expires when TreatmentendTime plus the configured minutes lies
                    // before now. Example: treatment ended 09:00 with a 120-minute limit; at
                    // 11:30, 11:00 < 11:30, so the return visit is refused.
                    if (Convert.ToDateTime(queueList[0].TreatmentendTime).AddMinutes(Config.AgainJumpmint(queueList[0].DepartmentID)) < DateTime.Now)
                    {
                        rBackModel.Msg = "患者未在指定时间内前来复诊，已失效！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                }
                //判断就诊医生是否已登录，专家患者才进行这个操作
                if (queueList[0].IsOrdinary == 0)
                {
                    // Expert rows need at least one MRoom record for the row's CallDoctorID. Bound
                    // calling doctors are not considered here, unlike in TreatmentCheckIn.
                    MRoomDAL oMRoomDAL = new MRoomDAL();
                    List<MRoom> list = oMRoomDAL.GetListByDoctorId(queueList[0].CallDoctorID);
                    if (list.Count == 0)
                    {
                        rBackModel.Msg = "该患者的医生没有登录，请确认是否已经下班，如确认下班，该患者需要就诊，请对该患者进行转诊操作，使之能够正常完成就诊！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                }
                // sum counts successful updates. Success requires it to equal the list size, which
                // is 1 here because the list holds only the passed queue.
                int sum = 0;
                foreach (Queue q in queueList)
                {
                    JumpBLL oJumpBLL = new JumpBLL();
                    // State 1, today's ValidDate and the check-in time are set before the row is
                    // handed to JumpAndUpdateQueue, so the values are in place when it places and
                    // saves the row. SourceID is set to a fixed code and Note marks a return
                    // visit.
                    q.StateID = 1;
                    q.SourceID = "040100103";
                    q.Note = "复诊";
                    q.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    q.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (oJumpBLL.JumpAndUpdateQueue(OperationType.ReturnVisit, q))
                    {
                        sum++;
                    }

                    // A ReturnVisit statistics record is written on every pass of the loop, before
                    // success is decided. A failed update is therefore still recorded.
                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                    {
                        QueueOrderType = queue.QueueOrderType,
                        SerialNumber = queue.SerialNumber,
                        QueuePatiInfoID = queue.PatiInfoID,
                        PatiInfoName = queue.PatiInfoName,
                        ReturnVisitTime = DateTime.Now,
                        DepartmentID = queue.DepartmentID,
                        DepartmentName = queue.DepartmentName,
                        RoomID = queue.RoomID,
                        RoomName = queue.RoomName,
                        DoctorID = queue.DoctorID,
                        DoctorName = queue.DoctorName,
                        QueueOperationType = "ReturnVisit",
                        ID = Guid.NewGuid().ToString(),
                        RecordingTime = DateTime.Now
                    });
                };
                if (queueList.Count == sum)
                {
                    rBackModel.IsSuccess = true;
                    rBackModel.Msg = "患者复诊成功！";
                }
                else
                {
                    rBackModel.Msg = "患者复诊失败，请联系管理员后重试！";
                }
                if (rBackModel.IsSuccess)
                {
                    Log.Debug("患者卡号为：" + rBackModel.Info.CardNo + "复诊成功");
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                rBackModel.Msg = "复诊失败，请联系管理员后重试！";
            }
            return rBackModel;
        }

        /// <summary>
        /// 患者报到
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public ReturnSelfModel CheckIn(Queue queue)
        {
            NORTATRO.PELDEZA.Model.Self.ReturnSelfModel rBackModel = new ReturnSelfModel();

            try
            {
                //开启报到分诊时，专家队列分配到排队人数最少的医生或诊室
                if (queue.IsOrdinary == 0 && (IsOpenSelfConfig == 0 ? Config.CheckInIsDistributionQueue(queue.DepartmentID) : Config_Self.CheckInIsDistributionQueue(queue.DepartmentID)) == 1)
                {
                    // With check-in distribution on, an expert row is reassigned to the entry with
                    // the smallest QueueSum among the department's open rooms or doctors. Ties go
                    // to the first entry returned, because OrderBy is stable. An entry without a
                    // DoctorID changes only the room, otherwise only the doctor. No entries at all
                    // stops check-in with a message.
                    RoomDAL oRoomDAL = new RoomDAL();
                    List<PatientSumModel> roomModels = oRoomDAL.GetPatientSumByDepId(queue.DepartmentID);
                    if (roomModels.Count == 0)
                    {
                        rBackModel.Msg = "未有医生开诊请，医生开诊后再报到！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                    var newList0 = roomModels.OrderBy(a => a.QueueSum).ToList()[0];
                    if (newList0.DoctorID == null)
                    {
                        queue.RoomID = newList0.RoomID;
                        queue.RoomName = newList0.RoomName;
                    }
                    else
                    {
                        queue.DoctorID = newList0.DoctorID;
                        queue.DoctorName = newList0.DoctorName;
                    }
                }
                //开启历史表时，当前队列表中没有该队列则插入
                if (Config.OpenQueueHistoryTable(""))
                {
                    // With the history table on, a row missing from the current table is inserted
                    // first. This way it exists there before numbering and UpdateQueue write to
                    // it.
                    if (this.oQueueDAL.GetQueueBySerialNumber(queue.SerialNumber) == null)
                    {
                        this.oQueueDAL.InsertQueue(queue);
                    }
                }
                // The row is marked checked in before its group is fetched. These times use
                // DateTime.Now.ToString(), so their format follows the server culture, unlike the
                // fixed yyyy-MM-dd patterns used on the return-visit and pass paths.
                queue.StateID = 1;
                queue.CheckInTime = DateTime.Now.ToString();
                queue.ValidDate = DateTime.Now.ToString();
                //获取同一紧急级别的队列
                JumpBLL oJumpBLL = new JumpBLL();
                // The other rows of the same group at the same EmergencyLevel. Every numbering
                // mode below reads only this list, so rows at other levels never affect the new
                // number.
                List<NORTATRO.PELDEZA.Model.Queue> queueList = oJumpBLL.GetQueueList(queue).Where(a => a.EmergencyLevel == queue.EmergencyLevel).ToList();
                QueueDAL dao = new QueueDAL();
                // 获取科室的优先级
                int increaPri = Config.IncreasePriority(queue.DepartmentID);
                // 判断科室是否开启优先队列
                if (increaPri != 0)
                {
                    // A nonzero IncreasePriority setting runs FixedPriority for this department,
                    // room, doctor and order type before the number is chosen. queueList was
                    // already fetched above, so numbering uses the rows as they were before this
                    // call.
                    dao.FixedPriority(queue.DepartmentID, queue.RoomID, queue.DoctorID, queue.QueueOrderType);
                }
                //早到与正常、晚到分别处理
                if (Convert.ToDateTime(queue.AppointmentTime) > DateTime.Now)
                {
                    // An appointment still in the future takes the early path; otherwise the
                    // normal/late path. Convert.ToDateTime on a null string gives
                    // DateTime.MinValue, so a row without an appointment time always takes the
                    // late path.
                    rBackModel = CheckInGenerate(queue, queueList);
                }
                else
                {
                    rBackModel = CheckInLate(queue, queueList);
                }
            }
            catch (Exception e)
            {
                // Callers never see this message, because the exception is rethrown. SelfCheck and
                // RoomSelfCheck catch it per row, GetCheckUpSelfQueue per entry, and SelfCheckIn
                // for the whole request.
                rBackModel.Msg = "患者报到失败，请联系管理员后重试！";
                Log.Error(MethodBase.GetCurrentMethod().Name + "():出错了！请联系管理员后重试！" + Environment.NewLine + e.ToString());
                rBackModel.IsSuccess = false;
                throw e;
            }
            return rBackModel;
        }

        /// <summary>
        /// 患者报到(正常、晚到)
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private bool CheckInComplete(Queue queue, List<Queue> queueList)
        {
            try
            {
                //返回的结果集
                JumpHelpModel rBackModel = new JumpHelpModel();
                //获取跳转类
                JumpBLL oJumpBLL = new JumpBLL();
                //获取序列号的Model
                Serial sm = new Serial();
                // The department's numbering mode decides which fields get a number. Mode 0
                // appends after the waiting rows (QueueNO only). Mode 1 sets only a printed number
                // from the current time. Mode 2 does both. Mode 3 puts the appointment-time number
                // into both fields. Modes 4 and 5 continue from the largest stored Serial. Any
                // other value assigns nothing, but the row is still saved.
                switch (IsOpenSelfConfig == 0 ? Config.CheckInGenerateQueueNo(queue.DepartmentID) : Config_Self.CheckInGenerateQueueNo(queue.DepartmentID))
                {
                    case 0: queue.QueueNO = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                    case 1: queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case 2:
                        queue.QueueNO = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case 3:
                        string str = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        queue.QueueNO = Convert.ToInt32(str);
                        queue.PrintQueueNO = str;
                        break;
                    case 4://多就诊接口，获取缓存的叫号队列号的逻辑
                        // Mode 4 sets only the printed number: the largest stored Serial number
                        // plus one, so "12" becomes "13", or "1" when none exists. QueueNO keeps
                        // whatever value the row already had.
                        List<Serial> serialsm = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialsm != null && serialsm.Count != 0)
                        {
                            queue.PrintQueueNO = (Convert.ToInt32(serialsm[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.PrintQueueNO = "1";
                        }
                        sm.QueueNo = queue.PrintQueueNO;
                        break;
                    case 5://序列号在his中产生
                        // Mode 5 writes the same next Serial-based number into both QueueNO and
                        // the printed number. Example: a stored maximum of 12 gives QueueNO 13 and
                        // printed "13".
                        List<Serial> serialsm2 = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialsm2 != null && serialsm2.Count != 0)
                        {
                            queue.QueueNO = Convert.ToInt32(serialsm2[0].QueueNo) + 1;
                            queue.PrintQueueNO = (Convert.ToInt32(serialsm2[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.QueueNO = 1;
                            queue.PrintQueueNO = "1";
                        }
                        sm.QueueNo = queue.PrintQueueNO;
                        break;
                }

                //配置时才开启缓存
                if (!string.IsNullOrEmpty(sm.QueueNo))
                {
                    // Only modes 4 and 5 fill sm.QueueNo, so only they record a new Serial row for
                    // this department, room and doctor. The next GetMAXSerial call for that
                    // combination can then see it.
                    sm.SerialId = Guid.NewGuid().ToString();
                    sm.DepartmentID = queue.DepartmentID;
                    sm.Date = System.DateTime.Now;
                    sm.RoomID = queue.RoomID;
                    sm.DoctorID = queue.DoctorID;
                    sSerialDal.InsertSerial(sm);
                }

                // UpdateQueue's boolean is this method's result. CheckInGenerate and CheckInLate
                // report success only when it is true; a false leaves their message empty.
                QueueDAL dao = new QueueDAL();
                //更新数据库中的队列信息
                return dao.UpdateQueue(queue);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():出错了！请联系管理员后重试！" + Environment.NewLine + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// 当且仅当提前报到时调用
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private ReturnSelfModel CheckInGenerate(Queue queue, List<Queue> queueList)
        {
            try
            {
                ReturnSelfModel rBackModel = new ReturnSelfModel();
                // advanceMinutes is how long before the appointment an early check-in is allowed.
                // Example: appointment 10:00 with 30 minutes. At 09:40, 09:40 + 30 = 10:10 is
                // after 10:00, so the row is numbered as an early arrival. At 09:20, 09:50 is not,
                // and the message names 09:30 as the earliest time.
                int advanceMinutes = IsOpenSelfConfig == 0 ? Config.CheckInAdvanceTime(queue.DepartmentID) : Config_Self.CheckInAdvanceTime(queue.DepartmentID);
                //配置提前报到的时间
                if (advanceMinutes > 0)
                {
                    DateTime AppointmentTime = Convert.ToDateTime(queue.AppointmentTime);
                    //患者报到时间大于规定时间
                    if (DateTime.Now.AddMinutes(advanceMinutes) > AppointmentTime)
                    {
                        // Early rows are marked in Note and numbered by the early-arrival modes
                        // rather than the normal ones.
                        queue.Note = "早到患者";
                        if (CheckInGenerateComplete(queue, queueList))
                        {
                            rBackModel.IsSuccess = true;
                            rBackModel.Msg = "患者报到成功！";
                        }
                    }
                    else
                    {
                        rBackModel.IsSuccess = false;
                        rBackModel.Msg = "不能提前报到，请" + AppointmentTime.AddMinutes(-advanceMinutes).ToString() + "后再来报到！";
                    }
                }
                else//未配置提前报到的时间
                {
                    // With no early window configured, an early arrival is numbered exactly like
                    // an on-time one through CheckInComplete, and Note is left unchanged.
                    if (CheckInComplete(queue, queueList))
                    {
                        rBackModel.IsSuccess = true;
                        rBackModel.Msg = "患者报到成功！";
                    }
                }

                //获取在队列中的排序
                if (rBackModel.IsSuccess)
                {
                    // QueueSum is filled only on success, with the row's position from GetQueueNo;
                    // callers subtract one to show people ahead. On a failed update IsSuccess
                    // stays false and no message is set.
                    rBackModel.QueueSum = GetQueueNo(queue);
                }
                return rBackModel;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 提前报到
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private bool CheckInGenerateComplete(Queue queue, List<Queue> queueList)
        {
            try
            {
                JumpHelpModel rBackModel = new JumpHelpModel();
                Serial sm = new Serial();
                // Uses the same mode values as CheckInComplete, read from the early-arrival
                // setting. Modes 0 and 2 place the row through GetCheckInGenerateQueueNo, whose
                // result may list rows to renumber. Modes 1 to 3 here build the time-based number
                // from the appointment time, not from now.
                switch (IsOpenSelfConfig == 0 ? Config.ArriveEarlyCheckInGenerateQueueNo(queue.DepartmentID) : Config_Self.ArriveEarlyCheckInGenerateQueueNo(queue.DepartmentID))
                {
                    case 0:
                        rBackModel = this.GetCheckInGenerateQueueNo(queue, queueList);
                        queue.QueueNO = rBackModel.QueueNo;
                        break;
                    case 1:
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        break;
                    case 2:
                        rBackModel = this.GetCheckInGenerateQueueNo(queue, queueList);
                        queue.QueueNO = rBackModel.QueueNo;
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        break;
                    case 3:
                        string str = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        queue.QueueNO = Convert.ToInt32(str);
                        queue.PrintQueueNO = str;
                        break;
                    case 4://多就诊接口，获取缓存的叫号队列号的逻辑
                        List<Serial> serialsm = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialsm != null && serialsm.Count != 0)
                        {
                            queue.PrintQueueNO = (Convert.ToInt32(serialsm[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.PrintQueueNO = "1";
                        }
                        sm.QueueNo = queue.PrintQueueNO;
                        break;
                    case 5://序列号在his中产生
                        List<Serial> serialsm2 = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialsm2 != null && serialsm2.Count != 0)
                        {
                            queue.QueueNO = Convert.ToInt32(serialsm2[0].QueueNo) + 1;
                            queue.PrintQueueNO = (Convert.ToInt32(serialsm2[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.QueueNO = 1;
                            queue.PrintQueueNO = "1";
                        }
                        sm.QueueNo = queue.PrintQueueNO;
                        break;
                }
                // When the placement result lists rows in MoveQueueID, those rows are updated
                // through UpdateQueueNoByMoveQueueID before this row is saved. Only mode values 0
                // and 2 can fill that list.
                QueueDAL dao = new QueueDAL();
                //判断报名的MoveQueueID是否是0
                //如果大于0，则将其更改为另外一种类型的队列
                if (rBackModel.MoveQueueID.Count > 0)
                {
                    dao.UpdateQueueNoByMoveQueueID(rBackModel.MoveQueueID);
                }
                //配置时才开启缓存
                if (!string.IsNullOrEmpty(sm.QueueNo))
                {
                    sm.SerialId = Guid.NewGuid().ToString();
                    sm.DepartmentID = queue.DepartmentID;
                    sm.Date = System.DateTime.Now;
                    sm.RoomID = queue.RoomID;
                    sm.DoctorID = queue.DoctorID;
                    sSerialDal.InsertSerial(sm);
                }

                //更新数据库中的队列信息
                return dao.UpdateQueue(queue);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取提前报到的排序
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private JumpHelpModel GetCheckInGenerateQueueNo(Queue queue, List<Queue> queueList)
        {
            try
            {
                JumpHelpModel rBackModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                // Early-arrival placement: 0 and 2 append after the waiting (state-1) rows, and 1
                // inserts at the configured fixed position, whose result may carry moved rows. Any
                // other value returns a fresh JumpHelpModel, so the row gets that model's default
                // QueueNo.
                switch (IsOpenSelfConfig == 0 ? Config.CheckInAdvanceDescription(queue.DepartmentID) : Config_Self.CheckInAdvanceDescription(queue.DepartmentID))
                {
                    //顺排
                    case 0: rBackModel.QueueNo = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                    //插排
                    case 1: rBackModel = oJumpBLL.JumpFixed(queueList.Where(a => a.StateID == 1).ToList(),
                        IsOpenSelfConfig == 0 ? Config.CheckInAdvancJumpFixedPosition(queue.DepartmentID) : Config_Self.CheckInAdvancJumpFixedPosition(queue.DepartmentID));
                        break;
                    case 2: rBackModel.QueueNo = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                }
                return rBackModel;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 晚到
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private ReturnSelfModel CheckInLate(Queue queue, List<Queue> queueList)
        {
            try
            {
                ReturnSelfModel rBackModel = new ReturnSelfModel();
                // lateMinutes is the grace period after the appointment. Example: appointment
                // 10:00 with 15 minutes. At 10:20, 10:15 lies before now, so the row is a late
                // arrival. At 10:10 it is numbered normally by CheckInComplete.
                int lateMinutes = IsOpenSelfConfig == 0 ? Config.CheckInLateTime(queue.DepartmentID) : Config_Self.CheckInLateTime(queue.DepartmentID);
                //配置晚到的时间
                if (lateMinutes > 0)
                {
                    //大于规定晚到时间
                    if (Convert.ToDateTime(queue.AppointmentTime).AddMinutes(lateMinutes) < DateTime.Now)
                    {
                        // Late rows are marked in Note and numbered by the late-arrival modes,
                        // which can also set interval placement and LatestTime.
                        queue.Note = "迟到患者";
                        if (CheckInLateComplete(queue, queueList))
                        {
                            rBackModel.IsSuccess = true;
                            rBackModel.Msg = "患者报到成功！";
                        }
                    }
                    else//小于规定晚到时间
                    {
                        if (CheckInComplete(queue, queueList))
                        {
                            rBackModel.IsSuccess = true;
                            rBackModel.Msg = "患者报到成功！";
                        }
                    }
                }
                else//未配置晚到的时间
                {
                    // Without a grace period no one counts as late, even hours after the
                    // appointment. Every non-early row is numbered by CheckInComplete.
                    if (CheckInComplete(queue, queueList))
                    {
                        rBackModel.IsSuccess = true;
                        rBackModel.Msg = "患者报到成功！";
                    }
                }

                //获取在队列中的排序
                if (rBackModel.IsSuccess)
                {
                    rBackModel.QueueSum = GetQueueNo(queue);
                }
                return rBackModel;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 晚到
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private bool CheckInLateComplete(Queue queue, List<Queue> queueList)
        {
            try
            {
                JumpHelpModel rBackModel = new JumpHelpModel();
                Serial sm = new Serial();
                // Late-arrival numbering uses the same mode values; here modes 1 and 2 build the
                // printed number from the current time. Modes 0 and 2 also copy IsInterval from
                // the placement result. When interval placement was used, they switch SourceID to
                // a fixed code.
                switch (IsOpenSelfConfig == 0 ? Config.LateCheckInGenerateQueueNo(queue.DepartmentID) : Config_Self.LateCheckInGenerateQueueNo(queue.DepartmentID))
                {
                    case 0: rBackModel = this.GetCheckInLateQueueNo(queue, queueList);
                        queue.QueueNO = rBackModel.QueueNo;
                        queue.IsInterval = rBackModel.IsInterval;
                        if (queue.IsInterval == 1)
                        {
                            queue.SourceID = "040100112";
                        }
                        break;
                    case 1: queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case 2: rBackModel = this.GetCheckInLateQueueNo(queue, queueList);
                        queue.QueueNO = rBackModel.QueueNo;
                        queue.IsInterval = rBackModel.IsInterval;
                        if (queue.IsInterval == 1)
                        {
                            queue.SourceID = "040100112";
                        }
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case 3:
                        string str = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        queue.QueueNO = Convert.ToInt32(str);
                        queue.PrintQueueNO = str;
                        break;
                    case 4://多就诊接口，获取缓存的叫号队列号的逻辑
                        List<Serial> serialsm = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialsm != null && serialsm.Count != 0)
                        {
                            queue.PrintQueueNO = (Convert.ToInt32(serialsm[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.PrintQueueNO = "1";
                        }
                        sm.QueueNo = queue.PrintQueueNO;
                        break;
                    case 5://序列号在his中产生
                        List<Serial> serialsm2 = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialsm2 != null && serialsm2.Count != 0)
                        {
                            queue.QueueNO = Convert.ToInt32(serialsm2[0].QueueNo) + 1;
                            queue.PrintQueueNO = (Convert.ToInt32(serialsm2[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.QueueNO = 1;
                            queue.PrintQueueNO = "1";
                        }
                        sm.QueueNo = queue.PrintQueueNO;
                        break;
                }

                // Moved rows are updated first. LatestTime is then stamped with the late check-in
                // time in the fixed yyyy-MM-dd HH:mm:ss format, before the Serial record and the
                // final UpdateQueue.
                QueueDAL dao = new QueueDAL();
                //判断报名的MoveQueueID是否是0
                //如果大于0，则将其更改为另外一种类型的队列
                if (rBackModel.MoveQueueID.Count > 0)
                {
                    dao.UpdateQueueNoByMoveQueueID(rBackModel.MoveQueueID);
                }

                //记录晚到报到的时间
                queue.LatestTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                //配置时才开启缓存
                if (!string.IsNullOrEmpty(sm.QueueNo))
                {
                    sm.SerialId = Guid.NewGuid().ToString();
                    sm.DepartmentID = queue.DepartmentID;
                    sm.Date = System.DateTime.Now;
                    sm.RoomID = queue.RoomID;
                    sm.DoctorID = queue.DoctorID;
                    sSerialDal.InsertSerial(sm);
                }
                //更新数据库中的队列信息
                return dao.UpdateQueue(queue);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取晚到的排序
        /// </summary>
        /// <param name="queue"></param>
        /// <param name="queueList"></param>
        /// <returns></returns>
        private JumpHelpModel GetCheckInLateQueueNo(Queue queue, List<Queue> queueList)
        {
            try
            {
                JumpHelpModel rBackModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                // Late placement: 1 inserts at the configured late position, 2 appends after the
                // waiting rows, 3 calls JumpAllEnd on the whole group including non-waiting rows,
                // and 4 uses interval placement. A value of 0 or any other value returns the
                // default JumpHelpModel, so the row gets its default QueueNo and IsInterval.
                switch (IsOpenSelfConfig == 0 ? Config.CheckInLateDescription(queue.DepartmentID) : Config_Self.CheckInLateDescription(queue.DepartmentID))
                {
                    //插排
                    case 1: rBackModel = oJumpBLL.JumpFixed(queueList.Where(a => a.StateID == 1).ToList(),
                        IsOpenSelfConfig == 0 ? Config.CheckInLateJumpFixedPosition(queue.DepartmentID) : Config_Self.CheckInLateJumpFixedPosition(queue.DepartmentID));
                        break;
                    case 2: rBackModel.QueueNo = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                    //所有人往后顺
                    case 3: rBackModel.QueueNo = oJumpBLL.JumpAllEnd(queueList);
                        break;
                    //呼叫号间隔一定数量区间后，将报到队列按照经典间隔队列排序
                    case 4:
                        string Time = string.Empty;
                        // Interval placement reads its starting number and interval from Config
                        // even when IsOpenSelfConfig selects Config_Self. A non-empty time from
                        // IntervalJump replaces the row's RegDate. IsInterval 1 tells
                        // CheckInLateComplete to change SourceID.
                        rBackModel.QueueNo = oJumpBLL.IntervalJump(queueList,
                           Config.CheckInLateJumpBeginNo(queue.DepartmentID),
                            Config.CheckInLateJumpInterual(queue.DepartmentID), out Time);
                        rBackModel.IsInterval = 1;
                        if (!string.IsNullOrEmpty(Time))
                        {
                            queue.RegDate = Time;
                        }
                        break;
                }
                return rBackModel;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据时间生成队列号码
        /// </summary>
        /// <returns></returns>
        private int GetCheckInQueueNoByTime(DateTime time, Queue queue, List<Queue> queueList)
        {
            try
            {
                //排序号变量，默认值为0
                int QueueNo = 0;
                // The hour comes from the passed time, which callers set to now or to the
                // appointment time depending on the mode. Every mode counts only rows of the
                // passed group, and an unrecognized mode returns 0. Mode 1 builds hour plus four
                // digits: 14:40 with two rows between 140001 and 141000 gives 140003.
                int hour = time.Hour;
                //生成的序列号上下限值
                int beginNo = 0;
                int endNo = 0;
                // Mode 0 builds the hour, then 30 for minutes 30 to 59 or 00 for minutes 0 to 29,
                // then the count of rows already in that band plus one, padded to four digits.
                // Example: 14:40 with three rows between 14300001 and 14301000 gives 14300004.
                // Hours below 10 give one digit fewer: 09:10 with no rows gives 9000001.
                switch (IsOpenSelfConfig == 0 ? Config.CheckInGenerateQueueNoTime(queue.DepartmentID) : Config_Self.CheckInGenerateQueueNoTime(queue.DepartmentID))
                {
                    //按报到时间生成：小时 + 半小时标记(30或00) + 四位序号
                    case 0:
                        //获取报到时间点分钟数
                        int minuteNo = time.Minute;
                        //后30分钟中为30标记
                        if (minuteNo >= 30)
                        {
                            //序列号区间下限
                            beginNo = Convert.ToInt32(string.Format("{0}300001", hour));
                            //序列号区间上限
                            endNo = Convert.ToInt32(string.Format("{0}301000", hour)); ;
                            //在该区间已有数量上加1，补足四位
                            QueueNo = Convert.ToInt32(
                                string.Format("{0}30{1}",
                                hour,
                                (queueList.Where(a => a.QueueNO >= beginNo && a.QueueNO <= endNo).ToList().Count + 1)
                                .ToString().PadLeft(4, '0')
                                ));
                        }
                        else if (minuteNo < 30)//前30分钟为00标记
                        {
                            //序列号区间下限
                            beginNo = Convert.ToInt32(string.Format("{0}000001", hour));
                            //序列号区间上限
                            endNo = Convert.ToInt32(string.Format("{0}001000", hour)); ;
                            //在该区间已有数量上加1，补足四位
                            QueueNo = Convert.ToInt32(
                                string.Format("{0}00{1}",
                                hour,
                                (queueList.Where(a => a.QueueNO >= beginNo && a.QueueNO <= endNo).ToList().Count + 1)
                                .ToString().PadLeft(4, '0')
                                ));
                        }
                        break;
                    //格式数据根据报到时间，从hour0001开始 HOUR0001 HOUR0002
                    case 1:
                        //序列号区间下限
                        beginNo = Convert.ToInt32(string.Format("{0}0001", hour));
                        //序列号区间上限
                        endNo = Convert.ToInt32(string.Format("{0}1000", hour)); ;
                        //在该区间已有数量上加1，补足四位
                        QueueNo = Convert.ToInt32(
                            string.Format("{0}{1}",
                            hour,
                            (queueList.Where(a => a.QueueNO >= beginNo && a.QueueNO <= endNo).ToList().Count + 1)
                            .ToString().PadLeft(4, '0')
                            ));
                        break;
                    //没有已报到的队列则从1开始，否则取最大号加1
                    case 2:
                        //找出不包括0的队列
                        List<Queue> queues = queueList.Where(a => a.StateID != 0).ToList();
                        //获取该科室报到队列数
                        if (queues.Count == 0)
                        {
                            // Mode 2 starts at 1 while every row in the group is still state 0.
                            // Otherwise it takes the largest QueueNO in the whole group plus one,
                            // counting state-0 rows too. Example: QueueNO 4 in state 1 and 9 in
                            // state 0 give 10.
                            QueueNo = 1;
                        }
                        else
                        {
                            QueueNo = queueList.Max(a => a.QueueNO) + 1;
                        }
                        break;
                }
                //返回生成的序列号
                return QueueNo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 门诊治疗机

        /// <summary>
        /// Kiosk entry for a return visit. It parses the queue row, runs TreatmentCheckIn, then
        /// writes a ReturnVisit statistics record even when the check-in was refused. If
        /// TreatmentCheckIn throws, that record is skipped and the fresh model returns with only a
        /// failure message.
        /// </summary>
        public void SelfTreatmentCheckIn(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                rBackModel = TreatmentCheckIn(queue);
                //插入到记录统计表
                StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                {
                    QueueOrderType = queue.QueueOrderType,
                    SerialNumber = queue.SerialNumber,
                    QueuePatiInfoID = queue.PatiInfoID,
                    PatiInfoName = queue.PatiInfoName,
                    ReturnVisitTime = DateTime.Now,
                    DepartmentID = queue.DepartmentID,
                    DepartmentName = queue.DepartmentName,
                    RoomID = queue.RoomID,
                    RoomName = queue.RoomName,
                    DoctorID = queue.DoctorID,
                    DoctorName = queue.DoctorName,
                    QueueOperationType = "ReturnVisit",
                    ID = Guid.NewGuid().ToString(),
                    RecordingTime = DateTime.Now
                });
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                rBackModel.Msg = "复诊失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        /// <summary>
        /// Return-visit check-in used by the kiosk and by SelfCheck and RoomSelfCheck for state-6
        /// rows. Unlike interfaceTreatmentCheckIn, it honours IsOpenSelfConfig and lets a setting
        /// skip the login check. It also accepts a logged-in bound calling doctor, inserts missing
        /// rows when the history table is on, and runs FixedPriority after a successful re-queue.
        /// </summary>
        public ReturnSelfModel TreatmentCheckIn(Queue queue)
        {
            NORTATRO.PELDEZA.Model.Self.ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                if ((IsOpenSelfConfig == 0 ? Config.AgainJumpIsCheckByMint(queue.DepartmentID) : Config_Self.AgainJumpIsCheckByMint(queue.DepartmentID)) == 1)
                {
                    // TreatmentendTime plus the configured minutes must not lie before now. A null
                    // end time converts to DateTime.MinValue, so such a row always counts as
                    // expired while the check is on.
                    DateTime time = Convert.ToDateTime(queue.TreatmentendTime);

                    if (time.AddMinutes(IsOpenSelfConfig == 0 ? Config.AgainJumpmint(queue.DepartmentID) : Config_Self.AgainJumpmint(queue.DepartmentID)) < DateTime.Now)
                    {
                        rBackModel.Msg = "您未在指定时间内前来复诊，已失效！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                }
                //判断就诊医生是否已登录，专家患者才进行这个操作
                if (queue.IsOrdinary == 0 && (IsOpenSelfConfig == 0 ? !Config.NoLoginIsAgainJump(queue.DepartmentID) : !Config_Self.NoLoginIsAgainJump(queue.DepartmentID)))
                {
                    // The login check applies only to expert rows and is skipped when the
                    // department allows return visits without login. It passes if CallDoctorID has
                    // a login, or if any doctor bound to the row's DoctorID and RoomID through
                    // DoctorBingCall has one. sumnew totals those bound logins.
                    MRoomDAL oMRoomDAL = new MRoomDAL();
                    List<MRoom> list = oMRoomDAL.GetListByDoctorId(queue.CallDoctorID);
                    int sumnew = 0;
                    List<DoctorBingCall> docbingcalllist = new List<DoctorBingCall>();
                    DoctorBingCallDAL _DoctorBingCallDAL = new DoctorBingCallDAL();
                    docbingcalllist = _DoctorBingCallDAL.GetBingCallListByDoctorIDAndRoomID(queue.DoctorID, queue.RoomID);
                    if(docbingcalllist.Count>0)
                    {
                      foreach(DoctorBingCall d in docbingcalllist)
                      {
                         sumnew= sumnew+ oMRoomDAL.GetListByDoctorId(d.CallDoctorID).Count;
                      }
                    }
                    
                    if (list.Count == 0 && sumnew == 0)
                    {
                        rBackModel.Msg = "队列医生已下班，请前往护士分诊台请护士转诊！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                }

                //开启历史表时，当前队列表中没有该队列则插入
                if (Config.OpenQueueHistoryTable(""))
                {
                    if (this.oQueueDAL.GetQueueBySerialNumber(queue.SerialNumber) == null)
                    {
                        this.oQueueDAL.InsertQueue(queue);
                    }
                }

                JumpBLL oJumpBLL = new JumpBLL();
                queue.StateID = 1;
                queue.SourceID = "040100103";
                queue.Note = "复诊";
                queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // JumpAndUpdateQueue both places and saves the row, and its boolean decides
                // success. Only after success are FixedPriority run and the position fetched into
                // QueueSum.
                if (oJumpBLL.JumpAndUpdateQueue(OperationType.ReturnVisit, queue))
                {
                    QueueDAL dao = new QueueDAL();
                    // 获取科室的优先级
                    int increaPri = Config.IncreasePriority(queue.DepartmentID);
                    // 判断科室是否开启优先队列
                    if (increaPri != 0)
                    {
                        dao.FixedPriority(queue.DepartmentID, queue.RoomID, queue.DoctorID, queue.QueueOrderType);
                    }
                    rBackModel.IsSuccess = true;
                    rBackModel.Msg = "患者复诊成功！";
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "患者复诊失败，请联系管理员后重试！";
                }
                //获取在队列中的排序
                if (rBackModel.IsSuccess)
                {
                    rBackModel.QueueSum = GetQueueNo(queue);
                }
            }
            catch (Exception ex)
            {
                // The failure is set on the local model, but the exception is rethrown, so callers
                // receive the exception rather than this model.
                rBackModel.IsSuccess = false;
                rBackModel.Msg = "复诊失败，请联系管理员后重试！";
                throw ex;
            }
            return rBackModel;
        }

        #endregion

        #region 过诊归队
        /// <summary>
        /// Kiosk entry for rejoining the queue after a missed call. Errors from PassReturn become a
        /// generic message, with IsSuccess left at the model's default.
        /// </summary>
        public void SelfPassReturn(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                rBackModel = PassReturn(queue);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                rBackModel.Msg = "过诊归队失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        /// <summary>
        /// Re-queues a missed row. It sets state 1, a fixed SourceID code, the Note, today's date
        /// and the check-in time. JumpBLL.JumpAndUpdateQueue then places and saves it with
        /// OperationType.Pass. No time-window, login or history-table handling happens here.
        /// </summary>
        public ReturnSelfModel PassReturn(Queue queue)
        {
            NORTATRO.PELDEZA.Model.Self.ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                JumpBLL oJumpBLL = new JumpBLL();
                queue.StateID = 1;
                queue.SourceID = "040100108";
                queue.Note = "过诊归队";
                queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                if (oJumpBLL.JumpAndUpdateQueue(OperationType.Pass, queue))
                {
                    // 获取科室的优先级
                    QueueDAL dao = new QueueDAL();
                    int increaPri = Config.IncreasePriority(queue.DepartmentID);
                    // 判断科室是否开启优先队列
                    if (increaPri != 0)
                    {
                        dao.FixedPriority(queue.DepartmentID, queue.RoomID, queue.DoctorID, queue.QueueOrderType);
                    }
                    rBackModel.IsSuccess = true;
                    rBackModel.Msg = "过诊归队成功！";
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "过诊归队失败，请联系管理员后重试！";
                }
                if (rBackModel.IsSuccess)
                {
                    rBackModel.QueueSum = GetQueueNo(queue);
                }

            }
            catch (Exception ex)
            {
                // The failure is set on the local model and the exception is rethrown. SelfCheck
                // and RoomSelfCheck log it per row, and SelfPassReturn turns it into a message.
                rBackModel.IsSuccess = false;
                rBackModel.Msg = "过诊归队失败，请联系管理员后重试！";
                throw ex;
            }
            return rBackModel;
        }

        #endregion

        /// <summary>
        /// 获取前面需要排队的人数
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public int GetQueueSum(Queue queue)
        {
            try
            {
                // Counts the state-1 rows in the group JumpBLL.GetQueueList builds for the queue.
                // GetDoctorInfoByScheduleDepID calls this with a Queue that carries only
                // DepartmentID, DoctorID and IsOrdinary 0. Exceptions propagate to the caller.
                JumpBLL oJumpBLL = new JumpBLL();
                return oJumpBLL.GetQueueList(queue).Where(a => a.StateID == 1).ToList().Count;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取队列排序号，用于自助机和叫号器显示
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetSelfQueueNo(string jsonStr, out string OutJson)
        {
            // num stays 0 when parsing or the position lookup fails, so a 0 in the response can
            // also mean an error. The details are only in the log.
            int num = 0;
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                num = GetQueueNo(queue);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(num);
        }

        /// <summary>
        /// Position of the queue among the waiting rows. The queue is serialized to JSON, passed to
        /// QueueBLL.GetQueueQosition, and the JSON output is parsed back to an int. Callers
        /// subtract one to get the number of people ahead. Exceptions propagate.
        /// </summary>
        public int GetQueueNo(Queue queue)
        {
            try
            {
                QueueBLL oQueueBLL = new QueueBLL();
                string outJson = string.Empty;
                oQueueBLL.GetQueueQosition(oJson.GetJSON(queue), out outJson);
                return oJson.ParseFormByJson<int>(outJson);
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// Pharmacy check-in by card. The first matching state decides the response, checked in the
        /// order waiting (0), being prepared (1), called (5), finished (6). Waiting rows are
        /// checked in together; the other states only return a message. A list holding none of
        /// these states returns the empty model.
        /// </summary>
        public void PharmacySelfCheckIn(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.PharmacyCheckInModel rBackModle = new NORTATRO.PELDEZA.Model.Self.PharmacyCheckInModel();
            try
            {
                Param param = oJson.ParseFormByJson<Param>(jsonStr);
                QueueDAL queueDAL = new QueueDAL();
                // Prescription rows for the card. An empty list means there is nothing to check
                // in, and the patient is sent to the window for manual dispensing.
                List<Queue> list = queueDAL.GetPharmacySelfQueue(param.PatiInfoID);
                if (list.Count == 0)
                {
                    rBackModle.Msg = "卡号未查询到处方信息，请直接到窗口人工发药";
                    OutJson = oJson.GetJSON(rBackModle);
                    return;
                }
                List<Queue> waitList = list.Where(a => a.StateID == 0).ToList();
                if (waitList.Count > 0)
                {
                    // Automatic window assignment happens only when the first waiting row is an
                    // expert row with no RoomID. That single check decides for the whole waiting
                    // list.
                    if (waitList[0].IsOrdinary == 0 && waitList[0].RoomID == null)
                    {
                        RoomDAL roomDAL = new RoomDAL();
                        //仅获取药房中指定科室的可呼叫的队列
                        List<PatientSumModel> sumList = roomDAL.GetPharmacyPatientSumByDepId(waitList[0].DepartmentID);
                        if (sumList.Count == 0)
                        {
                            rBackModle.Msg = "没有可自动分配的窗口，请直接前往窗口处人工取药。";
                            OutJson = oJson.GetJSON(rBackModle);
                            return;
                        }
                        // The window with the smallest QueueSum wins, with ties going to the first
                        // returned. Every waiting row gets that room, loses its doctor and becomes
                        // state 1 with the current check-in time.
                        PatientSumModel room = sumList.OrderBy(a => a.QueueSum).ToList()[0];
                        foreach (Queue q in waitList)
                        {
                            q.RoomID = room.RoomID;
                            q.RoomName = room.RoomName;
                            q.DoctorID = null;
                            q.DoctorName = null;
                            q.StateID = 1;
                            q.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        // Rows are saved before the window lookup. A missing window record or a
                        // failed prescription update therefore leaves the rows checked in while
                        // the response reports failure.
                        if (Common.DB.ExecuteUpdate<Queue>("sql", waitList))
                        {
                            NORTATRO.PELDEZA.Server.DAL.PharmacySelf.PharmacySelfCheckInDAL dao = new DAL.PharmacySelf.PharmacySelfCheckInDAL();
                            NORTATRO.PELDEZA.Model.PharmacySelf.Window m = dao.GetWindow(room.RoomID);
                            if (m == null)
                            {
                                rBackModle.Msg = "在his数据库02Window表中没有根据" + room.RoomID + "找到相应的窗口号！";
                                OutJson = oJson.GetJSON(rBackModle);
                                return;
                            }
                            // Writes the card's window assignment using the machine, group and
                            // window numbers from the window record. The second argument is a
                            // fixed "0".
                            if (dao.Update04Prescription_mmz(param.PatiInfoID, "0", m.MachineNo, m.Group_No, m.Windows_No))
                            {
                                rBackModle.Msg = "签到成功！";
                                rBackModle.queue = waitList[0];
                                rBackModle.IsSuccess = true;
                                OutJson = oJson.GetJSON(rBackModle);
                                return;
                            }
                            else
                            {
                                rBackModle.Msg = "签到失败，更新04表时出现错误！";
                                OutJson = oJson.GetJSON(rBackModle);
                                return;
                            }
                        }
                        rBackModle.Msg = "签到失败，请联系管理员后重试！";
                        OutJson = oJson.GetJSON(rBackModle);
                        return;
                    }
                    // Rows that already have a room, or ordinary rows, are checked in as they are.
                    // Only the doctor is cleared and the state and time are set.
                    foreach (Queue q in waitList)
                    {
                        q.DoctorID = null;
                        q.DoctorName = null;
                        q.StateID = 1;
                        q.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (Common.DB.ExecuteUpdate<Queue>("sql", waitList))
                    {
                        rBackModle.Msg = "签到成功！";
                        rBackModle.queue = waitList[0];
                        rBackModle.IsSuccess = true;
                        OutJson = oJson.GetJSON(rBackModle);
                        return;
                    }
                    else
                    {
                        rBackModle.Msg = "签到失败，请联系管理员后重试！";
                        OutJson = oJson.GetJSON(rBackModle);
                        return;
                    }
                }

                // With no waiting rows, each message addresses the patient by the first matching
                // row's name and, where shown, its room.
                List<Queue> inputList = list.Where(a => a.StateID == 1).ToList();
                if (inputList.Count > 0)
                {
                    rBackModle.Msg = inputList[0].PatiInfoName + "先生(女士)您好，" + inputList[0].RoomName + "正在为您配药，请耐心等候！";
                    OutJson = oJson.GetJSON(rBackModle);
                    return;
                }

                List<Queue> callList = list.Where(a => a.StateID == 5).ToList();
                if (callList.Count > 0)
                {
                    rBackModle.Msg = callList[0].PatiInfoName + "先生(女士)您好，请前往" + callList[0].RoomName + "排队取药，谢谢！";
                    OutJson = oJson.GetJSON(rBackModle);
                    return;
                }

                List<Queue> OverList = list.Where(a => a.StateID == 6).ToList();
                if (OverList.Count > 0)
                {
                    rBackModle.Msg = OverList[0].PatiInfoName + "先生(女士)您好，您的药品已经发药完毕，如有疑问请联系窗口管理员！";
                    OutJson = oJson.GetJSON(rBackModle);
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // The exception text itself is returned in Msg, as well as being logged.
                rBackModle.Msg = MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
                rBackModle.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(rBackModle);
        }
        #region 三甲医院队列查询
        /// <summary>
        /// 自助机检查查询
        /// </summary>
        /// <param name="DeviceId">医生终端id</param>
        /// <param name="SerialNumber">队列序列号id</param>
        /// <returns>状态信息objec对象返回</returns>
        public ReturnSelfModel SelfCheck(string DeviceId, string SerialNumber)
        {
            ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                Queue queue = new Queue();
                QueueDAL dao = new QueueDAL();
                List<Queue> queues = new List<Queue>();
                // Rows are found by device id and serial number. When none are current and the
                // history table is on, the history rows are copied into the current table, so the
                // check-in steps below can update them there.
                queues = dao.GetRoomSelfQueueByDepartmentID(DeviceId, SerialNumber);
                if (Config.OpenQueueHistoryTable("") && queues.Count == 0)
                {
                    queues = dao.GetHistoryRoomSelfQueueByDepartmentID(DeviceId, SerialNumber);
                    dao.InsertQueueList(queues);
                }
                if (queues.Count > 0)
                {
                    //如果该科室限制报到，则进行提示
                    if (Config.AndroidCheckInLimitation(queues[0].DepartmentID) == "1")
                    {
                        // The check-in limitation setting is read from the first row's department
                        // only, and it blocks all rows in the request.
                        rBackModel.Msg = "报到失败,已限制报到了，请联系医护人员！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                    // Each row is handled by state. State 0 checks in. State 2 rejoins, or shows
                    // configured text when that is disabled. State 6 does a return visit, or shows
                    // text. State 1 only reports the position. B-type rows get the current shift
                    // number and skip states 5 and 6. Any other state adds a row with an empty
                    // message.
                    foreach (Queue q in queues)
                    {
                        //B类队列，stateid处于5，6状态时跳过
                        if (q.QueueOrderType == "B")
                        {
                            //设置当前班次
                            q.ShiftNo = Config.GetShiftNo();
                            if (q.StateID == 5 || q.StateID == 6)
                            {
                                continue;
                            }
                        }
                        ReturnSelfModel mm = new ReturnSelfModel();
                        // checkState is 1 only for rows that were in state 0 on arrival; every
                        // other row reports 2.
                        int state = 2;
                        try
                        {
                            //0状态为报到
                            if (q.StateID == 0)
                            {
                                state = 1;
                                // CheckIn uses IsOpenSelfConfig as this instance currently holds
                                // it. A failed check-in returns at once with its message and skips
                                // later rows, while rows already added stay in the model and in
                                // the database.
                                mm = CheckIn(q);
                                if (mm.IsSuccess)
                                {
                                    //插入到记录统计表
                                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                                    {
                                        QueueOrderType = q.QueueOrderType,
                                        SerialNumber = q.SerialNumber,
                                        QueuePatiInfoID = q.PatiInfoID,
                                        PatiInfoName = q.PatiInfoName,
                                        CheckInTime = DateTime.Now,
                                        DepartmentID = q.DepartmentID,
                                        DepartmentName = q.DepartmentName,
                                        RoomID = q.RoomID,
                                        RoomName = q.RoomName,
                                        DoctorID = q.DoctorID,
                                        DoctorName = q.DoctorName,
                                        QueueOperationType = "Checking",
                                        ID = Guid.NewGuid().ToString(),
                                        RecordingTime = DateTime.Now
                                    });
                                    // The configured text has {0} replaced by the number of people
                                    // ahead. Example: QueueSum 5 puts "4" into the message.
                                    mm.Msg = Config.CheckInFirstRegistration(q.DepartmentID).Replace("{0}", (mm.QueueSum - 1).ToString());
                                }
                                else
                                {
                                    rBackModel.IsSuccess = false;
                                    rBackModel.Msg = mm.Msg;
                                    return rBackModel;
                                }
                            }
                            else if (q.StateID == 2)//2状态为过号
                            {
                                if (Config.CheckInPass(q.DepartmentID) == "0")
                                {
                                    mm.Msg = Config.CheckInPassRegistration(q.DepartmentID);
                                }
                                else
                                {
                                    mm = PassReturn(q);
                                    //插入到记录统计表
                                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                                    {
                                        QueueOrderType = q.QueueOrderType,
                                        SerialNumber = q.SerialNumber,
                                        QueuePatiInfoID = q.PatiInfoID,
                                        PatiInfoName = q.PatiInfoName,
                                        PassNumberTime = DateTime.Now,
                                        DepartmentID = q.DepartmentID,
                                        DepartmentName = q.DepartmentName,
                                        RoomID = q.RoomID,
                                        RoomName = q.RoomName,
                                        DoctorID = q.DoctorID,
                                        DoctorName = q.DoctorName,
                                        QueueOperationType = "Pass",
                                        ID = Guid.NewGuid().ToString(),
                                        RecordingTime = DateTime.Now
                                    });
                                }
                            }
                            else if (q.StateID == 6)//6状态 复诊
                            {
                                if (Config.CheckInfuzhen(q.DepartmentID) == "0")
                                {
                                    mm.Msg = Config.CheckInfuzhenRegistration(q.DepartmentID);
                                }
                                else
                                {
                                    mm = TreatmentCheckIn(q);
                                    //插入到记录统计表
                                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                                    {
                                        QueueOrderType = q.QueueOrderType,
                                        SerialNumber = q.SerialNumber,
                                        QueuePatiInfoID = q.PatiInfoID,
                                        PatiInfoName = q.PatiInfoName,
                                        ReturnVisitTime = DateTime.Now,
                                        DepartmentID = q.DepartmentID,
                                        DepartmentName = q.DepartmentName,
                                        RoomID = q.RoomID,
                                        RoomName = q.RoomName,
                                        DoctorID = q.DoctorID,
                                        DoctorName = q.DoctorName,
                                        QueueOperationType = "ReturnVisit",
                                        ID = Guid.NewGuid().ToString(),
                                        RecordingTime = DateTime.Now
                                    });
                                }
                            }
                            else if (q.StateID == 1)
                            {
                                mm.QueueSum = GetQueueNo(q);
                                mm.Msg = Config.CheckInSecondRegistration(q.DepartmentID).Replace("{0}", (mm.QueueSum - 1).ToString());
                            }
                        }
                        catch (Exception oe)
                        {
                            // Per-row errors are logged at debug level and the row is still added.
                            // It then uses the defaults of mm for its message and position.
                            Log.Debug("RoomSelfCheck(Error):" + oe.ToString());
                        }
                        // State always reads as queueing, and the message doubles as the button
                        // text. QueueSum is counted after the row has been processed.
                        rBackModel.Rows.Add(new QueueRow()
                        {
                            queue = q,
                            QueueNo = mm.QueueSum - 1,
                            QueueSum = GetQueueSum(q),
                            State = "正在排队",
                            checkState = state,
                            BtnState = mm.Msg,
                            msg = mm.Msg,
                        });
                        // When the department's IncreasePriority is nonzero, FixedPriority runs
                        // again after each row, whether or not that row changed.
                        QueueDAL dao2 = new QueueDAL();
                        // 获取科室的优先级
                        int increaPri = Config.IncreasePriority(q.DepartmentID);
                        // 判断科室是否开启优先队列
                        if (increaPri != 0)
                        {
                            dao2.FixedPriority(q.DepartmentID, q.RoomID, q.DoctorID, q.QueueOrderType);
                        }
                    }
                    // Success is reported once every row has been processed, even if some rows
                    // threw and were only logged.
                    rBackModel.IsSuccess = true;
                }
                else
                {
                    rBackModel.Msg = "没有根据您的刷卡信息查询到挂号信息，请联系相关人员！";
                    rBackModel.IsSuccess = false;
                    return rBackModel;
                }
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                rBackModel.Msg = "出错了！请联系管理员后重试！";
                rBackModel.IsSuccess = false;
            }
            return rBackModel;
        }
        #endregion
        #region 刷卡队列查询
        /// <summary>
        /// 自动检查查询，为刷卡专用
        /// </summary>
        /// <param name="DeviceId">医生终端id</param>
        /// <param name="CardNo">刷卡队列信息</param>
        /// <returns>返回状态信息的object对象</returns>
        public ReturnSelfModel RoomSelfCheck(string DeviceId, string CardNo)
        {
            ReturnSelfModel rBackModel = new ReturnSelfModel();
            try
            {
                string patiID = string.Empty;
                //合并付费卡，将patiId处理为多个
                if (Config.IsOpenCardViewCheckIn() == 1)
                {
                    // With card merging on, the card is mapped to patient ids and only the first
                    // is used. No mapping ends the request with a message.
                    Search_Data_exchange_pati_DAL search_Data_Exchange_Pati_DAL = new Search_Data_exchange_pati_DAL();
                    List<Search_Data_exchange_pati> search_ExchangeList_Datas = search_Data_Exchange_Pati_DAL.GetPatiID(CardNo);
                    if (search_ExchangeList_Datas.Count == 0)
                    {
                        rBackModel.Msg = "签到未成功，未查到您的挂号信息，请核实挂号信息或咨询导医！";
                        rBackModel.IsSuccess = false;
                        return rBackModel;
                    }
                    patiID = search_ExchangeList_Datas[0].PatiID;
                }
                else
                {
                    patiID = CardNo;
                }

                Queue queue = new Queue();
                QueueDAL dao = new QueueDAL();
                List<Queue> queues = new List<Queue>();
                // A shift setting other than 1 passes the current shift number; a setting of 1
                // passes "-1". The same choice is repeated for the history query.
                if (Config.GetIsEnabledShift("") != 1)
                {
                    queues = dao.GetRoomSelfQueue(DeviceId, patiID, Config.GetShiftNo());
                }
                else
                {
                    queues = dao.GetRoomSelfQueue(DeviceId, patiID, "-1");
                }
                // History rows are consulted only when no current rows exist. They are merged and
                // deduplicated by SerialNumber but, unlike in SelfCheck, not copied into the
                // current table. CheckIn and TreatmentCheckIn insert such rows themselves when
                // they are missing; PassReturn does not.
                if (Config.OpenQueueHistoryTable("") && queues.Count == 0)
                {
                    List<Queue> queues2 = new List<Queue>();
                    if (Config.GetIsEnabledShift("") != 1)
                    {
                        queues2 = dao.GetHistoryRoomSelfQueue(DeviceId, patiID, Config.GetShiftNo());
                    }
                    else
                    {
                        queues2 = dao.GetHistoryRoomSelfQueue(DeviceId, patiID, "-1");
                    }
                    if (queues2 != null)
                    {
                        queues.AddRange(queues2);
                    }
                    queues = queues.GroupBy(a => a.SerialNumber).Select(a => a.First()).ToList();
                }
                if (queues.Count > 0)
                {
                    // Same per-row handling as SelfCheck, without the limitation check and without
                    // the B-type shift and skip. Here the state-0 message is built before the
                    // statistics record is written.
                    foreach (Queue q in queues)
                    {
                        ReturnSelfModel mm = new ReturnSelfModel();
                        int state = 2;
                        try
                        {
                            //0状态为报到
                            if (q.StateID == 0)
                            {
                                state = 1;
                                mm = CheckIn(q);
                                // A failed check-in returns immediately. Rows processed earlier
                                // keep their database changes, and their entries stay in the
                                // model.
                                if (!mm.IsSuccess)
                                {
                                    rBackModel.IsSuccess = false;
                                    rBackModel.Msg = mm.Msg;
                                    return rBackModel;
                                }
                                mm.Msg = Config.CheckInFirstRegistration(q.DepartmentID).Replace("{0}", (mm.QueueSum - 1).ToString());
                                //插入到记录统计表
                                StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                                {
                                    QueueOrderType = q.QueueOrderType,
                                    SerialNumber = q.SerialNumber,
                                    QueuePatiInfoID = q.PatiInfoID,
                                    PatiInfoName = q.PatiInfoName,
                                    CheckInTime = DateTime.Now,
                                    DepartmentID = q.DepartmentID,
                                    DepartmentName = q.DepartmentName,
                                    RoomID = q.RoomID,
                                    RoomName = q.RoomName,
                                    DoctorID = q.DoctorID,
                                    DoctorName = q.DoctorName,
                                    QueueOperationType = "Checking",
                                    ID = Guid.NewGuid().ToString(),
                                    RecordingTime = DateTime.Now
                                });
                            }
                            else if (q.StateID == 2)//2状态为过号
                            {
                                if (Config.CheckInPass(q.DepartmentID) == "0")
                                {
                                    mm.Msg = Config.CheckInPassRegistration(q.DepartmentID);
                                }
                                else
                                {
                                    mm = PassReturn(q);
                                    //插入到记录统计表
                                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                                    {
                                        QueueOrderType = q.QueueOrderType,
                                        SerialNumber = q.SerialNumber,
                                        QueuePatiInfoID = q.PatiInfoID,
                                        PatiInfoName = q.PatiInfoName,
                                        PassNumberTime = DateTime.Now,
                                        DepartmentID = q.DepartmentID,
                                        DepartmentName = q.DepartmentName,
                                        RoomID = q.RoomID,
                                        RoomName = q.RoomName,
                                        DoctorID = q.DoctorID,
                                        DoctorName = q.DoctorName,
                                        QueueOperationType = "Pass",
                                        ID = Guid.NewGuid().ToString(),
                                        RecordingTime = DateTime.Now
                                    });
                                }
                            }
                            else if (q.StateID == 6)//6状态 复诊
                            {
                                if (Config.CheckInfuzhen(q.DepartmentID) == "0")
                                {
                                    mm.Msg = Config.CheckInfuzhenRegistration(q.DepartmentID);
                                }
                                else
                                {
                                    mm = TreatmentCheckIn(q);
                                    //插入到记录统计表
                                    StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue
                                    {
                                        QueueOrderType = q.QueueOrderType,
                                        SerialNumber = q.SerialNumber,
                                        QueuePatiInfoID = q.PatiInfoID,
                                        PatiInfoName = q.PatiInfoName,
                                        ReturnVisitTime = DateTime.Now,
                                        DepartmentID = q.DepartmentID,
                                        DepartmentName = q.DepartmentName,
                                        RoomID = q.RoomID,
                                        RoomName = q.RoomName,
                                        DoctorID = q.DoctorID,
                                        DoctorName = q.DoctorName,
                                        QueueOperationType = "ReturnVisit",
                                        ID = Guid.NewGuid().ToString(),
                                        RecordingTime = DateTime.Now
                                    });
                                }
                            }
                            else if (q.StateID == 1)
                            {
                                mm.QueueSum = GetQueueNo(q);
                                mm.Msg = Config.CheckInSecondRegistration(q.DepartmentID).Replace("{0}", (mm.QueueSum - 1).ToString());
                            }
                        }
                        catch (Exception oe)
                        {
                            Log.Debug("RoomSelfCheck(Error):" + oe.ToString());
                        }
                        rBackModel.Rows.Add(new QueueRow()
                        {
                            queue = q,
                            QueueNo = mm.QueueSum - 1,
                            QueueSum = GetQueueSum(q),
                            State = "正在排队",
                            checkState = state,
                            BtnState = mm.Msg,
                            msg = mm.Msg,
                        });
                        QueueDAL dao2 = new QueueDAL();
                        // 获取科室的优先级
                        int increaPri = Config.IncreasePriority(q.DepartmentID);
                        // 判断科室是否开启优先队列
                        if (increaPri != 0)
                        {
                            dao2.FixedPriority(q.DepartmentID, q.RoomID, q.DoctorID, q.QueueOrderType);
                        }
                    }
                    rBackModel.IsSuccess = true;
                }
                else
                {
                    rBackModel.Msg = "没有根据您的刷卡信息查询到挂号信息，请联系相关人员！";
                    rBackModel.IsSuccess = false;
                    return rBackModel;
                }
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                rBackModel.Msg = "出错了！请联系管理员后重试！";
                rBackModel.IsSuccess = false;
            }
            return rBackModel;
        }
        #endregion

        #region 第三代设备修改方式窗口
        /// <summary>
        /// 获取门诊室等待人数
        /// </summary>
        /// <param name="jsonStr">入参DepartmentID，RoomID, DoctorID</param>
        /// <param name="OutJson">出参Model.Self.TakeNumberModel</param>
        public void GetWaitPersonNumber(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                // The waiting count (state 1) is chosen by the most specific id given: DoctorID
                // first, then RoomID, else the department's ordinary queue. On error the model is
                // returned with its defaults and no message.
                Param p = oJson.ParseFormByJson<Param>(jsonStr);
                string DepartmentID = p.DepartmentID;
                string DoctorID = p.DoctorID;
                string RoomID = p.RoomID;
                NORTATRO.PELDEZA.Server.DAL.QueueDAL dao = new QueueDAL();
                int tempQueueSum = 0;
                if (!string.IsNullOrEmpty(DoctorID))
                { //通过医生查找等候病人队列
                    tempQueueSum = dao.GetQueueCountByDepIdAndDoctorId(DoctorID, DepartmentID, 1);
                }
                else if (!string.IsNullOrEmpty(RoomID))
                { //通过门诊室查找等候病人队列
                    tempQueueSum = dao.GetQueueCountByDepIdAndRoomId(RoomID, DepartmentID, 1);
                }
                else
                { //普通号
                    tempQueueSum = dao.GetOrdinaryQueueCountByDepId(DepartmentID, 1);
                }
                rBackModel.QueueSum = tempQueueSum;
                rBackModel.IsSuccess = true;
                rBackModel.Msg = "";
            }
            catch (Exception ex)
            {
                Log.Error("服务端自助机取号函数发生异常：" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        #region 普通取号方法
        /// <summary>
        /// 取号
        /// </summary>
        /// <param name="jsonStr">入参DepartmentID，TakeTypeName:
        ///                          TakeTypeName是科室类型以H为血常规，以U为心电图。和电子班牌zero计算方式一致</param>
        /// <param name="OutJson"></param>
        public void TakeDepNumber(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                // p.queue.Note is the caller's identifier that prevents repeat takes. A missing
                // queue object throws, and the exception text is returned in Msg.
                Param p = oJson.ParseFormByJson<Param>(jsonStr);
                string DepartmentID = p.DepartmentID;
                string TakeTypeName = p.TakeTypeName;
                string Note = p.queue.Note;
                NORTATRO.PELDEZA.Server.DAL.QueueDAL dao = new QueueDAL();
                //检查是否取过号
                Queue tempQueue = null;
                // A null or empty Note skips the repeat check, so such requests always get a new
                // number. Otherwise GetQueueByNote looks for an existing row with this Note, given
                // the department's NumberTakingMachineTime setting.
                if (!string.IsNullOrEmpty(Note))
                {
                    tempQueue = dao.GetQueueByNote(Note, NORTATRO.PELDEZA.Server.Common.Config.NumberTakingMachineTime(DepartmentID));
                }
                //如果已经取过号，则不再生成新的队列。
                if (tempQueue == null)
                {
                    //限制线程的并发性，使取号操作的线程只能有一个访问。
                    if (System.Threading.Monitor.TryEnter(_LockTakeDepNumber, 3000))
                    {
                        // Inside the lock the method reads the department's ordinary rows, picks
                        // the next number and inserts it, so two requests in this process cannot
                        // get the same number. TryEnter waits at most 3000 ms. On timeout the
                        // request fails with a retry message and nothing is inserted.
                        List<Queue> tempList = dao.GetOrdinaryQueueByDepId(DepartmentID);
                        Queue tempQueue2 = new Queue();
                        // The department's first number is 1, shown as TakeTypeName followed by 1,
                        // e.g. "P1" for prefix P. The printed number also serves as the patient id
                        // and name.
                        if (tempList.Count == 0)  //如果该科没有取过号，创建新的队列，从该科最大号加1开始。
                        {
                            tempQueue2 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                //病历号直接显示为 名称+排队号
                                PatiInfoID = TakeTypeName + "1",
                                PatiInfoName = TakeTypeName + "1",
                                QueueOrderType = "A",
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + "1",
                                QueueNO = 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = 1,//Self
                                DepartmentID = DepartmentID,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                            };
                            rBackModel.QueueSum = 0;
                        }
                        else
                        {
                            // The next number is the largest QueueNO plus one: rows 1, 2 and 5
                            // give 6, shown as "P6". QueueSum counts the rows still waiting in
                            // state 1.
                            int maxNum = tempList.Max(a => a.QueueNO); ;    //排序队列好最大数
                            tempQueue2 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                //病历号直接显示为 名称+排队号
                                PatiInfoID = TakeTypeName + (maxNum + 1).ToString(),
                                PatiInfoName = TakeTypeName + (maxNum + 1).ToString(),
                                QueueOrderType = "A",
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + (maxNum + 1).ToString(),
                                QueueNO = maxNum + 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = 1,
                                DepartmentID = DepartmentID,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                            };
                            //等待人数  
                            rBackModel.QueueSum = tempList.Where(a => a.StateID == 1).ToList().Count;
                        }
                        // An empty Note is replaced by the new QueueID, so the row carries a Note
                        // for later repeat checks. A null Note stays null.
                        if (tempQueue2.Note == "")
                        {
                            tempQueue2.Note = tempQueue2.QueueID;
                        }
                        dao.InsertQueue(tempQueue2);
                        rBackModel.queue = tempQueue2;
                        rBackModel.IsSuccess = true;
                        rBackModel.Msg = "";
                        //取号完成,释放锁使其他线程进入
                        System.Threading.Monitor.Exit(_LockTakeDepNumber);
                    }
                    else
                    {
                        rBackModel.IsSuccess = false;
                        rBackModel.Msg = "操作超时，请稍后再操作！";
                    }
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "您已取号，每个号码一天只能取一个号码！！！";
                }
            }
            catch (Exception ex)
            {
                //确保出错情况下，线程也结束
                if (System.Threading.Monitor.IsEntered(_LockTakeDepNumber))
                    System.Threading.Monitor.Exit(_LockTakeDepNumber);
                // After the lock is released if this thread holds it, the full exception text is
                // returned in Msg and also logged.
                rBackModel.IsSuccess = false;
                rBackModel.Msg = ex.ToString();
                Log.Error("服务端自助机取号函数发生异常：" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
        }
        #endregion


        /// <summary>
        /// 按医生/诊室/普通队列取号
        /// </summary>
        /// <param name="jsonStr">入参DepartmentID，TakeTypeName:
        ///                          TakeTypeName是科室类型以H为血常规，以U为心电图。和电子班牌zero计算方式一致</param>
        /// <param name="OutJson"></param>
        public void TakeDepNumber4ByOrdinary_Room(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                Queue tempQueue = null;
                List<Queue> tempQueue2 = null;
                // Differs from TakeDepNumber in two ways. The number can belong to a doctor, a
                // room or the department's ordinary queue. The row can also carry the real card
                // number and name.
                Param p = oJson.ParseFormByJson<Param>(jsonStr);
                string DepartmentID = p.DepartmentID;
                string TakeTypeName = p.TakeTypeName;
                string Note = p.queue.Note;
                string DoctorID = p.DoctorID;
                string RoomID = p.RoomID;
                string PatiInfoID = p.queue.PatiInfoID;
                string PatiInfoName = p.queue.PatiInfoName;
                List<Employee> e1 = new List<Employee>();
                Department d = new Department();
                Room r = new Room();
                QueueDAL dao = new QueueDAL();
                //多卡合并，通过卡号匹配姓名
                if (Config.IsOpenCardViewCheckIn() == 1)
                {
                    //卡号不为空时查询姓名
                    if (PatiInfoID != "")
                    {
                        // With card merging on, a non-empty card number must be known. Its first
                        // mapped name replaces the name sent in the request.
                        Search_Data_exchange_pati_DAL dataDAL = new Search_Data_exchange_pati_DAL();
                        List<Search_Data_exchange_pati> search_ExchangeList_Datas = dataDAL.GetPatiID(PatiInfoID);
                        if (search_ExchangeList_Datas.Count == 0)
                        {
                            rBackModel.Msg = "卡号不存在，请联系his提供卡号信息！";
                            rBackModel.IsSuccess = false;
                            OutJson = oJson.GetJSON(rBackModel);
                            return;
                        }
                        else
                        {
                            string _patiName = search_ExchangeList_Datas[0].PatiName;
                            PatiInfoName = _patiName;
                        }
                    }
                }
                //检查是否取过号
                if (!string.IsNullOrEmpty(Note))
                {
                    // The same Note repeat check as in TakeDepNumber. A null or empty Note always
                    // gets a new number.
                    tempQueue = dao.GetQueueByNote(Note, NORTATRO.PELDEZA.Server.Common.Config.NumberTakingMachineTime(DepartmentID));
                }
                //获取医生信息
                if (!string.IsNullOrEmpty(DoctorID))
                {
                    // Doctor, room and department details are looked up before the lock is taken.
                    // They only supply names for the new row.
                    e1 = employeeDal.GetDoctorByDoctorId(DoctorID);
                }
                //获取诊室信息
                if (!string.IsNullOrEmpty(RoomID))
                {
                    r = roomDAL.GetByRoomId(RoomID);
                }
                if (!string.IsNullOrEmpty(DepartmentID))
                {
                    d = departmentDAL.GetBydeptId(DepartmentID);
                }
                if (tempQueue == null)
                {
                    //限制线程的并发性，使取号操作的线程只能有一个访问。
                    if (System.Threading.Monitor.TryEnter(_LockTakeDepNumber4ByOrdinary_Room, 3000))
                    {
                        //获取医生诊室的队列
                        if (!string.IsNullOrEmpty(DoctorID))
                            tempQueue2 = dao.GetQueueByDoctorID(DoctorID, DepartmentID);
                        else if (!string.IsNullOrEmpty(RoomID))
                            tempQueue2 = dao.GetQueueByRoomID(RoomID, DepartmentID);
                        else
                        {
                            //获取该科室的普通队列
                            tempQueue2 = dao.GetOrdinaryQueueByDepId(DepartmentID);
                        }
                        // The number series is chosen by DoctorID, then RoomID, else the ordinary
                        // queue. The next number follows the maximum of the chosen series only.
                        Queue tempQueue3 = new Queue();
                        // A row is expert (IsOrdinary 0, 专家号) when a DoctorID or RoomID is given,
                        // otherwise ordinary. Card id and name fall back to the printed number
                        // when not supplied: prefix P with no card gives patient id "P1".
                        if (tempQueue2.Count == 0)  //如果该科没有取过号，创建新的队列，从该科最大号加1开始。
                        {
                            //创建医生/诊室队列，数字为1开始
                            tempQueue3 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                //未传卡号时以 名称+排队号 作为病历号
                                PatiInfoID = string.IsNullOrEmpty(PatiInfoID) ? TakeTypeName + 1.ToString() : PatiInfoID,
                                //未传姓名时以 名称+排队号 作为姓名
                                PatiInfoName = string.IsNullOrEmpty(PatiInfoName) ? TakeTypeName + 1.ToString() : PatiInfoName,
                                QueueOrderType = "A",
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + 1.ToString(),
                                QueueNO = 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? 0 : 1,
                                DepartmentID = DepartmentID,
                                DepartmentName = d != null ? d.DepartmentName : null,
                                RoomID = RoomID,
                                RoomName = r != null ? r.RoomName : null,
                                DoctorID = DoctorID,
                                DoctorName = e1.Count > 0 ? e1[0].DoctorName : null,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? "专家号" : "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                            };
                            rBackModel.QueueSum = 0;
                        }
                        else
                        {
                            // maxNum is taken over the chosen series only, and QueueSum counts
                            // that series' waiting rows. The card id and name fall back to the
                            // printed number as in the first-number branch.
                            int maxNum = tempQueue2.Max(a => a.QueueNO);    //队列最大数
                                                                            //创建医生/诊室队列，数字在原有基础上加1
                            tempQueue3 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                //未传卡号时以 名称+排队号 作为病历号
                                PatiInfoID = string.IsNullOrEmpty(PatiInfoID) ? TakeTypeName + (maxNum + 1).ToString() : PatiInfoID,
                                //未传姓名时以 名称+排队号 作为姓名
                                PatiInfoName = string.IsNullOrEmpty(PatiInfoName) ? TakeTypeName + (maxNum + 1).ToString() : PatiInfoName,
                                QueueOrderType = "A",
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + (maxNum + 1).ToString(),
                                QueueNO = maxNum + 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? 0 : 1,
                                DepartmentID = DepartmentID,
                                DepartmentName = d != null ? d.DepartmentName : null,
                                RoomID = RoomID,
                                RoomName = r != null ? r.RoomName : null,
                                DoctorID = DoctorID,
                                DoctorName = e1.Count > 0 ? e1[0].DoctorName : null,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? "专家号" : "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                            };
                            rBackModel.QueueSum = tempQueue2.Where(a => a.StateID == 1).ToList().Count;   //前面队列数
                        }
                        dao.InsertQueue(tempQueue3);
                        rBackModel.queue = tempQueue3;
                        rBackModel.IsSuccess = true;
                        rBackModel.Msg = "";
                        //取号完成,释放锁使其他线程进入
                        System.Threading.Monitor.Exit(_LockTakeDepNumber4ByOrdinary_Room);
                    }
                    else
                    {
                        rBackModel.IsSuccess = false;
                        rBackModel.Msg = "操作超时，请稍后再操作！";
                    }
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "您已取号，每个号码一天只能取一个号码！！！";
                }
            }
            catch (Exception ex)
            {
                //确保出错情况下，线程也结束
                if (System.Threading.Monitor.IsEntered(_LockTakeDepNumber4ByOrdinary_Room))
                    System.Threading.Monitor.Exit(_LockTakeDepNumber4ByOrdinary_Room);
                rBackModel.IsSuccess = false;
                rBackModel.Msg = ex.ToString();
                Log.Error("服务端自助机取号函数发生异常：" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        /// <summary>
        /// 门诊队列取号方式
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void TakeDepNumber4Clinic(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                Queue tempQueue = null;
                List<Queue> tempQueue2 = null;
                // Same flow as TakeDepNumber4ByOrdinary_Room but without the card lookup. The
                // order type comes from the department's DepartmentType, and ShiftNo is fixed at
                // "-1".
                Param p = oJson.ParseFormByJson<Param>(jsonStr);
                string DepartmentID = p.DepartmentID;
                string TakeTypeName = p.TakeTypeName;
                string Note = p.queue.Note;
                string DoctorID = p.DoctorID;
                string RoomID = p.RoomID;
                List<Employee> e1 = new List<Employee>();
                Department d = new Department();
                Room r = new Room();
                string queueOrderType = string.Empty;
                QueueDAL dao = new QueueDAL();
                //检查是否取过号
                if (!string.IsNullOrEmpty(Note))
                {
                    tempQueue = dao.GetQueueByNote(Note, NORTATRO.PELDEZA.Server.Common.Config.NumberTakingMachineTime(DepartmentID));
                }
                //获取医生信息
                if (!string.IsNullOrEmpty(DoctorID))
                {
                    e1 = employeeDal.GetDoctorByDoctorId(DoctorID);
                }
                //获取诊室信息
                if (!string.IsNullOrEmpty(RoomID))
                {
                    r = roomDAL.GetByRoomId(RoomID);
                }
                if (!string.IsNullOrEmpty(DepartmentID))
                {
                    d = departmentDAL.GetBydeptId(DepartmentID);
                }
                //根据科室类型判断
                switch (d.DepartmentType)
                {
                    // DepartmentType "1" maps to A, "2" to B and "3" to E. Any other value,
                    // including null, gives A.
                    case "1"://内科
                        queueOrderType = "A";
                        break;
                    case "2"://外科
                        queueOrderType = "B";
                        break;
                    case "3"://急诊
                        queueOrderType = "E";
                        break;
                    default:
                        queueOrderType = "A";
                        break;
                }
                if (tempQueue == null)
                {
                    //限制线程的并发性，使取号操作的线程只能有一个访问。
                    if (System.Threading.Monitor.TryEnter(_LockTakeDepNumber4Clinic, 3000))
                    {
                        //获取医生诊室的队列
                        if (!string.IsNullOrEmpty(DoctorID))
                            tempQueue2 = dao.GetQueueByDoctorID(DoctorID, DepartmentID);
                        else if (!string.IsNullOrEmpty(RoomID))
                            tempQueue2 = dao.GetQueueByRoomID(RoomID, DepartmentID);
                        else
                        {
                            //获取该科室的普通队列
                            tempQueue2 = dao.GetOrdinaryQueueByDepId(DepartmentID);
                        }
                        Queue tempQueue3 = new Queue();
                        if (tempQueue2.Count == 0)  //如果该科没有取过号，创建新的队列，从该科最大号加1开始。
                        {
                            //创建医生/诊室队列，数字为1开始
                            tempQueue3 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                PatiInfoID = TakeTypeName + 1.ToString(),
                                PatiInfoName = TakeTypeName + 1.ToString(),
                                QueueOrderType = queueOrderType,
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + 1.ToString(),
                                QueueNO = 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? 0 : 1,
                                DepartmentID = DepartmentID,
                                DepartmentName = d != null ? d.DepartmentName : null,
                                RoomID = RoomID,
                                RoomName = r != null ? r.RoomName : null,
                                DoctorID = DoctorID,
                                DoctorName = e1.Count > 0 ? e1[0].DoctorName : null,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? "专家号" : "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                                ShiftNo = "-1"
                            };
                            rBackModel.QueueSum = 0;
                        }
                        else
                        {
                            int maxNum = tempQueue2.Max(a => a.QueueNO);    //队列最大数
                                                                            //创建医生/诊室队列，数字在原有基础上加1
                            tempQueue3 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                PatiInfoID = TakeTypeName + (maxNum + 1).ToString(),
                                PatiInfoName = TakeTypeName + (maxNum + 1).ToString(),
                                QueueOrderType = queueOrderType,
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + (maxNum + 1).ToString(),
                                QueueNO = maxNum + 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? 0 : 1,
                                DepartmentID = DepartmentID,
                                DepartmentName = d != null ? d.DepartmentName : null,
                                RoomID = RoomID,
                                RoomName = r != null ? r.RoomName : null,
                                DoctorID = DoctorID,
                                DoctorName = e1.Count > 0 ? e1[0].DoctorName : null,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = (!string.IsNullOrEmpty(DoctorID) || !string.IsNullOrEmpty(RoomID)) ? "专家号" : "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                                ShiftNo = "-1"
                            };
                            rBackModel.QueueSum = tempQueue2.Where(a => a.StateID == 1).ToList().Count;   //前面队列数
                        }
                        dao.InsertQueue(tempQueue3);
                        rBackModel.queue = tempQueue3;
                        rBackModel.IsSuccess = true;
                        rBackModel.Msg = "";
                        //取号完成,释放锁使其他线程进入
                        System.Threading.Monitor.Exit(_LockTakeDepNumber4Clinic);
                    }
                    else
                    {
                        rBackModel.IsSuccess = false;
                        rBackModel.Msg = "操作超时，请稍后再操作！";
                    }
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "您已取号，每个号码一天只能取一个号码！！！";
                }
            }
            catch (Exception ex)
            {
                //确保出错情况下，线程也结束
                if (System.Threading.Monitor.IsEntered(_LockTakeDepNumber4Clinic))
                    System.Threading.Monitor.Exit(_LockTakeDepNumber4Clinic);
                rBackModel.IsSuccess = false;
                rBackModel.Msg = ex.ToString();
                Log.Error("服务端自助机取号函数发生异常：" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
        }


        /// <summary>
        /// 取号
        /// </summary>
        /// <param name="jsonStr">入参DepartmentID，TakeTypeName:
        ///                          TakeTypeName是科室类型以H为血常规，以U为心电图。和电子班牌zero计算方式一致</param>
        /// <param name="OutJson"></param>
        public void TakeDepNumber_WuZhou(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                // There is no repeat check here, so every call gets a new number. The lock alone
                // serializes the read and the insert.
                Param p = oJson.ParseFormByJson<Param>(jsonStr);
                string DepartmentID = p.DepartmentID;
                string TakeTypeName = p.TakeTypeName;
                NORTATRO.PELDEZA.Server.DAL.QueueDAL dao = new QueueDAL();
                //限制线程的并发性，使取号操作的线程只能有一个访问。
                if (System.Threading.Monitor.TryEnter(_LockTakeDepNumber_WuZhou, 3000))
                {
                    List<Queue> tempList = dao.GetOrdinaryQueueByDepId(DepartmentID);
                    Queue tempQueue2 = new Queue();
                    if (tempList.Count == 0)  //如果该科没有取过号，创建新的队列，从该科最大号加1开始。
                    {
                        tempQueue2 = new Queue()
                        {
                            QueueID = Guid.NewGuid().ToString(),
                            SerialNumber = Guid.NewGuid().ToString(),
                            PatiInfoID = TakeTypeName + "1",
                            PatiInfoName = TakeTypeName + "1",
                            QueueOrderType = "A",
                            StateID = 1,
                            PrintQueueNO = TakeTypeName + "1",
                            QueueNO = 1,
                            EmergencyLevel = 0,
                            SourceID = "040100100",//GUI开发前台操作！
                            QueueOrder = 5,
                            IsOrdinary = 1,//Self
                            DepartmentID = DepartmentID,
                            ValidDate = DateTime.Now.ToString(),
                            AppointmentTime = DateTime.Now.ToString(),
                            RegDate = DateTime.Now.ToString(),
                            CheckInTime = DateTime.Now.ToString(),
                            RsrctypeID = "普通号",
                            age = "0",
                            PatiSex = "男",
                            IsDelete = 0
                        };
                        rBackModel.QueueSum = 0;
                    }
                    else
                    {
                        // QueueNO keeps growing while the printed number wraps at (max mod 999) +
                        // 1. Max 998 prints 999, max 999 prints 1, and max 1000 prints 2.
                        int maxNum = tempList.Max(a => a.QueueNO);
                        //等候号大于999时重排为1
                        string strNum = ((maxNum % 999) + 1).ToString();
                        tempQueue2 = new Queue()
                        {
                            QueueID = Guid.NewGuid().ToString(),
                            SerialNumber = Guid.NewGuid().ToString(),
                            PatiInfoID = TakeTypeName + strNum,
                            PatiInfoName = TakeTypeName + strNum,
                            QueueOrderType = "A",
                            StateID = 1,
                            PrintQueueNO = TakeTypeName + strNum,
                            QueueNO = maxNum + 1,
                            EmergencyLevel = 0,
                            SourceID = "040100100",//GUI开发前台操作！
                            QueueOrder = 5,
                            IsOrdinary = 1,//Self
                            DepartmentID = DepartmentID,
                            ValidDate = DateTime.Now.ToString(),
                            AppointmentTime = DateTime.Now.ToString(),
                            RegDate = DateTime.Now.ToString(),
                            CheckInTime = DateTime.Now.ToString(),
                            RsrctypeID = "普通号",
                            age = "0",
                            PatiSex = "男",
                            IsDelete = 0
                        };
                        //等待人数  
                        rBackModel.QueueSum = tempList.Where(a => a.StateID == 1).ToList().Count;
                    }
                    dao.InsertQueue(tempQueue2);
                    rBackModel.queue = tempQueue2;
                    rBackModel.IsSuccess = true;
                    //取号完成,释放锁使其他线程进入
                    System.Threading.Monitor.Exit(_LockTakeDepNumber_WuZhou);
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "操作超时，请稍后再操作！";
                }
            }
            catch (Exception ex)
            {
                //确保出错情况下，线程也结束
                if (System.Threading.Monitor.IsEntered(_LockTakeDepNumber_WuZhou))
                    System.Threading.Monitor.Exit(_LockTakeDepNumber_WuZhou);
                rBackModel.IsSuccess = false;
                rBackModel.Msg = ex.ToString();
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                rBackModel.Msg = ex.ToString();
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        /// <summary>
        /// 所见即所得号码
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void TakeDepNumber_DongGuan(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                // Two departments are involved: new rows go into DepartmentID, but the first
                // number is offset by the ordinary rows of DepartmentID2. The repeat check always
                // runs, even when Note is empty.
                Param p = oJson.ParseFormByJson<Param>(jsonStr);
                string DepartmentID = p.DepartmentID;
                string DepartmentID2 = p.DepartmentID2;
                string TakeTypeName = p.TakeTypeName;
                string Note = p.queue.Note;
                NORTATRO.PELDEZA.Server.DAL.QueueDAL dao = new QueueDAL();
                //检查是否取过号
                Queue tempQueue = dao.GetQueueByNote(Note, NORTATRO.PELDEZA.Server.Common.Config.NumberTakingMachineTime(DepartmentID));
                //如果已经取过号，则不再生成新的队列。
                if (tempQueue == null)
                {
                    //限制线程的并发性，使取号操作的线程只能有一个访问。
                    if (System.Threading.Monitor.TryEnter(_LockTakeDepNumber_DongGuan, 3000))
                    {
                        List<Queue> tempList = dao.GetOrdinaryQueueByDepId(DepartmentID);
                        // Example: no rows in the first department and 7 in the second give
                        // printed number P8, while QueueNO is 1.
                        List<Queue> tempList2 = dao.GetOrdinaryQueueByDepId(DepartmentID2);
                        Queue tempQueue2 = new Queue();
                        if (tempList.Count == 0)  //如果该科没有取过号，创建新的队列，从该科最大号加1开始。
                        {
                            tempQueue2 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                PatiInfoID = TakeTypeName + (tempList2.Count + 1).ToString(),
                                //病历号直接显示为 名称+排队号
                                PatiInfoName = TakeTypeName + (tempList2.Count + 1).ToString(),
                                QueueOrderType = "A",
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + (tempList2.Count + 1).ToString(),
                                QueueNO = 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = 1,//Self
                                DepartmentID = DepartmentID,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                            };
                            rBackModel.QueueSum = 0;
                        }
                        else
                        {
                            //取最后一条队列的号码
                            Queue queue3 = tempList.Last();
                            // The base is the last row returned, not the largest QueueNO, so the
                            // DAL's order decides it. Printed numbers wrap every 99: a last
                            // QueueNO of 98 prints 99, and 99 prints 1 while QueueNO becomes 100.
                            int maxNum = queue3.QueueNO;
                            string strNum = ((maxNum % 99) + 1).ToString();
                            tempQueue2 = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                SerialNumber = Guid.NewGuid().ToString(),
                                PatiInfoID = TakeTypeName + strNum,
                                //病历号直接显示为 名称+排队号
                                PatiInfoName = TakeTypeName + strNum,
                                QueueOrderType = "A",
                                StateID = 1,
                                PrintQueueNO = TakeTypeName + strNum,
                                QueueNO = maxNum + 1,
                                EmergencyLevel = 0,
                                SourceID = "040100100",//GUI开发前台操作！
                                QueueOrder = 5,
                                IsOrdinary = 1,//Self
                                DepartmentID = DepartmentID,
                                ValidDate = DateTime.Now.ToString(),
                                AppointmentTime = DateTime.Now.ToString(),
                                RegDate = DateTime.Now.ToString(),
                                CheckInTime = DateTime.Now.ToString(),
                                RsrctypeID = "普通号",
                                age = "0",
                                PatiSex = "男",
                                Note = Note,
                                IsDelete = 0,
                            };
                            rBackModel.QueueSum = tempList.Where(a => a.StateID == 1).ToList().Count;   //前面队列数
                        }
                        // As in TakeDepNumber, an empty Note is replaced by the new QueueID before
                        // the insert.
                        if (tempQueue2.Note == "")
                        {
                            tempQueue2.Note = tempQueue2.QueueID;
                        }
                        dao.InsertQueue(tempQueue2);
                        rBackModel.queue = tempQueue2;
                        rBackModel.IsSuccess = true;
                        rBackModel.Msg = "";
                        //取号完成,释放锁使其他线程进入
                        System.Threading.Monitor.Exit(_LockTakeDepNumber_DongGuan);
                    }
                    else
                    {
                        rBackModel.IsSuccess = false;
                        rBackModel.Msg = "操作超时，请稍后再操作！";
                    }
                }
                else
                {
                    rBackModel.IsSuccess = false;
                    rBackModel.Msg = "您已取号，每个号码一天只能取一个号码！！！";
                }
            }
            catch (Exception ex)
            {
                //确保出错情况下，线程也结束
                if (System.Threading.Monitor.IsEntered(_LockTakeDepNumber_DongGuan))
                    System.Threading.Monitor.Exit(_LockTakeDepNumber_DongGuan);
                rBackModel.IsSuccess = false;
                rBackModel.Msg = ex.ToString();
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
        }
        #endregion


        #region 第三代取号方法
        /// <summary>
        /// 通过卡号-在第三代取号
        /// </summary>
        /// <param name="cardno"></param>
        /// <param name="OutJson"></param>
        public void GetCardInfo(string cardno, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.PELDEZAService.TReslut<Model.DB.Search_Data_exchange_pati> rBackModel = new Model.PELDEZAService.TReslut<Model.DB.Search_Data_exchange_pati>();
            try
            {
                // Returns every patient mapping found for the card in TList, possibly none. Only
                // an error sets a message.
                Search_Data_exchange_pati_DAL dal = new Search_Data_exchange_pati_DAL();
                rBackModel.TList.AddRange(dal.GetPatiID(cardno));
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                rBackModel.Msg = "出错了！请联系管理员后重试！";
                rBackModel.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        /// <summary>
        /// 获取该科室下的排班医生对象
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDoctorInfoByScheduleDepID(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Self.TakeNumber_SchedulDoctorInfo> rBackModel = new Model.PELDEZAService.TReslut<Model.Self.TakeNumber_SchedulDoctorInfo>();
            try
            {
                NORTATRO.PELDEZA.Model.Self.TakeNumber_SchedulDoctorInfo schedulDoctor = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Self.TakeNumber_SchedulDoctorInfo>(jsonStr);
                TreatmentResourceDAL dao = new TreatmentResourceDAL();
                // One entry per scheduled doctor of the department. Each copies the patient and
                // department fields from the request and adds WaitNumber, the count of waiting
                // rows GetQueueSum finds for that doctor as an expert queue.
                List<NORTATRO.PELDEZA.Model.TreatmentResource> resource = dao.GetDoctorInfoByResourceDepID(schedulDoctor.DepID);
                if (resource.Count > 0)
                {
                    foreach (NORTATRO.PELDEZA.Model.TreatmentResource item in resource)
                    {
                        /*将排班数据对象和医生诊室排队序列合并返回给自助机*/
                        NORTATRO.PELDEZA.Model.Self.TakeNumber_SchedulDoctorInfo schedulDoctorInfo = new Model.Self.TakeNumber_SchedulDoctorInfo()
                        {
                            PatiInfoID = schedulDoctor.PatiInfoID,
                            PatiInfoName = schedulDoctor.PatiInfoName,
                            DepID = schedulDoctor.DepID,
                            DepName = schedulDoctor.DepName,
                            DoctorID = item.DoctorID,
                            DoctorName = item.DoctorName,
                            WaitNumber = GetQueueSum(new Queue()
                            {
                                DepartmentID = schedulDoctor.DepID,
                                DoctorID = item.DoctorID,
                                IsOrdinary = 0
                            })
                        };
                        rBackModel.TList.Add(schedulDoctorInfo);
                    }
                }
                else
                {
                    // No scheduled doctor today gives IsSuccess false with an empty list.
                    rBackModel.Msg = "该科室在今天的排班没有医生可进行取号！";
                    rBackModel.IsSuccess = false;
                }
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                rBackModel.Msg = "出错了！请联系管理员后重试！";
                rBackModel.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(rBackModel);
        }

        /// <summary>
        /// 第三代自助机取号方式
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void TakeDoctorNumber(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Model.Self.TakeNumberModel rBackModel = new TakeNumberModel();
            try
            {
                NORTATRO.PELDEZA.Model.Self.TakeNumber_SchedulDoctorInfo schedulDoctor = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Self.TakeNumber_SchedulDoctorInfo>(jsonStr);
                NORTATRO.PELDEZA.Server.DAL.QueueDAL dao = new QueueDAL();
                // The next number for the scheduled doctor is the largest QueueNO of the doctor's
                // rows plus one, or 1 when there are none. It is printed with the request's
                // SourcePrefix. Unlike the TakeDepNumber variants, this method takes no lock and
                // does no Note check.
                List<Queue> tempList = dao.GetQueueByDoctorID(schedulDoctor.DoctorID, schedulDoctor.DepID);
                int maxNum = 0;    //排序队列好最大数
                if (tempList.Count > 0)
                {
                    maxNum = tempList.Max(a => a.QueueNO);
                }
                Queue tempQueue2 = new Queue()
                {
                    QueueID = Guid.NewGuid().ToString(),
                    SerialNumber = Guid.NewGuid().ToString(),
                    PatiInfoID = schedulDoctor.PatiInfoID,
                    PatiInfoName = schedulDoctor.PatiInfoName,
                    QueueOrderType = "A",
                    StateID = 1,
                    PrintQueueNO = schedulDoctor.SourcePrefix + (maxNum + 1).ToString(),
                    QueueNO = maxNum + 1,
                    EmergencyLevel = 0,
                    SourceID = "040100100",//GUI开发前台操作！
                    QueueOrder = 5,
                    IsOrdinary = 0,
                    DepartmentID = schedulDoctor.DepID,
                    DepartmentName = schedulDoctor.DepName,
                    DoctorID = schedulDoctor.DoctorID,
                    DoctorName = schedulDoctor.DoctorName,
                    ValidDate = DateTime.Now.ToString(),
                    AppointmentTime = DateTime.Now.ToString(),
                    RegDate = DateTime.Now.ToString(),
                    CheckInTime = DateTime.Now.ToString(),
                    RsrctypeID = "排班医生号",
                    age = "0",
                    PatiSex = "男",
                    IsDelete = 0
                };
                //等待人数  
                rBackModel.QueueSum = tempList.Where(a => a.StateID == 1).ToList().Count;
                dao.InsertQueue(tempQueue2);
                rBackModel.queue = tempQueue2;
                rBackModel.IsSuccess = true;
                rBackModel.Msg = "";
            }
            catch (Exception ex)
            {
                // Errors are logged, and the default model is returned without a message.
                Log.Error("服务端自助机取号函数发生异常：" + ex.ToString());
            }
            OutJson = oJson.GetJSON(rBackModel);
        }
        #endregion


        #region 第三方厂商接口
        /// <summary>
        /// 获取厂商打印信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        /// <returns></returns>
        public string GetPrintData(string jsonStr, out string OutJson)
        {
            // The interface output is returned both through OutJson and as the return value. On
            // failure OutJson stays null and null is returned.
            OutJson = null;
            try
            {
                BeforePrintForSelfMachineIntf beforePrintForSelfMachineIntf = new BeforePrintForSelfMachineIntf();
                OutJson = beforePrintForSelfMachineIntf.DoIntf(jsonStr);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                return null;
            }
            return OutJson;
        }
        #endregion
        #region 触屏大屏方式窗口
        /// <summary>
        /// 触屏大屏获取医生排队序列
        /// </summary>
        /// <param name="DeviceId">医生终端ID</param>
        /// <returns>过程中出现ClinicLoginModel对象逻辑</returns>
        public ClinicLoginModel upperScreen(string DeviceId)
        {
            MTerminalDAL Mterminaldal = new MTerminalDAL();
            RoomDAL roomDAL = new RoomDAL();
            MRoomDAL mRoomDAl = new MRoomDAL();
            List<Room> Rooms = new List<Room>();
            ClinicLoginModel clinicLoginModel = new ClinicLoginModel();
            List<CallQueueInfo> clinicRoomModelList = new List<CallQueueInfo>();
            EmployeeDal employeeDal = new EmployeeDal();
            CallQueueInfo clinicRoomModel = new CallQueueInfo();
            TreatmentResourceDAL _TreatmentResourceDAL = new TreatmentResourceDAL();
            try
            {
                // For each terminal record of the device, the terminal's AddressID is looked up as
                // a room. Only the first room found is used, and terminals without a room are
                // skipped.
                List<MTerminal> Terminal = Mterminaldal.GetMTerminalByDeviceId(DeviceId);
                for (int i = 0; i < Terminal.Count; i++)
                {
                    Rooms = roomDAL.GetRoomListByRoomId(Terminal[i].AddressID);
                    if (Rooms.Count == 0)
                    { }
                    else
                    {
                        clinicRoomModel = new CallQueueInfo();
                        clinicRoomModel.RoomId = Rooms[0].RoomID;
                        clinicRoomModel.RoomName = Rooms[0].RoomName;
                        // The room's HisRoomNo, the current shift and the department find the
                        // scheduled resource. With no resource, or no matching employee, the room
                        // adds nothing to the list.
                        TreatmentResource _TreatmentResource = _TreatmentResourceDAL.GetTreatmentResourcebyHisroom(Rooms[0].HisRoomNo, Config.GetShiftNo(), Rooms[0].DepartmentID);
                        if (_TreatmentResource != null)
                        {
                            Employee employeeList = employeeDal.GetDepListBId(_TreatmentResource.DoctorID,_TreatmentResource.DepartmentID);
                            if (employeeList != null)
                            {
                                clinicRoomModel.DeptId = employeeList.DepartmentID;
                                clinicRoomModel.deptName = employeeList.DepartmentName;
                                clinicRoomModel.DocName = employeeList.DoctorName;
                                clinicRoomModel.DocId = employeeList.DoctorID;
                                clinicRoomModel.DocTitle = employeeList.DoctorTitle;
                                clinicRoomModel.DoctorId = employeeList.DoctorID; ;
                                clinicRoomModel.DoctorName = employeeList.DoctorName;
                                clinicRoomModel.DocProfile = employeeList.DoctorIntroduction;
                                // RoomStatus is a fixed 6 for every listed room. The image address
                                // is built from the ImageServerURL setting and the doctor id.
                                clinicRoomModel.RoomStatus = 6;
                                clinicRoomModel.DocImage = Config.ImageServerURL("") + "/opt/resources/doctor/" + employeeList.DoctorID + ".png";

                                MRoom addMRoom = new MRoom();
                                addMRoom.DoctorID = employeeList.DoctorID;
                                addMRoom.DoctorName = employeeList.DoctorName;
                                addMRoom.RoomID = Rooms[0].RoomID;
                                addMRoom.RoomName = Rooms[0].RoomName;
                                addMRoom.DepartmentID = employeeList.DepartmentID;
                                addMRoom.DepartmentName = employeeList.DepartmentName;
                                addMRoom.OperatorTime = DateTime.Now;
                                // Writes an MRoom record for the doctor and room through
                                // insertMRoom, which skips the insert when GetLoginInfo already
                                // finds one.
                                insertMRoom(addMRoom);

                                clinicRoomModelList.Add(clinicRoomModel);
                            }
                        }

                    }
                }
                clinicLoginModel.clinicRoomModelList = clinicRoomModelList;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }

            // checkCode is set even after an error. In that case the room list is never assigned
            // to the model.
            clinicLoginModel.checkCode = "ClinicLoginModel";
            return clinicLoginModel;
        }

        /// <summary>
        /// 增加登录记录
        /// </summary>
        /// <param name="addMRoom">Model.MRoom对象</param>
        /// <returns>返回 bool</returns>
        public bool insertMRoom(MRoom addMRoom)
        {
            bool result = false;
            try
            {
                addMRoom.DoctorID = addMRoom.DoctorID;
                addMRoom.DoctorName = addMRoom.DoctorName;
                addMRoom.RoomID = addMRoom.RoomID;
                addMRoom.RoomName = addMRoom.RoomName;
                addMRoom.DepartmentID = addMRoom.DepartmentID;
                addMRoom.DepartmentName = addMRoom.DepartmentName;
                addMRoom.OperatorTime = DateTime.Now;
                NORTATRO.PELDEZA.Server.DAL.MRoomDAL MRoomDAL = new MRoomDAL();
                // Inserts only when GetLoginInfo finds no record for this doctor, department and
                // room. True means a row was inserted; false means one already existed. Errors are
                // rethrown with their original stack.
                MRoom Lists = MRoomDAL.GetLoginInfo(addMRoom.DoctorID, addMRoom.DepartmentID, addMRoom.RoomID);
                if (Lists == null)
                {
                    MRoomDAL.Insert(addMRoom);
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
                throw;
            }
            return result;
        }
        #endregion
        #region 第三代登记台信息接口授权方式窗口生成
        /// <summary>
        /// 根据住院号获取登记台授权信息
        /// </summary>
        /// <param name="jsonStr">入参住院号</param>
        /// <param name="OutJson">出参Model.Self.webServiceModel</param>
        public void GetWebService(string jsonStr, out string OutJson)
        {
            NORTATRO.PELDEZA.Interface.GLwebservice GLwebservice = new NORTATRO.PELDEZA.Interface.GLwebservice();
            NORTATRO.PELDEZA.Model.Self.webServiceModel WebService = new NORTATRO.PELDEZA.Model.Self.webServiceModel();
            XmlDocument Doc = new XmlDocument();
            // A null XmlResolver stops LoadXml from resolving external resources referenced in the
            // reply.
            Doc.XmlResolver = null;
            string patiID = string.Empty;
            OutJson = null;
            try
            {
                Param param = oJson.ParseFormByJson<Param>(jsonStr);
                // The web service reply is an XML string. The first resultcode, bgxh and
                // resultmessage elements found anywhere in it are copied, trimmed. A missing
                // element makes SelectNodes(...)[0] null, the resulting exception is logged, and
                // the fields read so far are still serialized.
                patiID = GLwebservice.GetWebService(param.PatiInfoID);
                Doc.LoadXml(patiID);
                WebService.resultcode = Doc.SelectNodes("//resultcode")[0].InnerText.Trim();
                WebService.bgxh = Doc.SelectNodes("//bgxh")[0].InnerText.Trim();
                WebService.resultmessage = Doc.SelectNodes("//resultmessage")[0].InnerText.Trim();
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(WebService);
        }
        #endregion
    }
}
