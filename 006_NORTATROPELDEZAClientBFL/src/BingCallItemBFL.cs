/*
 * Reads and edits the call items bound to rooms, doctors and departments through the service
 * proxy. Every method serialises its argument to JSON and sends it with the BingCallItemBLL server
 * type name and its own method name, taken by reflection, then parses the reply. The four read
 * methods expect a TReslut wrapper, throw its Msg as an Exception when IsSuccess is false, and
 * return only TList. The insert and delete methods return the Reslut as it came back, leaving the
 * caller to inspect it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class BingCallItemBFL
    {
        /// <summary>
        /// Each instance holds its own service proxy, and nothing here is shared between instances.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 根据诊室ID获取科室接诊中的预设呼叫项目
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<V_DepCallItemInfo> GetDepCallItemInfo(Param param)
        {
            // GetCurrentMethod().Name yields "GetDepCallItemInfo", so the server method is chosen
            // by this method's own name; renaming it on the client breaks the call.
            string resultjson = ser.DoPeldezaMethod(BllList.BingCallItemBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));

            var callItemList = JsonHelper.ParseFormByJson<TReslut<V_DepCallItemInfo>>(resultjson);

            // A failed reply becomes an exception carrying the server's message, so callers get
            // either a list or an exception, never a failure flag.
            if (!callItemList.IsSuccess)
                throw new Exception(callItemList.Msg);

            return callItemList.TList;
        }

        public List<V_CallItemInfo> GetBingCallListByRoomID(Param param)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.BingCallItemBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));

            var callItemList = JsonHelper.ParseFormByJson<TReslut<V_CallItemInfo>>(resultjson);

            if (!callItemList.IsSuccess)
                throw new Exception(callItemList.Msg);

            return callItemList.TList;
        }

        public List<V_CallItemInfo> GetBingCallListByDoctorID(Param param)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.BingCallItemBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));

            var callItemList = JsonHelper.ParseFormByJson<TReslut<V_CallItemInfo>>(resultjson);

            if (!callItemList.IsSuccess)
                throw new Exception(callItemList.Msg);

            return callItemList.TList;
        }

        public List<V_DepCallItemInfo> GetCallItemInfo(V_DepCallItemInfo param)
        {
            // Here the filter is a V_DepCallItemInfo object rather than a Param, so the server
            // method must accept that JSON shape.
            string resultjson = ser.DoPeldezaMethod(BllList.BingCallItemBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<V_DepCallItemInfo>(param));

            var TReslut = JsonHelper.ParseFormByJson<TReslut<V_DepCallItemInfo>>(resultjson);

            if (!TReslut.IsSuccess)
                throw new Exception(TReslut.Msg);

            return TReslut.TList;
        }

        /// <summary>
        /// 增加绑定
        /// </summary>
        /// <param name="DoctorBingCalllist">预设类易呼宝项目</param>
        /// <returns></returns>
        public Reslut InsertList(List<DoctorBingCall> DoctorBingCalllist)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.BingCallItemBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            JsonHelper.GetJSON<List<DoctorBingCall>>(DoctorBingCalllist)
                                            );
            // No IsSuccess check is made, so the caller must read the returned Reslut to learn
            // whether the bindings were added.
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 删除绑定
        /// </summary>
        /// <param name="BingIDList">绑定ID,主要是防止删了后前台的呼叫还在呼叫区显示时，点击会出现错误。</param>
        /// <returns></returns>
        public Reslut DeleteList(List<string> BingIDList)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.BingCallItemBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                                            JsonHelper.GetJSON<List<string>>(BingIDList)
                                            );
            // The whole ID list is sent in one request, and the outcome is reported only through
            // the returned Reslut.
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
    }
}
