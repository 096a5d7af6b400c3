/*
 * Computes a queued person's place in line and places a person ahead of others in a queue by a
 * chosen number of places. Both paths start from the entry list that JumpBLL.GetQueueList returns
 * for a given Queue. GetQueueQosition counts waiting entries to get a position. Jump passes the
 * list, minus the jumping entry, to GetQueueNoByJumpSum to pick a new number and the entries to
 * renumber. It then writes the renumbered entries through QueueDAL before it updates or inserts
 * the jumping entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.BLL;
using System.Reflection;



namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    public class QueueBLL
    {
        /// <summary>
        /// Parses the incoming JSON into a Queue in GetQueueQosition.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();
        private QueueDAL oQueueDal = new QueueDAL();

        /// <summary>
        /// 取得候號人次前人數
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetQueueQosition(string jsonStr, out string OutJson)
        {
            // Stays 0 if an exception is thrown before any count, so the caller then receives "0".
            int iOrder = 0;
            try
            {
                List<Queue> queueList = new List<Queue>();
                Queue myQueue = oJson.ParseFormByJson<Queue>(jsonStr);
                var oJumpBLL = new JumpBLL();
                queueList.AddRange(oJumpBLL.GetQueueList(myQueue));
                if (queueList.Count()>0)
                {
                    //同等級且號碼較小之候號數計算
                    iOrder = queueList.Where(a => a.EmergencyLevel == myQueue.EmergencyLevel && a.StateID == 1 && a.QueueNO < myQueue.QueueNO).ToList().Count();

                    //候號與掛號數計算
                    var stepList = queueList.Where(a => a.EmergencyLevel == myQueue.EmergencyLevel && a.StateID == 1 && a.QueueNO >= myQueue.QueueNO).ToList();
                    // Counts entries in list order up to and including the caller's own
                    // SerialNumber. If that serial is not found, all same-level entries at or
                    // after its number are counted. Example: waiting numbers 3, 5, 7 with the
                    // caller at 5 gives 1 from the lower count, then 2 at 5, then a break.
                    foreach (var item in stepList)
                    {
                        iOrder++;
                        if (item.SerialNumber == myQueue.SerialNumber)
                        {
                            break;
                        }
                    }
                    //急號掛號數計算
                    iOrder = iOrder + queueList.Where(a => a.EmergencyLevel < myQueue.EmergencyLevel && a.StateID == 1).ToList().Count();
                }
                else
                {
                    iOrder = 1;//無候號表示目前應候號為1號
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = iOrder.ToString();
        }

        /// <summary>
        /// 取得插隊用新號碼與須被影響候號人員
        /// </summary>
        /// <param name="EmergencyLevel">插隊人急診等級</param>
        /// <param name="jumpSum">插掛次數</param>
        /// <returns></returns>
        public JumpHelpModel GetQueueNoByJumpSum(List<Queue> queueList, int EmergencyLevel, int jumpSum)
        {
            try
            {
                //取得目前急診等級且狀態不為0之候號
                List<Queue> processingQueueList = queueList.Where(a => a.EmergencyLevel == EmergencyLevel && a.StateID != 0).ToList();

                JumpHelpModel result = new JumpHelpModel();

                // With no active entries at this level, numbering starts at 1. RegDate is left
                // unset, so Jump keeps the entry's own date.
                if (processingQueueList.Count() == 0)
                {
                    result.QueueNo = 1;
                    result.PrintQueueNo = "1";
                }
                else
                {
                    // jumpSum is expected to be at least 1, because Last on an empty Take throws.
                    if (processingQueueList.Count() >= jumpSum)//若已候號數量不小於插掛次數取得插隊後的號碼
                    {
                        var moveQueueList = processingQueueList.Take(jumpSum).ToList();
                        // Example: active numbers 10, 11, 12 with jumpSum 2 takes 10 and 11. The
                        // new number becomes 10. Only entry 10's QueueID is listed for
                        // renumbering.
                        result.QueueNo = moveQueueList.Last().QueueNO - 1;//break in 前一號碼
                        result.RegDate = moveQueueList.Last().RegDate;//Break in前一號碼之時間
                        result.MoveQueueID.AddRange(processingQueueList.Take(jumpSum - 1).Select(a => a.QueueID).ToArray());//需被異動候號之 MoveQueueID集合
                    }
                    else//若已候號數量小於插隊次數
                    {
                        // With fewer active entries than jumpSum, the jumper goes after the
                        // highest number and takes the date of the list's last entry.
                        result.QueueNo = processingQueueList.Max(a => a.QueueNO) + 1;
                        result.RegDate = processingQueueList.Last().RegDate;//Break in前一號碼之時間

                        //前一號碼 = 目前候號最大號(不用去撈下一號是否已存在,因爲前面程式已知已候號數小於插隊次數)
                    }

                    // Any PrintQueueNO that is not an integer makes Convert.ToInt32 throw, and the
                    // catch rethrows it.
                    result.PrintQueueNo = Convert.ToString(processingQueueList.Max(a => Convert.ToInt32(a.PrintQueueNO)) + 1);
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 櫃台插隊用
        /// </summary>
        /// <param name="queueType">號碼類別(系統用)</param>
        /// <param name="jumpQueue">須插隊交易資料</param>
        /// <param name="jumpSum">插隊次數</param>
        /// <param name="isUpdate">須Update Or Insert</param>
        /// <param name="SourceID">插隊來源資訊，例如：門診服務台插隊</param>
        /// <returns></returns>
        public bool Jump(int queueType, Queue jumpQueue, int jumpSum, bool isUpdate, string SourceID = "")
        {
            try
            {
                var oQueueDal = new QueueDAL();
                List<Queue> queueList = new List<Queue>();
                var oBLL = new JumpBLL();
                queueList.AddRange(oBLL.GetQueueList(jumpQueue));
                // The jumping entry is excluded so that, on an update, it is not counted among the
                // entries it jumps.
                JumpHelpModel oHelp = GetQueueNoByJumpSum(queueList.Where(a => a.QueueID != jumpQueue.QueueID).ToList(), Convert.ToInt32(jumpQueue.EmergencyLevel), jumpSum);

                //異動候號資料
                if (oHelp.MoveQueueID.Count() > 0)
                {
                    // Moved entries are renumbered in the data store before the jumper is written.
                    oQueueDal.UpdateQueueNoByMoveQueueID(oHelp.MoveQueueID);
                }

                // Only a found RegDate overwrites the jumper's date.
                if (!string.IsNullOrEmpty(oHelp.RegDate))
                {
                    jumpQueue.RegDate = oHelp.RegDate;
                }

                //若為修改 準備Update，反之Insert
                if (isUpdate)
                {
                    // An update changes QueueNO and Note but keeps the existing PrintQueueNO.
                    jumpQueue.QueueNO = oHelp.QueueNo;
                    jumpQueue.Note = Config.NurseJumpBtnTxt();

                    // An empty SourceID leaves the entry's current SourceID in place.
                    if (SourceID != "")
                    {
                        jumpQueue.SourceID = SourceID;
                    }

                    oQueueDal.UpdateQueue(jumpQueue);
                }
                else
                {
                    // An insert takes both the printed number and the internal number from the
                    // computed result.
                    jumpQueue.PrintQueueNO = oHelp.PrintQueueNo;
                    jumpQueue.QueueNO = oHelp.QueueNo;

                    if (SourceID != "")
                    {
                        jumpQueue.SourceID = SourceID;
                    }

                    oQueueDal.InsertQueue(jumpQueue);
                }
                // The method returns true only on success. Every failure is rethrown to the
                // caller.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
