/*
 * Client-side wrappers that forward self-service queue calls to a remote SOAP endpoint. The
 * constructor builds one PELDEZAService proxy and points it at the address stored under the "url"
 * key of the executable's appSettings. Each method turns its argument into JSON and sends it
 * through DoPeldezaMethod or DoPeldezaMethodAndHelpStr, together with BllList.SelfBLL and its own
 * method name, then parses the returned string into its result type. No state beyond the proxy is
 * kept, so the calls can come in any order.
 */
using System.Collections.Generic;
using System.Collections;
using NORTATRO.PELDEZA.Model.Self;
using System.Reflection;
using System.Configuration;
using NORTATRO.PELDEZA.Model.CheckUpSelf;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class SelfBFL
    {
        /// <summary>
        /// The one proxy used by every call on this instance; its Url is set once, in the
        /// constructor.
        /// </summary>
        PELDEZAService.PELDEZAService ser;
        public SelfBFL()
        {
            ser = new PELDEZAService.PELDEZAService();
            // OpenExeConfiguration with ConfigurationUserLevel.None reads the application's own
            // .config file. If the "url" key is missing, the settings indexer returns null and
            // reading Value throws, so construction fails before any remote call is made.
            Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Assigning Url goes through the proxy's own setter. If the previous address was a
            // localhost one on port 1024 or above, and UseDefaultCredentials was never set
            // explicitly, moving to a non-local address turns default credentials back off.
            ser.Url = cfa.AppSettings.Settings["url"].Value;
        }


        //自助挂号叫号 手写板
        public TakeNumberModel TakeDepNumber_WuZhou(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            // MethodBase.GetCurrentMethod().Name supplies "TakeDepNumber_WuZhou" as the remote
            // method name, so renaming this method changes which server method is called; the same
            // holds for every method in this class.
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<TakeNumberModel>(strModel);
        }


        //自助挂号叫号
        public TakeNumberModel TakeDepNumber(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<TakeNumberModel>(strModel);

        }

        //获取科室等待人数
        public TakeNumberModel GetWaitPersonNumber(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<TakeNumberModel>(strModel);
        }

        //自助挂号叫号
        public TakeNumberModel TakeDepNumber_DongGuan(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            // Builds the same request as TakeDepNumber; only the method name sent to the server
            // differs, so the server decides how the variants behave.
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<TakeNumberModel>(strModel);
        }
        //自助挂号叫号 诊所
        public TakeNumberModel TakeDepNumber4Clinic(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<TakeNumberModel>(strModel);
        }


        //药房自助报到
        public NORTATRO.PELDEZA.Model.Self.PharmacyCheckInModel PharmacySelfCheckIn(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            // Same Param-in pattern as the queue-number calls, but the reply is parsed as
            // PharmacyCheckInModel.
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<NORTATRO.PELDEZA.Model.Self.PharmacyCheckInModel>(strModel);
        }




        ////////////////////
        //根据窗口获取病人信息
        /////////////////////
        public ReturnSelfModel GetSelfQueue(NORTATRO.PELDEZA.Model.Param param)
        {
            string strJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            // Uses the one-argument DoPeldezaMethod call, unlike GetCheckUpSelfQueue below, which also
            // sends a HelpModel.
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, strJson);

            return JsonHelper.ParseFormByJson<ReturnSelfModel>(strModel);
        }


        ////////////////////
        //根据窗口获取病人信息
        /////////////////////
        public PatiInfo GetCheckUpSelfQueue(PatiInfo patiinfo, HelpModel oHelpModel)
        {
            string patiJson = JsonHelper.GetJSON<PatiInfo>(patiinfo);
            string oHelpModelJson = JsonHelper.GetJSON<HelpModel>(oHelpModel);

            // DoPeldezaMethodAndHelpStr keeps the two JSON strings as separate SOAP parameters, so
            // their order matters.
            string strModel = ser.DoPeldezaMethodAndHelpStr(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, patiJson, oHelpModelJson);

            return JsonHelper.ParseFormByJson<PatiInfo>(strModel);
        }


        //体检
        public ReturnSelfModel SelfCheckIn(NORTATRO.PELDEZA.Model.Queue queue, HelpModel oHelpModel)
        {
            // Same two-string call as GetCheckUpSelfQueue, with the queue JSON in the jsonStr slot
            // and the HelpModel JSON in HelpStr.
            string queueJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Queue>(queue);
            string oHelpModelJson = JsonHelper.GetJSON<HelpModel>(oHelpModel);
            string strModel = ser.DoPeldezaMethodAndHelpStr(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson, oHelpModelJson);

            return JsonHelper.ParseFormByJson<ReturnSelfModel>(strModel);
        }



        public ReturnSelfModel SelfPassReturn(NORTATRO.PELDEZA.Model.Queue queue)
        {
            string queueJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Queue>(queue);
            // Only the queue JSON is sent; with no HelpModel, the one-string DoPeldezaMethod is
            // used instead of the HelpStr variant.
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson);

            return JsonHelper.ParseFormByJson<ReturnSelfModel>(strModel);
        }

        //有无处置
        public ReturnSelfModel SelfTreatmentCheckIn(NORTATRO.PELDEZA.Model.Queue queue)
        {
            string queueJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Queue>(queue);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson);

            return JsonHelper.ParseFormByJson<ReturnSelfModel>(strModel);
        }


        public int GetSelfQueueNo(NORTATRO.PELDEZA.Model.Queue queue)
        {
            string queueJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Queue>(queue);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson);

            // The whole reply string is parsed as an int rather than a model object.
            return JsonHelper.ParseFormByJson<int>(strModel);
        }

        public List<NORTATRO.PELDEZA.Model.ViewQueue> GetPrintData(List<NORTATRO.PELDEZA.Model.Queue> queue)
        {
            // The whole list is serialized as one JSON value, so a single remote call covers every
            // queue entry.
            string queueJson = JsonHelper.GetJSON<List<NORTATRO.PELDEZA.Model.Queue>>(queue);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson);
            // Parsed with JsonHelper.DeserializeObject rather than ParseFormByJson, as are the
            // replies of the two methods that follow.
            return JsonHelper.DeserializeObject<List<NORTATRO.PELDEZA.Model.ViewQueue>>(strModel);
        }
        public NORTATRO.PELDEZA.Model.Self.webServiceModel GetWebService(NORTATRO.PELDEZA.Model.Param param)
        {
            string queueJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Param>(param);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson);
            return JsonHelper.DeserializeObject<NORTATRO.PELDEZA.Model.Self.webServiceModel>(strModel);
        }

        public NORTATRO.PELDEZA.Model.Reslut GetHisBrbyserSerialNumber(NORTATRO.PELDEZA.Model.Queue queue)
        {
            string queueJson = JsonHelper.GetJSON<NORTATRO.PELDEZA.Model.Queue>(queue);
            string strModel = ser.DoPeldezaMethod(BllList.SelfBLL, MethodBase.GetCurrentMethod().Name, queueJson);
            return JsonHelper.DeserializeObject<NORTATRO.PELDEZA.Model.Reslut>(strModel);
        }
    }


}
