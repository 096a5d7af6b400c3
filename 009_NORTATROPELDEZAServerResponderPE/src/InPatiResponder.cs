/*
 * Serves inpatient queue and ward bed data to a display device. InPatiResponderMethod reads the
 * "action" parameter, and only "styleA" is routed, to LoadAll; Ward is not reached from that
 * switch. LoadAll and Ward both look up rows for the DeviceId request parameter through DAL
 * objects held as fields. Each maps every row into a view model and passes it to the inherited
 * ResponseWrite. Exceptions are rethrown, so the caller builds any error reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Server.Common;
using RendaDex.Media.Model.Web;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class InPatiResponder : BaseResponder
    {
        /// <summary>
        /// DAL helpers belong to this instance; the dispatcher creates a new responder for each
        /// request, so they are not shared across requests.
        /// </summary>
        private ViewInPatiQueueDAL OViDal = new ViewInPatiQueueDAL();
        private ViewWardDAL OVwDal = new ViewWardDAL();
        private ConfigsDal OCfDal = new ConfigsDal();
        public void InPatiResponderMethod(HttpRequest request, HttpResponse response)
        {
            string action = request.Params.Get("action");
            // A missing or unknown action hits the default branch and nothing is written to the
            // response.
            switch (action)
            {
                case "styleA":
                    LoadAll(request, response);
                    break;

                default:
                    break;
            }
        }

        // 获取候诊
        public void LoadAll(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            ResponseModel ResModel = new ResponseModel();
            InpatientModelA VwM = new InpatientModelA();
            List<PatientModel> PatientModelList = new List<PatientModel>();
            try
            {
                List<ViewInPatiQueue> VwList = OViDal.GetViewInPatiQueuebyDeviceId(DeviceId).ToList();
                if (VwList != null && VwList.Count > 0)
                {
                    // The window name comes from the first row only, so the display shows one room
                    // even when several rows are returned.
                    VwM.windowName = VwList[0].RoomName;

                    PatientModel patientModel = null;
                    foreach (ViewInPatiQueue vsDal in VwList)
                    {
                        // A row whose StateId equals QueueState.Missed gets the "过" marker and
                        // every other row gets an empty string; the last constructor argument is
                        // always empty.
                        patientModel = new PatientModel(vsDal.PrintNum,vsDal.Contents, vsDal.StateId == (int)NORTATRO.PELDEZA.Server.Common.Constants.QueueState.Missed ? "过" : "","");
                        PatientModelList.Add(patientModel);
                    }
                }
                // Assigned even when no rows came back, so the client receives an empty patient
                // list rather than none.
                VwM.patients = PatientModelList;
            }
            catch (Exception ex)
            {
                ResModel.Fourth = ex.Message;
                ResModel.First = false;
                // Rethrowing skips ResponseWrite; the dispatcher's catch writes the failure model
                // instead.
                throw ex;
            }
            ResponseWrite(VwM);
        }

        // 获取病区信息
        public void Ward(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            ResponseModel ResModel = new ResponseModel();
            NORTATRO.PELDEZA.Model.Ward wardM = new NORTATRO.PELDEZA.Model.Ward();
            List<Bed> BedList = new List<Bed>();
            try
            {
                List<ViewWard> VwList = OVwDal.GetViewWard(DeviceId).ToList();
                Bed bedM = null;
                if (VwList != null && VwList.Count > 0)
                {
                    foreach (ViewWard vmDal in VwList)
                    {
                        bedM = new Bed();
                        bedM.BedName = vmDal.BedName;
                        bedM.PatiName = vmDal.PatiName;
                        bedM.ChargeDocName = vmDal.DocName;
                        // The image URL is the config value for code "0100002" plus a fixed path
                        // and "<DocId>.png", so DocId "D12" gives
                        // "<config>/opt/resources/doctor/D12.png"; an empty or null DocId gives
                        // "".
                        bedM.ChargeDocImgUrl = String.IsNullOrEmpty(vmDal.DocId) ? "" : OCfDal.oGetConfigByParamCode("0100002")
                            + "/opt/resources/doctor/" + vmDal.DocId + ".png";
                        bedM.ChargeNrsName = vmDal.NrsName;
                        // The nurse image is built the same way from NrsId and is also placed
                        // under the doctor folder path.
                        bedM.ChargeNrsImgUrl = String.IsNullOrEmpty(vmDal.NrsId) ? "" : OCfDal.oGetConfigByParamCode("0100002")
                            + "/opt/resources/doctor/" + vmDal.NrsId + ".png";
                        BedList.Add(bedM);
                    }
                }
                // Set even when empty, so the response always carries a bed list.
                wardM.BedList = BedList;
            }
            catch (Exception ex)
            {
                ResModel.Fourth = ex.Message;
                ResModel.First = false;
                throw ex;
            }
            ResponseWrite(wardM);
        }

    }
}
