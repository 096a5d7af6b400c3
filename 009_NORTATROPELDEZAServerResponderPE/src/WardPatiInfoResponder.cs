/*
 * Serves ward information to terminals and pushes ward call messages out to them.
 * WardPatiInfoResponderMethod routes on "action" to four handlers. LoadwardPatiInfo and
 * wardPatiInfo2 read DeviceId, load rows through WardPatiInfoDAL, copy them into view models and
 * reply through ResponseWrite, rethrowing on error. WardAreaCall and WardAreaCall2 have identical
 * bodies. Each serializes the call details to JSON and finds the ward's terminals through
 * MTerminalDAL. It sends the JSON to each terminal through a MediaService web-service client whose
 * URL comes from configuration, then writes a small JSON Result object straight to the response.
 * InitCallWord is a standalone static template filler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Model;
using System.Text.RegularExpressions;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Server.Common;
using RendaDex.Media.Model.Web;
using RendaDex.Media.Model.DB.WM.Player.avc.bed;
using RendaDex.Media.Model.DB.WM.Player.avc.inpatient;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class WardPatiInfoResponder : BaseResponder
    {
        /// <summary>
        /// Replaced wholesale by each ward call; it holds the terminals of the last call made on
        /// this instance.
        /// </summary>
        private List<MTerminal> MTerminalList = new List<MTerminal>();
        /// <summary>
        /// Static, so one logger is shared by all instances of this responder.
        /// </summary>
        protected static NLog.Logger nlog = NLog.LogManager.GetCurrentClassLogger();

        WardPatiInfoDAL OWpDal = new WardPatiInfoDAL();
        ConfigsDal OCfDal = new ConfigsDal();
        MTerminalDAL OMtDal = new MTerminalDAL();
        public void WardPatiInfoResponderMethod(HttpRequest request, HttpResponse response)
        {
            string action = request.Params.Get("action");
            string type = request.Params.Get("Type");
            string dataFrom = String.IsNullOrEmpty(request.Params.Get("DataFrom")) ? "1" : request.Params.Get("DataFrom");
            // Both PushMedicalCallMsg actions end up in the same logic, because WardAreaCall and
            // WardAreaCall2 have identical bodies.
            switch (action)
            {
                case "wardPatiInfo":
                    // 病区候诊信息
                    LoadwardPatiInfo(request, response);
                    break;
                case "PushMedicalCallMsg":
                    //病区广播
                    WardAreaCall(request, response);
                    break;
                case "PushMedicalCallMsg2":
                    //病区广播
                    WardAreaCall2(request, response);
                    break;
                case "wardPatiInfo2":
                    // 病区护士信息
                    wardPatiInfo2(request, response);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        ///  病区候诊信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void LoadwardPatiInfo(HttpRequest request, HttpResponse response)
        {
            String DeviceId = request.Params.Get("DeviceId");
            nlog.Debug("DeviceId:{0}", DeviceId);
            WebReference.ResponseModel ResModel = new WebReference.ResponseModel();
            WardPatiInfoViewModel vicmVM = new WardPatiInfoViewModel();
            try
            {
                List<WardPatiInfoModel> listvicm = new List<WardPatiInfoModel>();
                List<WardPatiInfoModel> queueList = OWpDal.GetWardPatiInfo(DeviceId).ToList();
                if (queueList != null || queueList.Count > 0)
                {
                    foreach (WardPatiInfoModel item in queueList)
                    {
                        // Null entries from the DAL are skipped rather than failing the whole
                        // list.
                        if (item == null) continue;
                        // Each row is copied field by field into a new model, so only these eleven
                        // fields reach the client.
                        listvicm.Add(new WardPatiInfoModel(item.patientName, item.sex, item.age, item.inpatientNo, item.admissDate, item.bedRoomNo, item.bedNo, item.chargeType, item.tendStatus, item.diagnosis, item.isPoor));
                    }
                }
                // Set even when the list is empty, so the view model always has a queue list.
                vicmVM.setQueueDataList(listvicm);
            }
            catch (Exception ex)
            {
                nlog.Debug("错误提示:{0}", ex.Message);
                ResModel.Fourth = ex.Message;
                ResModel.First = false;
                // Rethrowing skips ResponseWrite; PELDEZAResponder catches the exception and
                // writes the error model.
                throw ex;
            }
            ResponseWrite(vicmVM);
        }
        /// <summary>
        /// 病区护士对讲
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void WardAreaCall(HttpRequest request, HttpResponse response)
        {
            try
            {
                nlog.Debug("医护对讲");

                var WardNo = request.Params.Get("WardNo");
                nlog.Debug("WardNo:{0}", WardNo);
                var MsgType = request.Params.Get("MsgType");
                nlog.Debug("MsgType:{0}", MsgType);
                var DeviceNo = request.Params.Get("DeviceNo");
                nlog.Debug("DeviceNo:{0}", DeviceNo);
                // DeviceType and NotifymsgType are only logged; they do not go into the payload
                // built below.
                var DeviceType = request.Params.Get("DeviceType");
                nlog.Debug("DeviceType:{0}", DeviceType);
                var CallTime = request.Params.Get("CallTime");
                nlog.Debug("CallTime:{0}", CallTime);
                var DeviceDes = request.Params.Get("DeviceDes");
                nlog.Debug("DeviceDes:{0}", DeviceDes);
                var NotifymsgType = request.Params.Get("NotifymsgType");
                nlog.Debug("NotifymsgType:{0}", NotifymsgType);
                var NotifymsgTypeDes = request.Params.Get("NotifymsgTypeDes");
                nlog.Debug("NotifymsgTypeDes:{0}", NotifymsgTypeDes);

                WebReference.MediaService Service = new WebReference.MediaService();
                // The web-service endpoint is read from configuration code "0100001" on every
                // call, so a config change takes effect without a restart.
                Service.Url = OCfDal.oGetConfigByParamCode("0100001").ParamValue.ToString();
                Service.SecurityHeaderValue = new WebReference.SecurityHeader();
                Service.SecurityHeaderValue.UserID = "<user-id>";
                Service.SecurityHeaderValue.Password = "<password>";

                Model.WardPati ward = new Model.WardPati();
                ward.msgType = MsgType;
                ward.deviceNo = DeviceNo;
                ward.callTime = CallTime;
                ward.deviceDes = DeviceDes;
                ward.NotifymsgTypeDes = NotifymsgTypeDes;
                // The five copied fields are serialized once, and the same JSON string is sent to
                // every terminal.
                var strRoom = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(ward);

                // Terminals are looked up by ward number, with an empty string as the first filter
                // argument.
                MTerminalList = OMtDal.GetMTerminalBywardNo("", WardNo).ToList();
                nlog.Debug("strRoom:{0}", strRoom);
                nlog.Debug("MTerminalList:{0}", MTerminalList.Count);
                foreach (var terminal in MTerminalList)
                {
                    nlog.Debug("deviceid:{0}", terminal != null ? terminal.DeviceId : "NULL");
                    // Every terminal gets the Word_Area queue type (6), the constant 1, two
                    // integers parsed from config codes "1500001" and "1500002", and the JSON
                    // payload. A non-numeric config value makes int.Parse throw, and that lands in
                    // the catch below.
                    var result = Service.SendExchangeQueueType(terminal.DeviceId, (int)ExchangeQueueType.Word_Area, 1,
                        int.Parse(OCfDal.oGetConfigByParamCode("1500001").ParamValue.ToString()), int.Parse(OCfDal.oGetConfigByParamCode("1500002").ParamValue.ToString()), strRoom);
                    nlog.Debug(String.Format("呼叫：DeviceId={0}, ClinicRoom={1}, IsCall={2}, CallTimes={3}, strRoom={4}", terminal.DeviceId
                        , (int)ExchangeQueueType.Word_Area, int.Parse(OCfDal.oGetConfigByParamCode("1500001").ParamValue.ToString()), int.Parse(OCfDal.oGetConfigByParamCode("1500002").ParamValue.ToString()), strRoom));
                }
                nlog.Debug("{\"Result\": 0}");
                // Written directly rather than through ResponseWrite. Result 0 is sent once the
                // loop finishes without an exception; the values returned for each terminal do not
                // change it.
                response.Write("{\"Result\": 0}");
            }
            catch (Exception ex)
            {
                nlog.Debug(String.Format("{{\"Result\": 1, \"Message\": {0} }}",
                    ex.Message + "; " + (ex.InnerException != null ? ex.InnerException.Message : "")));
                // The message is JSON-serialized, so quotes are escaped and the value becomes a
                // JSON string. For example, "Timeout" with no inner exception gives {"Result": 1,
                // "Message": "Timeout; " }. The log line above records the unserialized text.
                response.Write(String.Format("{{\"Result\": 1, \"Message\": {0} }}",
                    new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(ex.Message + "; " + (ex.InnerException != null ? ex.InnerException.Message : ""))));
            }
        }
        /// <summary>
        /// 病区护士对讲
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void WardAreaCall2(HttpRequest request, HttpResponse response)
        {
            try
            {
                nlog.Debug("医护对讲");

                var WardNo = request.Params.Get("WardNo");
                nlog.Debug("WardNo:{0}", WardNo);
                var MsgType = request.Params.Get("MsgType");
                nlog.Debug("MsgType:{0}", MsgType);
                var DeviceNo = request.Params.Get("DeviceNo");
                nlog.Debug("DeviceNo:{0}", DeviceNo);
                var DeviceType = request.Params.Get("DeviceType");
                nlog.Debug("DeviceType:{0}", DeviceType);
                var CallTime = request.Params.Get("CallTime");
                nlog.Debug("CallTime:{0}", CallTime);
                var DeviceDes = request.Params.Get("DeviceDes");
                nlog.Debug("DeviceDes:{0}", DeviceDes);
                var NotifymsgType = request.Params.Get("NotifymsgType");
                nlog.Debug("NotifymsgType:{0}", NotifymsgType);
                var NotifymsgTypeDes = request.Params.Get("NotifymsgTypeDes");
                nlog.Debug("NotifymsgTypeDes:{0}", NotifymsgTypeDes);

                WebReference.MediaService Service = new WebReference.MediaService();
                Service.Url = OCfDal.oGetConfigByParamCode("0100001").ParamValue.ToString();
                Service.SecurityHeaderValue = new WebReference.SecurityHeader();
                Service.SecurityHeaderValue.UserID = "<user-id>";
                Service.SecurityHeaderValue.Password = "<password>";

                Model.WardPati ward = new Model.WardPati();
                ward.msgType = MsgType;
                ward.deviceNo = DeviceNo;
                ward.callTime = CallTime;
                ward.deviceDes = DeviceDes;
                ward.NotifymsgTypeDes = NotifymsgTypeDes;
                var strRoom = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(ward);

                MTerminalList = OMtDal.GetMTerminalBywardNo("", WardNo).ToList();
                nlog.Debug("strRoom:{0}", strRoom);
                nlog.Debug("MTerminalList:{0}", MTerminalList.Count);
                foreach (var terminal in MTerminalList)
                {
                    nlog.Debug("deviceid:{0}", terminal != null ? terminal.DeviceId : "NULL");
                    var result = Service.SendExchangeQueueType(terminal.DeviceId, (int)ExchangeQueueType.Word_Area, 1,
                        int.Parse(OCfDal.oGetConfigByParamCode("1500001").ParamValue.ToString()), int.Parse(OCfDal.oGetConfigByParamCode("1500002").ParamValue.ToString()), strRoom);
                    nlog.Debug(String.Format("呼叫：DeviceId={0}, ClinicRoom={1}, IsCall={2}, CallTimes={3}, strRoom={4}", terminal.DeviceId
                        , (int)ExchangeQueueType.Word_Area, int.Parse(OCfDal.oGetConfigByParamCode("1500001").ParamValue.ToString()), int.Parse(OCfDal.oGetConfigByParamCode("1500002").ParamValue.ToString()), strRoom));
                }
                nlog.Debug("{\"Result\": 0}");
                response.Write("{\"Result\": 0}");
            }
            catch (Exception ex)
            {
                nlog.Debug(String.Format("{{\"Result\": 1, \"Message\": {0} }}",
                    ex.Message + "; " + (ex.InnerException != null ? ex.InnerException.Message : "")));
                response.Write(String.Format("{{\"Result\": 1, \"Message\": {0} }}",
                    new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(ex.Message + "; " + (ex.InnerException != null ? ex.InnerException.Message : ""))));
            }
        }
        /// <summary>
        ///  病区护士信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void wardPatiInfo2(HttpRequest request, HttpResponse response)
        {
            // Builds the nurse whiteboard reply. It creates one BedMac per inpatient row and then
            // a per-nurse-level statistic table, and returns both inside a ResponseModel with
            // First true.
            nlog.Debug("开始获取护士白板信息");
            ResponseModel ResModel = new ResponseModel();


            InterfaceBedMacs interbed = new InterfaceBedMacs();

            List<BedMac> listbed = new List<BedMac>();

            try
            {
                string DeviceId = request.Params.Get("DeviceId");
                List<Inpatient> ListInpatient = OWpDal.GetInpatients(DeviceId).ToList();

                if (ListInpatient != null)
                {
                    for (int i = 0; i < ListInpatient.Count(); i++)
                    {
                        BedMac bed = new BedMac();
                        bed.bed = ListInpatient[i].bed;
                        bed.wardCode = ListInpatient[i].wardCode;
                        // bedId reuses the bed value, so both fields carry the same identifier.
                        bed.bedId = ListInpatient[i].bed;
                        // A row without a patient name still produces a bed entry, but with no
                        // inpatient attached, so empty beds appear on the board.
                        if (!String.IsNullOrEmpty(ListInpatient[i].patientName))
                        {
                            Inpatient inpa = new Inpatient();
                            inpa.bed = ListInpatient[i].bed;
                            inpa.ageDesc = ListInpatient[i].ageDesc;
                            inpa.patientName = ListInpatient[i].patientName;
                            inpa.patientId = ListInpatient[i].patientId;
                            inpa.bak = ListInpatient[i].bak;
                            inpa.birthday = ListInpatient[i].birthday;
                            inpa.diagnosis = ListInpatient[i].diagnosis;
                            inpa.doctorName = ListInpatient[i].doctorName;
                            inpa.doctorId = ListInpatient[i].doctorId;
                            inpa.wardCode = ListInpatient[i].wardCode;
                            inpa.sex = ListInpatient[i].sex;
                            inpa.nurseName = ListInpatient[i].nurseName;
                            inpa.nurseLevelId = ListInpatient[i].nurseLevelId;
                            inpa.nurseLevelName = ListInpatient[i].nurseLevelName;
                            inpa.inHospitalTime = ListInpatient[i].inHospitalTime;
                            inpa.inHospitalId = ListInpatient[i].inHospitalId;
                            inpa.birthday = ListInpatient[i].birthday;
                            inpa.chargeType = ListInpatient[i].chargeType;
                            inpa.nurseLevelColor = ListInpatient[i].nurseLevelColor;

                            bed.inpatient = inpa;


                        }

                        listbed.Add(bed);

                    }

                    interbed.bedMacs = listbed;



                    // The level statistics come from a second DAL query on the same DeviceId.
                    List<Inpatient> listlevel = new List<Inpatient>();

                    listlevel = OWpDal.GetInpatientsLevel(DeviceId);

                    Hashtable hashlevel = new Hashtable();
                    for (int i = 0; i < listlevel.Count; i++)
                    {
                        // Keys are nurseLevelName and values are bak. Hashtable.Add throws on a
                        // duplicate or null name, and that fails the whole request through the
                        // catch and rethrow.
                        hashlevel.Add(listlevel[i].nurseLevelName, listlevel[i].bak);
                    }

                    interbed.wardStatistic = hashlevel;

                    ResModel.First = true;
                    ResModel.Second = interbed;


                }

            }
            catch (Exception ex)
            {
                nlog.Debug("错误提示:{0}", ex.Message);
                ResModel.Fourth = ex.Message;
                ResModel.First = false;
                throw ex;
            }
            // Reached only without an exception. If the inpatient list were null, ResModel would
            // go out with its default values.
            ResponseWrite(ResModel, true);
        }

        /// <summary>
        /// Fills a call-announcement template. Unless keepTag is set, all tags are first removed
        /// with the non-greedy pattern, and this happens before substitution, so tags inside the
        /// inserted values survive. Then {0}–{5} are replaced by printNum, patiName, roomName,
        /// docName plus "医生处", action and RscType. For example, "&lt;b&gt;请{0}号到{2}&lt;/b&gt;" with
        /// printNum "12", roomName "3诊室" and keepTag false gives "请12号到3诊室". A null word makes
        /// Regex.Replace throw.
        /// </summary>
        public static string InitCallWord(string word, string RscType, string printNum, string patiName, string roomName, string docName,
            string action, bool keepTag)
        {
            //去除所有标签
            if (!keepTag)
            {
                word = Regex.Replace(word, @"<.*?>", "");
            }
            word = word.Replace("{0}", printNum);
            word = word.Replace("{1}", patiName);
            word = word.Replace("{2}", roomName);
            word = word.Replace("{3}", docName + "医生处");
            word = word.Replace("{4}", action);
            word = word.Replace("{5}", RscType);
            return word;
        }

        /// <summary>
        /// Values are cast to int before being passed to SendExchangeQueueType, so the numbers
        /// themselves are what the web service receives; Word_Area (6) is the type used for ward
        /// calls.
        /// </summary>
        public enum ExchangeQueueType : int
        {
            QueueData = 1,
            Pharmacy = 2,
            ClinicRoom = 3,
            Schedule = 4,
            Surgery = 5,
            Word_Area = 6,
        }
    }
}
