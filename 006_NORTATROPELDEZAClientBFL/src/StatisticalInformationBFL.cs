/*
 * Statistical-information lookups forwarded to the remote service. Each method serializes its
 * StatisticalInformation argument, calls DoPeldezaMethod with BllList.StatisticalInformationBLL
 * and its own name, and returns the TList from the parsed TReslut. The proxy is created in a field
 * initializer and keeps the Url from its own constructor, not the appSettings address that SelfBFL
 * reads.
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;
using System.Reflection;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class StatisticalInformationBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        public List<StatisticalInformation> GetAllStatisticalInformation(StatisticalInformation param)
        {
            string strJson = JsonHelper.GetJSON<List<StatisticalInformation>>(param);
            string strResult = ser.DoPeldezaMethod(BllList.StatisticalInformationBLL, MethodBase.GetCurrentMethod().Name, strJson);
            TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> result = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>>(strResult);
            // No IsSuccess check is made here, unlike in StatisticBFL, so the caller gets TList
            // whether or not the server reported success.
            return result.TList;
        }

        public List<StatisticalInformation> GetAllSlInfoByDoctorID(StatisticalInformation param)
        {
            string strJson = JsonHelper.GetJSON<StatisticalInformation>(param);
            string strResult = ser.DoPeldezaMethod(BllList.StatisticalInformationBLL, MethodBase.GetCurrentMethod().Name, strJson);
            TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> result = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>>(strResult);
            return result.TList;
        }

        public List<StatisticalInformation> GetAllStatisticalInfoByRoomid(StatisticalInformation param)
        {
            string strJson = JsonHelper.GetJSON<StatisticalInformation>(param);
            // The doctor, room and department lookups all send the same StatisticalInformation
            // type; which of its fields matter is up to the server method named.
            string strResult = ser.DoPeldezaMethod(BllList.StatisticalInformationBLL, MethodBase.GetCurrentMethod().Name, strJson);
            TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> result = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>>(strResult);
            return result.TList;
        }

        public List<StatisticalInformation> GetAllStatisticalInfoBydeptid(StatisticalInformation param)
        {
            string strJson = JsonHelper.GetJSON<StatisticalInformation>(param);
            string strResult = ser.DoPeldezaMethod(BllList.StatisticalInformationBLL, MethodBase.GetCurrentMethod().Name, strJson);
            TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> result = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>>(strResult);
            return result.TList;
        }

    }
}
