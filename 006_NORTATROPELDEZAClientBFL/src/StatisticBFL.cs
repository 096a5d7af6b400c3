/*
 * Statistics queries sent through the SOAP proxy. Each method serializes a ViewQueue filter to
 * JSON, calls DoPeldezaMethod with BllList.StatisticBLL and its own method name, and unwraps the
 * TReslut reply. This class never assigns Url, so the proxy keeps the default address set by its
 * own constructor.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using System.Reflection;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class StatisticBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        public List<ViewQueue> GetStatisticDataByDeptOrRoom(ViewQueue viewqueue)
        {
            string strJson = JsonHelper.GetJSON<ViewQueue>(viewqueue);
            string strResult = ser.DoPeldezaMethod(BllList.StatisticBLL, MethodBase.GetCurrentMethod().Name, strJson);

            TReslut<NORTATRO.PELDEZA.Model.ViewQueue> r = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.ViewQueue>>(strResult);
            // A reply with IsSuccess false becomes an Exception carrying the server's Msg, so the
            // caller gets either TList or a throw.
            if (!r.IsSuccess)
            {
                throw new Exception(r.Msg);
            }
            return r.TList;
        }

        public List<ViewQueue> GetStatisticDataByPatiOrDoc(ViewQueue viewqueue)
        {
            string strJson = JsonHelper.GetJSON<ViewQueue>(viewqueue);
            string strResult = ser.DoPeldezaMethod(BllList.StatisticBLL, MethodBase.GetCurrentMethod().Name, strJson);

            TReslut<NORTATRO.PELDEZA.Model.ViewQueue> r = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.ViewQueue>>(strResult);
            if (!r.IsSuccess)
            {
                throw new Exception(r.Msg);
            }
            return r.TList;
        }

        /// <summary>
        /// The three methods differ only in the method name they send, so the grouping by
        /// department, room, patient or doctor is chosen by the server method named.
        /// </summary>
        public List<ViewQueue> GetStatisticData(ViewQueue viewqueue)
        {
            string strJson = JsonHelper.GetJSON<ViewQueue>(viewqueue);
            string strResult = ser.DoPeldezaMethod(BllList.StatisticBLL, MethodBase.GetCurrentMethod().Name, strJson);
            TReslut<NORTATRO.PELDEZA.Model.ViewQueue> r = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.ViewQueue>>(strResult);
            if (!r.IsSuccess)
            {
                throw new Exception(r.Msg);
            }
            return r.TList;
        }
    }
}
