/*
 * Serves the clinic room screen, the room workstation and the waiting-area screen. One dispatcher
 * reads "action" and either builds a patient display model from QueueDAL queue views or forwards a
 * device binding request to SelfBLL. LoadStyleE lists the queue for a device and can limit it to
 * the current shift. WaitPatis splits the queue rows into waiting and passed lists by StateID.
 */
using RendaDex.Media.Model.Web;
using System;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.BLL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// 提供诊室大屏、诊室工作站与候诊大屏的API访问
    /// </summary>
    public class ClinicResponder : BaseResponder
    {
        /// <summary>
        /// One QueueDAL and one SelfBLL per responder instance, shared by all handlers.
        /// </summary>
        QueueDAL OQuDal = new QueueDAL();
        SelfBLL oSelfBLL = new SelfBLL();

        public void ClinicResponderMethod(HttpRequest request, HttpResponse response)
        {
            string action = request.Params.Get("action");
            // A missing or unknown action falls through to the default case and is handled as the
            // room screen request.
            switch (action)
            {
                case "styleE":
                    LoadStyleE(request, response);
                    break;
                case "waitPatis":
                    WaitPatis(request, response);
                    break;
                // "Waits" is an alias that runs the same handler as "waitPatis".
                case "Waits":
                    WaitPatis(request, response);
                    break;
                case "ClinicRoomLogin":
                    ClinicRoom(request, response);
                    break;
                default:
                    LoadStyleE(request, response);
                    break;
            }
        }

        /// <summary>
        /// 获取诊室大屏数据
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void LoadStyleE(HttpRequest request, HttpResponse response)
        {
            string deviceId = request.Params.Get("DeviceId");//设备编号
            string Type = request.Params.Get("Type");  //Type标示大  写正常请求   小 4  查询自己科室
            ResponseModel resMode = new ResponseModel();

            ClinicStyleE oCli = new ClinicStyleE();
            try
            {
                // The query takes the device id, the request's Type value and the constant 1.
                var oq = OQuDal.GetViewDocCallQueueByDeviceId(deviceId, Type, 1);
                if (oq != null && oq.Count > 0)
                {
                    var patienList = new System.Collections.Generic.List<PatientModel>();
                    // The room name is taken from the first queue row, so the rows are treated as
                    // all belonging to one room.
                    oCli.setClinicRoomName(oq[0].RoomName);
                    PatientModel model = null;
                    foreach (ViewQueue q in oq)
                    {
                        // Each queue row becomes a PatientModel made from its print queue number,
                        // patient name, state text and shift number.
                        model = new PatientModel(q.PrintQueueNo.ToString(), q.PatiInfoName, q.sStateID, q.ShiftNo);
                        patienList.Add(model);
                    }

                    // When shift intervals are enabled, only patients whose shift number equals
                    // Config.GetShiftNo() are shown. Otherwise every returned row is shown.
                    if (Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                    {
                        oCli.setWaitPatients(patienList.Where(x => x.shiftNo == Config.GetShiftNo()).ToList());
                    }
                    else
                    {
                        oCli.setWaitPatients(patienList);
                    }
                }
            }
            catch (Exception e)
            {
                resMode.Fourth = e.Message;
                resMode.First = false;

                throw e;
            }
            // With no queue rows, the model is written without a room name or patient list being
            // set.
            ResponseWrite(oCli);
        }

        /// <summary>
        /// 获取诊室工作站下的候诊病人等
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void WaitPatis(HttpRequest request, HttpResponse response)
        {
            string deviceId = request.Params.Get("DeviceId");//设备编号
            string type = request.Params.Get("type");
            string deptId = request.Params.Get("deptId");
            string roomId = request.Params.Get("roomId");
            string docId = request.Params.Get("docId");

            ResponseModel resMode = new ResponseModel();
            ClinicViewWaitsModel waitOvj = new ClinicViewWaitsModel();
            try
            {
                // The department, room, doctor and type filters are passed straight from the
                // request to the DAL.
                var oq = OQuDal.GetViewWaitsByDeviceId(deviceId, deptId, roomId, docId, type);

                // With no rows, an empty room name and two empty lists are set explicitly, so the
                // client always gets both lists.
                if (oq == null || oq.Count == 0)
                {
                    var emptyPatienList = new System.Collections.Generic.List<PatientModel>();
                    var emptyPassPatienList = new System.Collections.Generic.List<PatientModel>();
                    waitOvj.setClinicRoomName("");
                    waitOvj.setWaitPatients(emptyPatienList);
                    waitOvj.setPassPatients(emptyPassPatienList);
                    ResponseWrite(waitOvj);
                    return;
                }

                // StateID 0 and 1 count as waiting, and StateID 2 counts as passed (see below).
                // Rows in any other state appear in neither list.
                var waits = oq.Where(a => a.StateID == 0 || a.StateID == 1).ToList();
                var patienList = new System.Collections.Generic.List<PatientModel>();
                // The room name comes from the first row of the full result, whether that row is
                // waiting or passed.
                waitOvj.setClinicRoomName(oq[0].RoomName);
                PatientModel model = null;
                foreach (ViewQueue q in waits)
                {
                    model = new PatientModel(q.PrintQueueNo.ToString(), q.PatiInfoName, q.sStateID, q.ShiftNo);
                    patienList.Add(model);
                }
                waitOvj.setWaitPatients(patienList);



                // Passed rows are built the same way as waiting rows and returned in a separate
                // list.
                var passs = oq.Where(a => a.StateID == 2).ToList();
                var passpatienList = new System.Collections.Generic.List<PatientModel>();
                PatientModel passmodel = null;
                foreach (ViewQueue q in passs)
                {
                    passmodel = new PatientModel(q.PrintQueueNo.ToString(), q.PatiInfoName, q.sStateID, q.ShiftNo);
                    passpatienList.Add(passmodel);
                }
                waitOvj.setPassPatients(passpatienList);
            }
            catch (Exception e)
            {
                resMode.Fourth = e.Message;
                resMode.First = false;

                throw e;
            }
            ResponseWrite(waitOvj);
        }

        /// <summary>
        ///专用于诊室大屏播报设备在新增绑定诊室设备时发起请求
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void ClinicRoom(HttpRequest request, HttpResponse response)
        {
            string deviceId = request.Params.Get("DeviceId");//设备编号
            // Only the device id is passed, and whatever SelfBLL returns is serialized as the
            // response.
            var res = oSelfBLL.upperScreen(deviceId);
            ResponseWrite(res);
        }
    }
}
