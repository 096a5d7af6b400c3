/*
 * Serves pharmacy queue screens. Each action reads a device ID and a few options from the request,
 * queries queue, room and terminal data through DAL objects, and writes one view model for that
 * screen with ResponseWrite. LoadStyleA and LoadStyleD build whole screen layouts, while the list
 * handlers each return the patients of one status for the room bound to the device. The four DAL
 * fields are created with the responder and shared by its methods; the list handlers also create
 * their own RoomDAL and QueueDAL per call. LoadStyleA can hand the request to OverTimePatients,
 * which then writes the response instead. Exceptions are rethrown, so a failed request writes no
 * view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.Common;
using RendaDex.Media.Model.Web;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Responder.Base.Responder;
using NORTATRO.Model.Exchange.QueueData.StyleF;
using RendaDex.Media.Web.BehindCode.Utility;
using Patient = NORTATRO.Model.Exchange.QueueData.StyleF.Patient;
namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class DrugResponder : BaseResponder
    {

        /// <summary>
        /// Created once per responder instance. OQuDal serves LoadStyleA, OVsDal serves LoadStyleD,
        /// OVqDal serves LoadStyleD and OverTimePatients, and OMtDal looks up terminal names for
        /// OverTimePatients.
        /// </summary>
        QueueDAL OQuDal = new QueueDAL();
        ViewShowDAL OVsDal = new ViewShowDAL();
        ViewQueueDAL OVqDal = new ViewQueueDAL();
        MTerminalDAL OMtDal = new MTerminalDAL();
        /// <summary>
        /// "styleA", "styleB" and "styleF" all render with LoadStyleA; only "styleD" has its own
        /// layout. An unmatched or missing action writes nothing.
        /// </summary>
        public void DrugResponderMethod(HttpRequest request, HttpResponse response)
        {
            string action = request.Params.Get("action");
            switch (action)
            {
                case "styleA":
                    LoadStyleA(request, response);
                    break;
                case "styleB": //显示诊室画面
                    LoadStyleA(request, response);
                    break;
                case "styleD":
                    LoadStyleD(request, response);
                    break;
                case "styleF": //显示诊室画面
                    LoadStyleA(request, response);
                    break;
                case "RegisterPatients":
                    RegisterPatients(request, response);
                    break;
                case "ReadyPatients":
                    ReadyPatients(request, response);
                    break;
                case "PassPatients":
                    PassPatients(request, response);
                    break;
                case "OverTimePatients":
                    OverTimePatients(request, response);
                    break;
                case "CallPatients":
                    CallPatients(request, response);
                    break;

            }
        }
        /// <summary>
        /// A风格绘制方法
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void LoadStyleA(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            string labelNum = request.Params.Get("labelNum");
            // labelNum sets the section count passed to the queries. Empty or missing means 1, and
            // a non-numeric value throws from Int32.Parse before the try block.
            int SectionCount = string.IsNullOrEmpty(labelNum) ? 1 : Int32.Parse(labelNum);
            // A null or empty patientType becomes "", which falls to the default branch below.
            string patientType = string.IsNullOrEmpty(request.Params.Get("patientType")) ? "" : request.Params.Get("patientType");//叫号状态
            ResponseModel oResult = new ResponseModel();
            // styleA is created before the query, so it is written even when the query returns no
            // rows.
            PharmacyViewModelA styleA = new PharmacyViewModelA(); ;
            string SectionLevelValue = WebConfiguration.DrugIsAorBorE;
            List<ViewQueue> olist = null;
            try
            {
                // Example: patientType "CallPatients" keeps only rows whose StateID is 叫号; any
                // other value, including "", keeps every row that is neither 过号 nor 叫号.
                switch (patientType)
                {
                    case "OverTimePatients"://过号
                        // OverTimePatients writes its own PharmacyViewOverTimePatiModel, so the
                        // return skips ResponseWrite(styleA) and only one model is written.
                        OverTimePatients(request, response);
                        return;
                    case "CallPatients"://已叫
                        olist = OQuDal.GetViewDocCallQueueByDeviceId(DeviceId, "E", SectionCount)
                                      .Where(q => q.StateID == (int)EPatientStatus.叫号).ToList();
                        break;
                    default:
                        olist = OQuDal.GetViewDocCallQueueByDeviceId(DeviceId, "E", SectionCount)
                                      .Where(q => q.StateID != (int)EPatientStatus.过号).Where(q => q.StateID != (int)EPatientStatus.叫号).ToList();
                        break;
                }
                if (olist != null && olist.Count > 0)
                {
                    List<PatientModel> ppl = new List<PatientModel>();
                    // The window name is taken from the first row alone; the RoomName of later
                    // rows is not read.
                    styleA.windowName = olist[0].RoomName;
                    PatientModel pm = null;
                    foreach (ViewQueue vq in olist)
                    {
                        // Each patient carries the queue number as text and the name, and its
                        // third value is "过" only when the row's state is 过号.
                        pm = new PatientModel(vq.QueueNo.ToString(), vq.PatiInfoName, vq.StateID == (int)EPatientStatus.过号 ? "过" : "", "");
                        ppl.Add(pm);
                    }
                    styleA.waitPatients = ppl;
                }
            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;

            }
            // With no rows, styleA is written with windowName and waitPatients at their defaults.
            ResponseWrite(styleA);

        }
        /// <summary>
        /// D风格绘制方法
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void LoadStyleD(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            string patientType = request.Params.Get("Type"); //获取参数类型
            string labelNum = request.Params.Get("labelNum");
            // Same labelNum rule as LoadStyleA: empty means 1, and non-numeric text throws before
            // the try block.
            int SectionCount = string.IsNullOrEmpty(labelNum) ? 1 : Int32.Parse(labelNum);
            ResponseModel oResult = new ResponseModel();

            PharmacyViewModelD OPvm = new PharmacyViewModelD();//返回结果集
            List<PharmacyStyleDModel> OPsdm = new List<PharmacyStyleDModel>();
            PharmacyStyleDModel OPdm = new PharmacyStyleDModel();
            try
            {
                var OVsList = new List<ViewShow>();//默认绑定诊室集合
                // Each bound ViewShow row can become one window column; its Bak1 and colID select
                // which queue is queried.
                OVsList.AddRange(OVsDal.GetBindRoomByDeviceIdFromRoomId(DeviceId, SectionCount).ToList());
                List<ViewQueue> olist = null;
                foreach (ViewShow ovs in OVsList)
                {
                    PharmacyStyleDModel pd = new PharmacyStyleDModel();
                    // A row with colID "All" skips the query and reuses the list from the previous
                    // iteration; if it comes first, there is no list yet and the row is skipped.
                    if (ovs.colID != "All")
                    {
                        // Keeps only rows in 预备领药 or 叫号 state; a row left with none is dropped.
                        olist = OVqDal.GetViewDocCallQueueForPharmacyStyleD(ovs.Bak1, ovs.colID)
                                      .Where(q => q.StateID == (int)EPatientStatus.预备领药 || q.StateID == (int)EPatientStatus.叫号).ToList();
                        if (olist.Count == 0)
                        {
                            // olist stays the empty list after this continue. An "All" row right
                            // after it therefore passes the null check and adds a column with no
                            // window name and no patients.
                            continue;
                        }
                    }
                    if (olist == null)
                    {
                        continue;
                    }

                    List<Patient> ppl = new List<Patient>();
                    int DropCount = olist.Count;
                    for (int j = 0; j < DropCount; j++)
                    {
                        Patient pm = new Patient();
                        // setwindowName is called once per patient, each time with that patient's
                        // RoomName.
                        pd.setwindowName(olist[j].RoomName);
                        string queueNo = "0000";
                        string pId = "000X000";
                        // PrintQueueNo longer than 8 characters is split at fixed offsets:
                        // characters 2 to 5 become the queue number and 7 to 13 the patient id.
                        // Strings of length 9 to 13 give a shorter patient id;
                        // shorter strings fall back to "0000" and "000X000".
                        if (olist[j].PrintQueueNo.Length > 8)
                        {
                            // Worked example: "XY0012-0034567" (14 characters) gives queueNo
                            // "0012" and pId "0034567". A null PrintQueueNo throws on Length, and
                            // the exception is rethrown below.
                            queueNo = olist[j].PrintQueueNo.Substring(2, 4);
                            pId = olist[j].PrintQueueNo.Substring(7, Math.Min(7, olist[j].PrintQueueNo.Length - 7));
                        }
                        pm.setpId(pId);
                        // 叫号 maps to status 1; every other row, which the filter limits to 预备领药,
                        // maps to 2.
                        pm.setPaitentStatus(olist[j].StateID == (int)EPatientStatus.叫号 ? 1 : 2);
                        pm.setPatientName(olist[j].PatiInfoName);
                        pm.setPatientOrder(queueNo);
                        ppl.Add(pm);
                    }

                    pd.setPatients(ppl);

                    OPsdm.Add(pd);
                }

                // Columns keep the order in which OVsDal returned the bound rows, and skipped rows
                // leave no gap.
                OPvm.setwindowNames(OPsdm);
            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;
            }
            // OPvm is written even when no column survived, carrying an empty column list.
            ResponseWrite(OPvm);
        }

        /// <summary>
        /// 正在呼叫病患信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void PassPatients(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            // A missing or empty isAll becomes "0". Only "0" maps to false below, so any other
            // text, such as "1" or "no", asks the DAL for all.
            string isAll = string.IsNullOrEmpty(request.Params.Get("isAll")) ? "0" : request.Params.Get("isAll"); //挂号过多人
            string labelNum = request.Params.Get("labelNum");
            int SectionCount = string.IsNullOrEmpty(labelNum) ? 1 : Int32.Parse(labelNum);
            ResponseModel oResult = new ResponseModel();
            PharmacyViewPassPatiModelA PassPati = new PharmacyViewPassPatiModelA();
            try
            {
                RoomDAL ODal = new RoomDAL();
                //获取诊室信息
                var omodel = ODal.GetByRoomByDeviceid(DeviceId, SectionCount);
                // A missing room skips the name and the RoomID lookup below, so a device with no
                // bound room gets a response with passPatis unset.
                if (omodel != null)
                {
                    PassPati.windowName = omodel.RoomName;
                }
                QueueDAL oDALQ = new QueueDAL();
                string SectionLevelValue = WebConfiguration.DrugIsAorBorE;

                if (omodel != null)
                {
                    // Queries rows in 叫号 state for the bound room. CallPatients runs the same
                    // query but writes a different model and returns early when no room is bound.
                    PassPati.passPatis = oDALQ.GetDrugQueueInfoByDeviceId(DeviceId, isAll == "0" ? false : true, (int)EPatientStatus.叫号, omodel.RoomID);
                }
            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;

            }
            ResponseWrite(PassPati);

        }


        /// <summary>
        /// 获取预备领药队列
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void ReadyPatients(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            // Same isAll rule as PassPatients: only "0", the default, means false.
            string isAll = string.IsNullOrEmpty(request.Params.Get("isAll")) ? "0" : request.Params.Get("isAll"); //挂号过多人
            string labelNum = request.Params.Get("labelNum");
            int SectionCount = string.IsNullOrEmpty(labelNum) ? 1 : Int32.Parse(labelNum);
            ResponseModel oResult = new ResponseModel();
            PharmacyViewReadyPatiModel WaitPati = new PharmacyViewReadyPatiModel(); ;
            try
            {
                RoomDAL ODal = new RoomDAL();
                //获取诊室信息
                var omodel = ODal.GetByRoomByDeviceid(DeviceId, SectionCount);
                if (omodel != null)
                {
                    WaitPati.windowName = omodel.RoomName;
                }
                QueueDAL oDALQ = new QueueDAL();
                string SectionLevelValue = WebConfiguration.DrugIsAorBorE;

                if (omodel != null)
                {
                    // Same query as PassPatients, but for 预备领药 state, stored in readyPatis; with
                    // no bound room the model is written with only its defaults.
                    WaitPati.readyPatis = oDALQ.GetDrugQueueInfoByDeviceId(DeviceId, isAll == "0" ? false : true, (int)EPatientStatus.预备领药, omodel.RoomID);
                }

            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;

            }
            ResponseWrite(WaitPati);

        }


        /// <summary>
        /// 获取正在领药的病人
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void RegisterPatients(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            // Same isAll rule: only "0", the default, means false.
            string isAll = string.IsNullOrEmpty(request.Params.Get("isAll")) ? "0" : request.Params.Get("isAll"); //挂号过多人
            string labelNum = request.Params.Get("labelNum");
            int SectionCount = string.IsNullOrEmpty(labelNum) ? 1 : Int32.Parse(labelNum);
            ResponseModel oResult = new ResponseModel();
            PharmacyViewRegisterPatiModel RegisterPati = new PharmacyViewRegisterPatiModel();
            try
            {
                RoomDAL ODal = new RoomDAL();
                //获取诊室信息
                 var omodel = ODal.GetByRoomByDeviceid(DeviceId, SectionCount);
                if (omodel != null)
                {
                    RegisterPati.windowName = omodel.RoomName;
                }
                QueueDAL oDALQ = new QueueDAL();
                string SectionLevelValue = WebConfiguration.DrugIsAorBorE;
                if (omodel != null)
                {
                    // Same query with 排队 state, stored in registerPatis; with no bound room the
                    // model keeps its defaults.
                    RegisterPati.registerPatis = oDALQ.GetDrugQueueInfoByDeviceId(DeviceId, isAll == "0" ? false : true, (int)EPatientStatus.排队, omodel.RoomID);
                }
            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;

            }
            ResponseWrite(RegisterPati);

        }

        public void OverTimePatients(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            // isAll defaults to "0" here too, but the test below differs from the other handlers.
            string isAll = string.IsNullOrEmpty(request.Params.Get("isAll")) ? "0" : request.Params.Get("isAll"); //挂号过多人
            // A missing overTime reaches Convert.ToInt32 as null, which returns 0, so every row
            // registered before now counts as overdue. A non-numeric value throws before the try
            // block.
            int overTime = Convert.ToInt32(Convert.IsDBNull(request.Params.Get("overTime")) ? "0" : request.Params.Get("overTime"));
            ResponseModel oResult = new ResponseModel();
            PharmacyViewOverTimePatiModel oppml = new PharmacyViewOverTimePatiModel();
            try
            {
                string SectionLevelValue = WebConfiguration.DrugIsAorBorE;
                // Only exactly "1" selects the all query; any other value, including "true", uses
                // PharmacyViewRedayPatiModelisnotall.
                if (isAll == "1")
                {
                    // Keeps rows with StateID 1 whose RegDate plus overTime seconds is already
                    // past. Example: with overTime 300 and RegDate 10:00:00, the row is overdue
                    // from 10:05:00 on.
                    List<ViewQueue> vql = OVqDal.PharmacyViewRedayPatiModelisall(DeviceId, SectionLevelValue).Where(q => q.StateID == 1 &&
     Convert.ToDateTime(q.RegDate).AddSeconds(overTime) < System.DateTime.Now).ToList();
                    // When no row is overdue in this branch, the model is written with neither
                    // windowName nor overTimePatis set.
                    if (vql != null && vql.Count > 0)
                    {
                        List<PatientModel> ppl = new List<PatientModel>();
                        // The window name is the AddressName of the first terminal of type
                        // 药房分屏bak1 for the device; without one, windowName stays unset.
                        var oMtlist = OMtDal.GetMTerminalByDeviceId(DeviceId, (int)DeviceManageType.药房分屏bak1).ToList();
                        if (oMtlist != null && oMtlist.Count() > 0)
                        oppml.windowName = oMtlist[0].AddressName.ToString();
                        try
                        {
                            // A name containing "(" is cut before its first "C", so "W2C(east)"
                            // becomes "W2". With no "C", Substring(0, -1) throws, and a null name
                            // throws on Contains; both are swallowed and the name is left as it
                            // was.
                            if (oppml.windowName.Contains("("))
                            {
                                var index = oppml.windowName.IndexOf("C");
                                oppml.windowName = oppml.windowName.Substring(0, index);
                            }
                        }
                        catch (Exception e)
                        { }
                        PatientModel pm = null;
                        foreach (ViewQueue vq in vql)
                        {
                            pm = new PatientModel(vq.QueueNo.ToString(), vq.PatiInfoName, vq.StateID == (int)EPatientStatus.过号 ? "过" : "", "");
                            ppl.Add(pm);
                        }
                        oppml.overTimePatis = ppl;
                    }
                    else
                    {
                    }
                }
                else
                {
                    List<ViewQueue> vql = OVqDal.PharmacyViewRedayPatiModelisnotall(DeviceId, SectionLevelValue).Where(q => q.StateID == 1 &&
Convert.ToDateTime(q.RegDate).AddSeconds(overTime) < System.DateTime.Now).ToList();

                    if (vql != null && vql.Count > 0)
                    {
                        List<PatientModel> ppl = new List<PatientModel>();
                        // Same terminal lookup and "(" trim as the all branch.
                        var oMtlist = OMtDal.GetMTerminalByDeviceId(DeviceId, (int)DeviceManageType.药房分屏bak1).ToList();
                        if (oMtlist != null && oMtlist.Count() > 0)
                        oppml.windowName = oMtlist[0].AddressName.ToString();
                        try
                        {
                            if (oppml.windowName.Contains("("))
                            {
                                var index = oppml.windowName.IndexOf("C");
                                oppml.windowName = oppml.windowName.Substring(0, index);
                            }
                        }
                        catch (Exception e)
                        { }
                        // This repeats the trim above; after the first pass the name has no "("
                        // left unless the text before "C" held one, and a null name is left as it is.
                        if (oppml.windowName != null && oppml.windowName.Contains("("))
                        {
                            try
                            {
                                var index = oppml.windowName.IndexOf("C");
                                oppml.windowName = oppml.windowName.Substring(0, index);
                            }
                            catch (Exception e)
                            { }
                        }
                        PatientModel pm = null;
                        foreach (ViewQueue vq in vql)
                        {
                            pm = new PatientModel(vq.QueueNo.ToString(), vq.PatiInfoName, vq.StateID == (int)EPatientStatus.过号 ? "过" : "", "");
                            ppl.Add(pm);
                        }

                        oppml.overTimePatis = ppl;
                    }
                    else
                    {
                        // In this branch the window name is looked up, trimmed and logged at debug
                        // level even when no patient is overdue, so the screen still gets a name
                        // while overTimePatis stays unset.
                        var oMtlist = OMtDal.GetMTerminalByDeviceId(DeviceId, (int)DeviceManageType.药房分屏bak1).ToList();
                        if (oMtlist != null && oMtlist.Count() > 0)
                        oppml.windowName = oMtlist[0].AddressName.ToString();
                        try
                        {
                            if (oppml.windowName.Contains("("))
                            {
                                var index = oppml.windowName.IndexOf("C");
                                oppml.windowName = oppml.windowName.Substring(0, index);
                            }
                        }
                        catch (Exception e)
                        { }
                        nlog.Debug("sA.windowName(), sA.windowName={0}",
                          oppml.windowName);
                    }
                }

            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;

            }
            ResponseWrite(oppml);

        }

        /// <summary>
        /// 获取正在呼叫病患信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void CallPatients(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId"); //终端编号
            // Same isAll rule as PassPatients: only "0", the default, means false.
            string isAll = string.IsNullOrEmpty(request.Params.Get("isAll")) ? "0" : request.Params.Get("isAll"); //挂号过多人
            string labelNum = request.Params.Get("labelNum");
            int SectionCount = string.IsNullOrEmpty(labelNum) ? 1 : Int32.Parse(labelNum);
            ResponseModel oResult = new ResponseModel();
            PharmacyViewCallPatiModel CallPati = new PharmacyViewCallPatiModel();
            try
            {
                RoomDAL ODal = new RoomDAL();
                //获取诊室信息
                var omodel = ODal.GetByRoomByDeviceid(DeviceId, SectionCount);
                // Unlike the other list handlers, which write their model with the list unset, a
                // device with no room returns before ResponseWrite, so the client gets an empty
                // response body; the null check just below is then always true.
                if (omodel == null)
                {
                    return;
                }
                if (omodel != null)
                {
                    CallPati.windowName = omodel.RoomName;
                }
                QueueDAL oDALQ = new QueueDAL();
                string SectionLevelValue = WebConfiguration.DrugIsAorBorE;
                // omodel is non-null here because of the early return. This is the same 叫号 query
                // as PassPatients, stored in callPatis.
                CallPati.callPatis = oDALQ.GetDrugQueueInfoByDeviceId(DeviceId, isAll == "0" ? false : true, (int)EPatientStatus.叫号, omodel.RoomID);

            }
            catch (Exception ex)
            {
                oResult.Fourth = ex.Message;
                oResult.First = false;
                throw ex;

            }
            ResponseWrite(CallPati);

        }


    }
}
