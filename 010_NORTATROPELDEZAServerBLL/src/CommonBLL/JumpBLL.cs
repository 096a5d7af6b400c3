/*
 * Assigns a new queue number to a patient who rejoins a waiting queue or gets priority, then saves
 * it. JumpAndUpdateQueue and SpecialPatientJumpAndUpdateQueue load the matching queue through
 * GetQueueList and GetQueue. They keep only waiting entries (StateID 1) with the same
 * EmergencyLevel, leaving out the patient, and pass that list to a per-case method. That method
 * picks JumpFixed, JumpEnd or IntervalJump from per-department Config settings, writes the
 * computed QueueNO onto the Queue object and persists it with QueueDAL.UpdateQueue. All position
 * arithmetic relies on the order the DAL returns, treating "first" as the head and "last" as the
 * tail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Server.CallInterface;



namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    /// <summary>
    /// Stateless apart from the DAL instance, so one object can serve repeated calls; every public
    /// method rethrows whatever the DAL or Config throws.
    /// </summary>
    public class JumpBLL
    {
        /// <summary>
        /// Shared by every method here; JumpFixed also writes through it before the caller's own
        /// UpdateQueue, so a fixed jump can make two separate DAL writes.
        /// </summary>
        QueueDAL oQueueDal = new QueueDAL();

        /// <summary>
        /// 常规患者跳号规则
        /// </summary>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool JumpAndUpdateQueue(OperationType type, Queue queue)
        {
            try
            {
                // Only entries still in StateID 1 with the same EmergencyLevel compete for
                // position, and the patient's own SerialNumber is excluded so their current number
                // does not count as a neighbour.
                List<Queue> queueList = GetQueueList(queue).Where(a => a.EmergencyLevel == queue.EmergencyLevel && a.StateID == 1 && a.SerialNumber != queue.SerialNumber).ToList();
                bool iReturn = false;
                // An OperationType outside these five cases leaves iReturn false and saves
                // nothing.
                switch (type)
                {
                    case OperationType.AgainJump:
                    case OperationType.ReturnVisit:
                        iReturn = TreatmentCheckInJump(queueList, queue);
                        break;
                    case OperationType.PassReturn:
                    case OperationType.Pass:
                        iReturn = PassReturnJump(queueList, queue);
                        break;
                    case OperationType.Referral:
                        iReturn = TransferTreatmentJump(queueList, queue);
                        break;
                }
                return iReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取队列
        /// </summary>
        /// <param name="queue">取号对象</param>
        /// <returns>队列</returns>
        public List<Queue> GetQueueList(Queue queue)
        {
            try
            {
                // Packs the patient's department, doctor and room into a V_DoctorVisitInfo so
                // GetQueue can pick one DAL query from the IsDisplayOrdinary and ModelID flags set
                // below.
                V_DoctorVisitInfo drInfo = new V_DoctorVisitInfo();
                drInfo.DepartmentID = queue.DepartmentID;
                drInfo.DoctorID = queue.DoctorID;
                drInfo.RoomID = queue.RoomID;
                // Queues where IsOrdinary is FALSE are split per doctor or per room; otherwise the
                // department-wide ordinary queue is used.
                if (queue.IsOrdinary == Convert.ToInt32(KeyValues.FALSE))
                {
                    drInfo.IsDisplayOrdinary = Convert.ToInt32(KeyValues.FALSE);

                    #region 模式验证
                    // An empty or null RoomID means no room is known, so the queue falls back to
                    // the doctor's own queue.
                    if (string.IsNullOrEmpty(queue.RoomID))
                    {
                        drInfo.ModelID = Convert.ToInt32(QueueModelFlag.按医生分队列);
                    }
                    else
                    {
                        drInfo.ModelID = Convert.ToInt32(QueueModelFlag.按诊室分队列);
                    }
                    #endregion
                }
                else
                {
                    drInfo.IsDisplayOrdinary = Convert.ToInt32(KeyValues.TRUE);
                    // When the department has sex separation switched off, ModelID is set to
                    // 按医生分队列. In the ordinary branch of GetQueue that value matches neither sex
                    // filter, so the whole department ordinary queue is returned.
                    if (Config.IsSexDiscrimination(queue.DepartmentID) == Convert.ToInt32(KeyValues.FALSE))
                    {
                        drInfo.ModelID = Convert.ToInt32(QueueModelFlag.按医生分队列);
                    }
                    else
                    {
                        // Any PatiSex other than "男", including null or empty, lands in the 女优先
                        // queue.
                        if (queue.PatiSex == "男")
                        {
                            drInfo.ModelID = Convert.ToInt32(QueueModelFlag.男优先);
                        }
                        else
                        {
                            drInfo.ModelID = Convert.ToInt32(QueueModelFlag.女优先);
                        }
                    }
                }

                // GetQueue receives only the fields set above, so DoctorID and RoomID are passed
                // even when the chosen mode ignores them.
                return GetQueue(drInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取队列方法
        /// </summary>
        /// <param name="DoctorVisitInfo">队列参数</param>
        /// <returns>队列</returns>
        public List<Queue> GetQueue(V_DoctorVisitInfo DoctorVisitInfo)
        {
            try
            {
                // Non-ordinary lookups go to doctor-, room- or department-level DAL queries; a
                // ModelID outside the three recognised values yields an empty list, which every
                // jump method treats as an empty queue and numbers as 1.
                if (DoctorVisitInfo.IsDisplayOrdinary == Convert.ToInt32(KeyValues.FALSE))
                {
                    if (DoctorVisitInfo.ModelID == Convert.ToInt32(QueueModelFlag.按医生分队列))
                    {
                        return oQueueDal.GetQueueByDoctorID(DoctorVisitInfo.DoctorID, DoctorVisitInfo.DepartmentID);
                    }
                    else if (DoctorVisitInfo.ModelID == Convert.ToInt32(QueueModelFlag.按诊室分队列))
                    {
                        return oQueueDal.GetQueueByRoomID(DoctorVisitInfo.RoomID, DoctorVisitInfo.DepartmentID);
                    }
                    else if (DoctorVisitInfo.ModelID == Convert.ToInt32(QueueModelFlag.科室公用不分队列))
                    {
                        return oQueueDal.GetNoQueueByDepId(DoctorVisitInfo.DepartmentID);
                    }
                    else
                    {
                        return new List<Queue>();
                    }
                }
                else
                {
                    // Both sex-priority modes fetch the full ordinary department queue and filter
                    // it in memory on PatiSex, so entries with any other PatiSex value appear in
                    // neither filtered list.
                    if (DoctorVisitInfo.ModelID == Convert.ToInt32(QueueModelFlag.男优先))
                    {
                        return oQueueDal.GetOrdinaryQueueByDepId(DoctorVisitInfo.DepartmentID).Where(a => a.PatiSex == "男").ToList();
                    }
                    else if (DoctorVisitInfo.ModelID == Convert.ToInt32(QueueModelFlag.女优先))
                    {
                        return oQueueDal.GetOrdinaryQueueByDepId(DoctorVisitInfo.DepartmentID).Where(a => a.PatiSex == "女").ToList();
                    }
                    else
                    {
                        // Reached for any ordinary ModelID other than the two sex modes, including
                        // 按医生分队列 from GetQueueList.
                        return oQueueDal.GetOrdinaryQueueByDepId(DoctorVisitInfo.DepartmentID);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 患者治疗签到跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool TreatmentCheckInJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                List<string> MoveQueueID = new List<string>();
                // The mode is compared as a string: "1" is a fixed position, "2" is the tail and
                // "3" is interval insertion. Any other value skips all three, leaving QueueNO
                // unchanged, but UpdateQueue still runs.
                string Mode = Config.AgainJumpMode(queue.DepartmentID);
                if (Mode == "1")
                {
                    //固定跳号
                    JumpHelpModel fixedJump = JumpFixed(queueList, Config.AgainJumpFixedPosition(queue.DepartmentID));
                    MoveQueueID.AddRange(fixedJump.MoveQueueID);
                    queue.QueueNO = fixedJump.QueueNo;
                }
                else if (Mode == "2")
                {
                    //插最后
                    queue.QueueNO = JumpEnd(queueList);
                }
                else if (Mode == "3")
                {
                    //间隔跳号
                    string RegDate = string.Empty;
                    // RegDate stays empty only when queueList is empty; the check below then keeps
                    // the patient's existing RegDate instead of overwriting it.
                    queue.QueueNO = IntervalJump(queueList, Config.AgainJumpBeginNo(queue.DepartmentID), Config.AgainJumpIntervalNo(queue.DepartmentID), out RegDate);
                    // Marking the patient as an interval insertion makes later IntervalJump calls
                    // count from this entry, so the next interval patient is spaced after it.
                    queue.IsInterval = Convert.ToInt32(KeyValues.TRUE);
                    if (!string.IsNullOrEmpty(RegDate))
                    {
                        queue.RegDate = RegDate;
                    }
                }
                // The return value is whatever UpdateQueue reports, and in fixed mode it comes
                // after the DAL write made inside JumpFixed.
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号返回跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool PassReturnJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                List<string> MoveQueueID = new List<string>();
                // Same three-mode scheme as TreatmentCheckInJump, but driven by the PassReturn
                // settings for this department.
                string Mode = Config.PassReturnJumpMode(queue.DepartmentID);
                if (Mode == "1")
                {
                    //固定跳号
                    JumpHelpModel fixedJump = JumpFixed(queueList, Config.PassReturnJumpFixedPosition(queue.DepartmentID));
                    MoveQueueID.AddRange(fixedJump.MoveQueueID);
                    queue.QueueNO = fixedJump.QueueNo;
                }
                else if (Mode == "2")
                {
                    //插最后
                    queue.QueueNO = JumpEnd(queueList);
                }
                else if (Mode == "3")
                {
                    //间隔跳号
                    string RegDate = string.Empty;
                    // The start position and gap both come from the PassReturn configuration,
                    // independent of the AgainJump values.
                    queue.QueueNO = IntervalJump(queueList, Config.PassReturnJumpBeginNo(queue.DepartmentID), Config.PassReturnJumpIntervalNo(queue.DepartmentID), out RegDate);
                    queue.IsInterval = Convert.ToInt32(KeyValues.TRUE);
                    if (!string.IsNullOrEmpty(RegDate))
                    {
                        queue.RegDate = RegDate;
                    }
                }
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转诊治疗跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool TransferTreatmentJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                List<string> MoveQueueID = new List<string>();
                // Same three-mode scheme again, driven by the TransferTreatment settings of the
                // department.
                string Mode = Config.TransferTreatmentJumpMode(queue.DepartmentID);
                if (Mode == "1")
                {
                    //固定跳号
                    JumpHelpModel fixedJump = JumpFixed(queueList, Config.TransferTreatmentJumpFixedPosition(queue.DepartmentID));
                    MoveQueueID.AddRange(fixedJump.MoveQueueID);
                    queue.QueueNO = fixedJump.QueueNo;
                }
                else if (Mode == "2")
                {
                    //插最后
                    queue.QueueNO = JumpEnd(queueList);
                }
                else if (Mode == "3")
                {
                    //间隔跳号
                    string RegDate = string.Empty;
                    // After this call IsInterval is set, so referral interval insertions share the
                    // spacing sequence with the other interval insertions in the same list.
                    queue.QueueNO = IntervalJump(queueList, Config.TransferTreatmentJumpBeginNo(queue.DepartmentID), Config.TransferTreatmentJumpIntervalNo(queue.DepartmentID), out RegDate);
                    queue.IsInterval = Convert.ToInt32(KeyValues.TRUE);
                    if (!string.IsNullOrEmpty(RegDate))
                    {
                        queue.RegDate = RegDate;
                    }
                }
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 固定跳号方法
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="JumpSum">跳号位置</param>
        /// <returns>特殊辅助模型</returns>
        public JumpHelpModel JumpFixed(List<Queue> queueList, int JumpSum)
        {
            try
            {
                JumpHelpModel model = new JumpHelpModel();
                // An empty queue makes the patient number 1, and PrintQueueNo is only filled in
                // this branch.
                if (queueList.Count() == 0)
                {
                    model.QueueNo = 1;
                    model.PrintQueueNo = "1";
                }
                else
                {
                    // JumpSum is a 1-based position from the head and must be at least 1: with 0,
                    // Take yields nothing and Last throws. If the queue is shorter than JumpSum,
                    // the patient goes to the tail instead.
                    if (queueList.Count() >= JumpSum)
                    {
                        List<Queue> JumpList = queueList.Take(JumpSum).ToList();

                        // Example: numbers 5,6,7,8 with JumpSum 3 take 5,6,7, so QueueNo becomes 7
                        // - 1 = 6, just below the entry that held position 3.
                        model.QueueNo = JumpList.Last().QueueNO - 1;
                        model.RegDate = JumpList.Last().RegDate;
                        // The IDs of the JumpSum - 1 entries ahead of the chosen slot (5 and 6 in
                        // the example) are collected for the DAL call.
                        model.MoveQueueID.AddRange(queueList.Take(JumpSum - 1).Select(a => a.QueueID).ToArray());
                        // This write goes straight to the database, before the patient's own
                        // UpdateQueue, so the two are not in one call.
                        oQueueDal.UpdateQueueNoByMoveQueueID(model.MoveQueueID);
                        // Cleared after the DAL call, so callers that AddRange
                        // fixedJump.MoveQueueID receive no IDs.
                        model.MoveQueueID.Clear();
                    }
                    else
                    {
                        // Tail case: 5,6 with JumpSum 3 gives 6 + 1 = 7, taking RegDate from that
                        // last entry.
                        model.QueueNo = queueList.Last().QueueNO + 1;
                        model.RegDate = queueList.Last().RegDate;
                    }
                }
                return model;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 跳结尾
        /// </summary>
        /// <param name="list">队列</param>
        /// <returns>队列号</returns>
        public int JumpEnd(List<Queue> list)
        {
            // Uses the last element rather than the maximum, so the result is one past the tail
            // only if the list is in ascending QueueNO order.
            int Count = list.Count();
            if (Count > 0)
            {
                // Example: a list ending with number 12 gives 13; an empty list gives 1.
                return list[Count - 1].QueueNO + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// 找所有队列最大号
        /// </summary>
        /// <param name="list">队列</param>
        /// <returns>队列号</returns>
        public int JumpAllEnd(List<Queue> list)
        {
            int Count = list.Count();
            if (Count > 0)
            {
                // Unlike JumpEnd, this finds the true maximum regardless of list order.
                int QueueNo = list.OrderByDescending(a => a.QueueNO).ToList().FirstOrDefault().QueueNO;
                // Non-empty queues are pushed to 10000 or above: a maximum of 37 gives 10000, and
                // a maximum of 10004 gives 10005.
                return QueueNo >= 10000 ? QueueNo + 1 : 10000;
            }
            else
            {
                // An empty list still returns 1, not 10000.
                return 1;
            }
        }

        /// <summary>
        /// 间隔跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="FirstNo">开始排队号</param>
        /// <param name="IntervalSum">间隔数</param>
        /// <param name="RegDate">挂号日期</param>
        /// <returns>队列号</returns>
        public int IntervalJump(List<Queue> queueList, int FirstNo, int IntervalSum, out string RegDate)
        {
            try
            {
                int Count;
                if (queueList.Count() > 0)
                {
                    // Entries already inserted by interval mode serve as anchors, so the spacing
                    // restarts after the most recent one.
                    List<Queue> IntervalJumpList = queueList.Where(a => a.IsInterval == Convert.ToInt32(KeyValues.TRUE)).ToList();
                    if (IntervalJumpList.Count() > 0)
                    {
                        //排在最后一个已插队号码之前（含）的号数
                        Count = queueList.Where(a => a.QueueNO <= IntervalJumpList.Last().QueueNO).ToList().Count();
                        // There must be at least IntervalSum + 1 entries after the anchor;
                        // otherwise the patient is appended to the tail.
                        if (queueList.Count() - Count >= IntervalSum + 1)
                        {
                            // Example: Count 3, IntervalSum 2 takes 3 + 2 + 1 = 6 entries (numbers
                            // 1..6).
                            List<Queue> JumpList = queueList.Take(Count + IntervalSum + 1).ToList();
                            RegDate = JumpList.Last().RegDate;
                            // In that example the result is 6 - 1 = 5, placing the patient just
                            // below the sixth entry so that IntervalSum entries follow the anchor
                            // first.
                            return JumpList.Last().QueueNO - 1;
                        }
                        else
                        {
                            RegDate = queueList.Last().RegDate;
                            return queueList.Last().QueueNO + 1;
                        }
                    }
                    else
                    {
                        // With no anchor yet, FirstNo is the 1-based position of the first
                        // insertion; a FirstNo of 0 makes Take empty and Last throw.
                        if (queueList.Count() >= FirstNo)
                        {
                            List<Queue> JumpList = queueList.Take(FirstNo).ToList();
                            RegDate = JumpList.Last().RegDate;
                            // Example: numbers 1..10 with FirstNo 3 take 1,2,3 and return 3 - 1 =
                            // 2.
                            return JumpList.Last().QueueNO - 1;
                        }
                        else
                        {
                            // The queue is shorter than the required position, so the patient goes
                            // one past the tail, taking that entry's RegDate.
                            RegDate = queueList.Last().RegDate;
                            return queueList.Last().QueueNO + 1;
                        }
                    }

                }
                else
                {
                    // An empty RegDate tells callers to keep the patient's own RegDate.
                    RegDate = string.Empty;
                    return 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 特殊病人跳号

        /// <summary>
        /// 特殊病人跳号规则
        /// </summary>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool SpecialPatientJumpAndUpdateQueue(SpecialPatientFlag flag, Queue queue)
        {
            try
            {
                // Uses the same candidate filter as JumpAndUpdateQueue, so special patients only
                // compete with waiting entries at their own EmergencyLevel.
                List<Queue> queueList = GetQueueList(queue).Where(a => a.EmergencyLevel == queue.EmergencyLevel && a.StateID == 1 && a.SerialNumber != queue.SerialNumber).ToList();
                bool iReturn = false;
                // Every special flag uses a fixed-position jump with its own per-department
                // position; any other flag returns false without saving.
                switch (flag)
                {
                    case SpecialPatientFlag.GreenChannel:
                        iReturn = GreenChannelJump(queueList, queue);
                        break;
                    case SpecialPatientFlag.Emergency:
                        iReturn = EmergencyJump(queueList, queue);
                        break;
                    case SpecialPatientFlag.Old:
                        iReturn = OldManJump(queueList, queue);
                        break;
                    case SpecialPatientFlag.Soldier:
                        iReturn = SoldierJump(queueList, queue);
                        break;
                    case SpecialPatientFlag.FullBladder:
                        iReturn = FullBladderJump(queueList, queue);
                        break;
                }
                return iReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绿色通道跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool GreenChannelJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                //特殊病人跳号
                List<string> MoveQueueID = new List<string>();
                // The green-channel position comes from Config. Because JumpFixed clears its ID
                // list, MoveQueueID here stays empty, and RegDate from the helper is not copied
                // onto the patient.
                JumpHelpModel fixedJump = JumpFixed(queueList, Config.GreenChannelJumpFixedPosition(queue.DepartmentID));
                MoveQueueID.AddRange(fixedJump.MoveQueueID);
                queue.QueueNO = fixedJump.QueueNo;
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 急诊跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool EmergencyJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                //特殊病人跳号
                List<string> MoveQueueID = new List<string>();
                // Emergency patients use the emergency fixed position for the department, with the
                // same empty-queue rule of number 1.
                JumpHelpModel fixedJump = JumpFixed(queueList, Config.EmergencyJumpFixedPosition(queue.DepartmentID));
                MoveQueueID.AddRange(fixedJump.MoveQueueID);
                queue.QueueNO = fixedJump.QueueNo;
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 老人跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool OldManJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                //特殊病人跳号
                List<string> MoveQueueID = new List<string>();
                // Elderly patients use their own configured fixed position; a queue shorter than
                // that position sends them to the tail.
                JumpHelpModel fixedJump = JumpFixed(queueList, Config.OldManJumpFixedPosition(queue.DepartmentID));
                MoveQueueID.AddRange(fixedJump.MoveQueueID);
                queue.QueueNO = fixedJump.QueueNo;
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 军人跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool SoldierJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                //特殊病人跳号
                List<string> MoveQueueID = new List<string>();
                // Soldiers use the soldier fixed position; JumpFixed has already made its DAL
                // write before UpdateQueue below.
                JumpHelpModel fixedJump = JumpFixed(queueList, Config.SoldierJumpFixedPosition(queue.DepartmentID));
                MoveQueueID.AddRange(fixedJump.MoveQueueID);
                queue.QueueNO = fixedJump.QueueNo;
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 需要换药跳号
        /// </summary>
        /// <param name="queueList">队列</param>
        /// <param name="queue">取号对象</param>
        /// <returns>成功/失败</returns>
        public bool FullBladderJump(List<Queue> queueList, Queue queue)
        {
            try
            {
                //特殊病人跳号
                List<string> MoveQueueID = new List<string>();
                // This case reads FullBladderJumpFixedPosition and otherwise follows the same
                // fixed-jump path as the other special cases.
                JumpHelpModel fixedJump = JumpFixed(queueList, Config.FullBladderJumpFixedPosition(queue.DepartmentID));
                MoveQueueID.AddRange(fixedJump.MoveQueueID);
                queue.QueueNO = fixedJump.QueueNo;
                // The patient's new QueueNO is saved last, after any DAL write JumpFixed made for
                // the entries ahead.
                return oQueueDal.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
