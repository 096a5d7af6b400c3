/*
 * Turns a queue row and an operation into call orders and pushes them to display terminals through
 * the media service. Call and RemindCall build CallOrderJson values. ProcessCall looks up the room
 * and comprehensive terminals of each order's call room, reads the service address and repeat
 * count from configuration, and sends the order's JSON to each distinct device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Call;
using NORTATRO.PELDEZA.Model.Exchange;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.CallInterface
{
    /// <summary>
    /// 呼叫接口：把队列操作做成呼叫指令（CallOrderJson），再经媒体服务器（WebReference.MediaService）
    /// 发给诊室和综合屏的播放终端。
    /// 指令各段：CallJson1 操作类型，CallJson2 科室ID，CallJson3 呼叫诊室ID，CallJson4 呼叫医生ID，
    /// CallJson5 队列行JSON，CallJson6 是否播报（"1"/"0"），CallJson7 播报内容；CallOrder 为操作类型的值。
    /// </summary>
    public class CallBLL
    {
        /// <summary>
        /// 媒体服务器的“诊室”数据类型（与病区对讲的 Word_Area 同一编号表）
        /// </summary>
        private const int ClinicRoomType = 3;

        /// <summary>
        /// Writes with DataContractJsonSerializer, so the queue row and the whole order share one
        /// JSON form.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 生成一条队列操作的呼叫指令
        /// </summary>
        /// <param name="queue">队列行（至少带科室、呼叫诊室）</param>
        /// <param name="type">操作类型</param>
        /// <param name="isPlay">终端是否播报</param>
        public List<CallOrderJson> Call(Queue queue, OperationType type, bool isPlay)
        {
            // The call room comes first, and a row not yet called falls back to its own room; this
            // room decides which terminals ProcessCall reaches.
            string roomId = string.IsNullOrEmpty(queue.CallRoomID) ? queue.RoomID : queue.CallRoomID;
            // CallOrder is the enum's numeric value, e.g. CALL 0, PASS 2, FINISH 10, PreCall 21,
            // Regression 22. When isPlay is false, the flag "0" and empty text go out.
            return new List<CallOrderJson>
            {
                new CallOrderJson(type.ToString(), queue.DepartmentID, roomId, queue.CallDoctorID, oJson.GetJSON<Queue>(queue),
                    isPlay ? "1" : "0", isPlay ? VoiceText(queue, type) : "", (int)type)
            };
        }

        /// <summary>
        /// 把呼叫指令发给指令诊室的终端；一台终端出错只记日志，不影响其余终端和队列操作
        /// </summary>
        public void ProcessCall(List<CallOrderJson> list)
        {
            // Null or empty lists do nothing, so callers can pass on whatever an operation
            // returned, including the empty list of a failed save.
            if (list == null || list.Count == 0)
            {
                return;
            }

            MTerminalDAL oMTerminalDAL = new MTerminalDAL();
            ConfigsDal oConfigsDal = new ConfigsDal();
            foreach (CallOrderJson order in list)
            {
                List<MTerminal> terminals = oMTerminalDAL.GetRoomMTerminalByRoomID(order.CallJson3);
                // A device listed as both a room and a comprehensive terminal appears twice here;
                // Distinct below sends to it once.
                terminals.AddRange(oMTerminalDAL.GetComprehensiveMTerminalByRoomID(order.CallJson3));
                if (terminals.Count == 0)
                {
                    // With no terminals, neither the service nor the configuration is touched.
                    continue;
                }

                WebReference.MediaService service = new WebReference.MediaService();
                // The address and repeat count are read again for each order. Only the send itself
                // is guarded, so a missing or non-numeric repeat count throws out of ProcessCall.
                service.Url = oConfigsDal.oGetConfigByParamCode("0100001").ParamValue.ToString();
                int callTimes = int.Parse(oConfigsDal.oGetConfigByParamCode("1500002").ParamValue.ToString());
                string content = oJson.GetJSON<CallOrderJson>(order);
                // Each device gets the same content; an exception from one is logged, and the loop
                // goes on to the next device and order.
                foreach (string deviceId in terminals.Select(a => a.DeviceId).Distinct())
                {
                    try
                    {
                        // The type is the clinic room code; the order code falls back to 0 when
                        // unset, and play is 1 only for the exact string "1".
                        service.SendExchangeQueueType(deviceId, ClinicRoomType, order.CallOrder ?? 0, order.CallJson6 == "1" ? 1 : 0, callTimes, content);
                    }
                    catch (Exception ex)
                    {
                        Log.Error("ProcessCall(" + deviceId + "):" + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 护士站播放提示：在指定诊室的终端播报 CallStr
        /// </summary>
        public void RemindCall(VoicePlaybackModel oPlayBack)
        {
            // CallOrder 0 is the same value CALL has; the nurse goes in the doctor slot, and the
            // text is sent as given.
            ProcessCall(new List<CallOrderJson>
            {
                new CallOrderJson("Remind", oPlayBack.CallDepID, oPlayBack.CallRoomID, oPlayBack.CallNurseID,
                    oJson.GetJSON<VoicePlaybackModel>(oPlayBack), "1", oPlayBack.CallStr, 0)
            });
        }

        /// <summary>
        /// 叫号播报内容，如“请 A003 号 张三 到 内科一诊室 就诊”；其他操作不带播报内容
        /// </summary>
        private static string VoiceText(Queue queue, OperationType type)
        {
            // A missing patient name gives empty text even for CALL.
            if (type != OperationType.CALL || string.IsNullOrEmpty(queue.PatiInfoName))
            {
                return "";
            }

            return string.Format("请{0}号{1}到{2}就诊", queue.PrintQueueNO, queue.PatiInfoName, queue.RoomName);
        }
    }
}
