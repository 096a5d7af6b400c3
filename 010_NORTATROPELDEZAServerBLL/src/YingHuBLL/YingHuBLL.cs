/*
 * Handles three button actions for a room: calling the next patient, ending the current treatment
 * and passing a patient who did not come. DoCall reads the button type and passes the button id,
 * as a room id, to Call, TreatmentEnd or Pass. Each handler loads the room and fetches its
 * department's ordinary queue through GetQueue with ModelId 3. It then changes the state of the
 * matching Queue rows and saves them with DB.ExecuteUpdate. Only after a successful save does it
 * build push orders through CallBLL, which ProcessCall then sends. All three handlers return the
 * department queue length minus one, and DoCall returns that as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.Exchange;
using NORTATRO.PELDEZA.Model.Call;
using NORTATRO.PELDEZA.Server.BLL.CommonBLL;
using NORTATRO.PELDEZA.Model.YingHu;
namespace NORTATRO.PELDEZA.Server.BLL.YingHuBLL
{
    /// <summary>
    /// 引护标志BLL层
    /// </summary>
    public class YingHuBLL
    {
        /// <summary>
        /// Shared by the three handlers, both to turn a changed Queue row into push orders and to
        /// send them.
        /// </summary>
        CallBLL callInterface = new CallBLL();
        DoctorHelpBLL oDoctorHelpBLL = new DoctorHelpBLL();
        QueueDAL oQueueDal = new QueueDAL();
        /// <summary>
        /// 处理引护按钮
        /// </summary>
        /// <param name="jsonStr">按钮信息</param>
        public void DoCall(string jsonStr, out string OutJson)
        {
            // OutJson stays "0" when the first token matches none of the handled codes or when any
            // step throws, because the catch only logs.
            OutJson = "0";
            try
            {
                JsonHelper oJson = new JsonHelper();
                YingHuModel oYHModel = oJson.ParseFormByJson<YingHuModel>(jsonStr);
                // Only the first comma-separated token selects the action, and any later tokens
                // are ignored here.
                string[] btnInfos = oYHModel.BtnInfo.Split(',');
                if (btnInfos[0] == "T")//呼叫按钮
                {
                    // Every handler uses BtnId as the room id.
                    OutJson = Call(oYHModel.BtnId).ToString();
                }
                else if (btnInfos[0] == "S")//就诊结束按钮
                {
                    OutJson = TreatmentEnd(oYHModel.BtnId).ToString();
                }
                else if (btnInfos[0] == "N")//过号按钮
                {
                    OutJson = Pass(oYHModel.BtnId).ToString();
                }
                else if (btnInfos[0] == "Q")//叫号器链接按钮
                {
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());

            }
        }

        /// <summary>
        /// 呼叫按钮
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public int Call(string RoomId)
        {
            try
            {
                RoomDAL oRoomDAL = new RoomDAL();
                Model.Room oRoom = oRoomDAL.GetByRoomId(RoomId);
                List<Queue> QueuesListAll = GetQueue(new CallJson()
                {
                    DepId = oRoom.DepartmentID,
                    ModelId = 3

                });
                // Rows in state 5 whose CallRoomID is this room are the patient currently called
                // into the room. Whether any exist decides between calling a new patient and
                // repeating the current call.
                List<Queue> QueuesList = QueuesListAll.Where(a => a.StateID == 5 && a.CallRoomID == RoomId).ToList();
                List<Queue> CallQueues = new List<Queue>();
                if (QueuesList.Count() == 0)
                {
                    // With nobody called, only the first waiting row (state 1) is taken, in the
                    // order GetQueue returned. With no waiting row the loop does nothing, and an
                    // empty order list still goes to ProcessCall.
                    CallQueues.AddRange(QueuesListAll.Where(a => a.StateID == 1).Take(1).ToList());
                    List<Model.Exchange.CallOrderJson> resultJson = new List<Model.Exchange.CallOrderJson>();
                    foreach (Queue callitem in CallQueues)
                    {
                        // All rows of the same patient in the department list are updated
                        // together, so none of that patient's rows stays waiting.
                        List<Queue> UpQueues = QueuesListAll.Where(a => a.PatiInfoID == callitem.PatiInfoID).ToList();
                        foreach (Queue item in UpQueues)
                        {
                            item.StateID = 5;
                            // A null CallCount counts as 0, so the first call stores 1.
                            item.CallCount = (item.CallCount ?? 0) + 1;
                            item.Treatmentbegintime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            item.CallRoomID = RoomId;
                        }
                        // Push orders are built only after the save succeeds. If the save fails,
                        // the rows are changed in memory but nothing is announced.
                        if (DB.ExecuteUpdate<Queue>("sql", UpQueues))
                        {
                            // One set of push orders is built per patient, from the first of that
                            // patient's rows.
                            resultJson.AddRange(this.callInterface.Call(UpQueues[0], OperationType.CALL, true));
                        }
                    }
                    this.callInterface.ProcessCall(resultJson);
                }
                else
                {
                    // Someone is already called into this room, so the button repeats that call
                    // instead of taking the next patient.
                    this.callInterface.ProcessCall
                        (this.oDoctorHelpBLL.CallAgain(QueuesList, new HelpModel()));
                }


                // Counts every row fetched before the update, whatever its state, minus one. For
                // example, 4 rows give 3, and 1 or 0 rows give 0.
                return QueuesListAll.Count() > 0 ? QueuesListAll.Count() - 1 : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 就诊结束按钮
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public int TreatmentEnd(string RoomId)
        {
            try
            {
                RoomDAL oRoomDAL = new RoomDAL();
                Model.Room oRoom = oRoomDAL.GetByRoomId(RoomId);
                List<Queue> QueuesListAll = GetQueue(new CallJson()
                {
                    DepId = oRoom.DepartmentID,
                    ModelId = 3

                });
                // Only the patient currently called into this room is finished. With nobody
                // called, nothing is saved or pushed.
                List<Queue> QueuesList = QueuesListAll.Where(a => a.StateID == 5 && a.CallRoomID == RoomId).ToList();
                if (QueuesList.Count() > 0)
                {
                    List<Model.Exchange.CallOrderJson> resultJson = new List<Model.Exchange.CallOrderJson>();//推送客户端参数
                    foreach (Queue item in QueuesList)
                    {
                        // State 6 takes the rows out of the room's called set, so the next Call
                        // press picks a new waiting patient.
                        item.StateID = 6;
                        item.TreatmentendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (DB.ExecuteUpdate<Queue>("sql", QueuesList))
                    {
                        resultJson.AddRange(this.callInterface.Call(QueuesList[0], OperationType.FINISH, true));
                    }
                    this.callInterface.ProcessCall(resultJson);
                    //就诊结束按钮
                }
                return QueuesListAll.Count() > 0 ? QueuesListAll.Count() - 1 : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号按钮
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public int Pass(string RoomId)
        {
            try
            {
                RoomDAL oRoomDAL = new RoomDAL();
                Model.Room oRoom = oRoomDAL.GetByRoomId(RoomId);
                List<Queue> QueuesListAll = GetQueue(new CallJson()
                {
                    DepId = oRoom.DepartmentID,
                    ModelId = 3

                });
                List<Queue> QueuesList = QueuesListAll.Where(a => a.StateID == 5 && a.CallRoomID == RoomId).ToList();
                if (QueuesList.Count() > 0)
                {
                    List<Model.Exchange.CallOrderJson> resultJson = new List<Model.Exchange.CallOrderJson>();//推送客户端参数
                    foreach (Queue item in QueuesList)
                    {
                        // A null PassCount counts as no passes so far.
                        int? PassCount = item.PassCount ?? 0;
                        int passMax = Server.Common.Config.ForgivePassTimes(item.DepartmentID);//配置该科室允许过号次数
                        // For example, with a configured limit of 3, a patient already passed 3
                        // times is not requeued and is set to state 2 instead.
                        if (PassCount >= passMax)
                        {
                            item.StateID = 2;//过号超过允许次数，则过号结束
                        }
                        else
                        {
                            #region 过号排队
                            JumpBLL oJumpBLL = new JumpBLL();
                            //取出该分诊台当前候诊队列 
                            List<Queue> queuesAll = oJumpBLL.GetQueueList(item).Where(a =>
                                        a.EmergencyLevel == item.EmergencyLevel && a.StateID == 1 && a.SerialNumber != item.SerialNumber).ToList();


                            //过号退后处理 根据科室配的 X 号过号处理
                            if (PassCount == 0)
                            {
                                item.QueueNO = oJumpBLL.JumpFixed(queuesAll, Config.FirstPassBackNo(item.DepartmentID)).QueueNo;
                            }
                            else if (PassCount == 1)
                            {
                                item.QueueNO = oJumpBLL.JumpFixed(queuesAll, Config.SecondPassBackNo(item.DepartmentID)).QueueNo;
                            }
                            else if (PassCount == 2)
                            {
                                item.QueueNO = oJumpBLL.JumpFixed(queuesAll, Config.ThirdPassBackNo(item.DepartmentID)).QueueNo;
                            }
                            else
                            {
                                item.QueueNO = oJumpBLL.JumpFixed(queuesAll, Config.FourthPassBackNo(item.DepartmentID)).QueueNo;
                            }
                            // Going back to state 1 also takes the row out of the room's called
                            // set, so the next Call press takes the first waiting row.
                            item.StateID = 1;//过号后，状态仍为候诊
                            item.SourceID = "040100108";
                            item.Note = "过号患者";
                            item.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            #endregion
                        }

                        // The counter grows on both branches. For example, 1 becomes 2 after a
                        // requeue, so the next pass uses the next configured position.
                        item.PassCount = PassCount + 1;
                        item.PassNumberTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // As in Call, push orders are built only after a successful save and only from
                    // the first row.
                    if (DB.ExecuteUpdate<Queue>("sql", QueuesList))
                    {
                        resultJson.AddRange(this.callInterface.Call(QueuesList[0], OperationType.PASS, true));
                    }
                    this.callInterface.ProcessCall(resultJson);
                    //过号按钮

                }
                return QueuesListAll.Count() > 0 ? QueuesListAll.Count() - 1 : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 取队列
        /// </summary>
        /// <param name="call"></param>
        /// <returns></returns>
        private List<Queue> GetQueue(CallJson call)
        {
            try
            {
                List<Queue> Queues = new List<Queue>();
                switch (call.ModelId)
                {
                    case 1:
                        #region 1呼叫当前医生排队
                        Queues.AddRange(oQueueDal.GetQueueByDoctorID(call.DoctorId, call.DepId));
                        #endregion
                        break;
                    case 2:
                        #region   2呼叫当前诊室排队
                        Queues.AddRange(oQueueDal.GetQueueByRoomID(call.RoomId, call.DepId));
                        #endregion
                        break;
                    default:
                        #region  3 .四 .五  3.4.5公用当前科室排队 拿到普通队列。
                        List<Queue> Queues1 = oQueueDal.GetOrdinaryQueueByDepId(call.DepId);//该科室是否有普通队列
                        // When the department has no waiting rows, the ordinary queue of its
                        // configured next department is appended. The original department's other
                        // rows stay in the list.
                        if (Queues1.Where(a => a.StateID == 1).Count() == 0)//该科室如果没有普通队列了，就取下一科室的普通队列
                        {
                            CallDepConfigDAL oCallDepConfigDAL = new CallDepConfigDAL();
                            NORTATRO.PELDEZA.Model.DB.CallDepConfig oCallDepConfig = oCallDepConfigDAL.Get(call.DepId);//查到该科室关联的下一科室
                            // Without a next-department config, the list keeps only the original
                            // department's rows.
                            if (oCallDepConfig != null)
                            {
                                Queues1.AddRange(oQueueDal.GetOrdinaryQueueByDepId(oCallDepConfig.NextDepID));
                            }
                        }
                        if (Queues1.Count() > 0)
                        {
                            // The default branch also takes ModelId values other than 3, 4 and 5,
                            // and these end with an empty list.
                            switch (call.ModelId)
                            {
                                case 3:
                                    Queues.AddRange(Queues1);//3号屏呼叫所有
                                    break;
                                case 4:
                                    // Filters on the stored sex text, so rows with any other value
                                    // or an empty value are left out.
                                    Queues.AddRange(Queues1.Where(a => a.PatiSex == "男").ToList()); ;//4号男
                                    break;
                                case 5:
                                    Queues.AddRange(Queues1.Where(a => a.PatiSex == "女").ToList()); ;//5号女
                                    break;
                            }
                        }
                        #endregion
                        break;
                }
                return Queues;
            }
            catch (Exception ex)
            {
                throw ex;
            }
           

        }
    }
}
