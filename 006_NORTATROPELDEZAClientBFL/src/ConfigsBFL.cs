/*
 * Reads system configuration, departments and shift data from the server's ConfigsBLL, and saves,
 * updates or deletes department-level settings. List readers unwrap a TReslut and throw on
 * failure, write methods return the server's Reslut unchecked, and GetStrConfig returns the raw
 * reply string with no JSON parsing. The constructor taking a flag points this instance's proxy at
 * the "url" app setting instead of the proxy's default address. The parameterless constructor
 * leaves that default in place.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 配置文件BFL
    /// </summary>
    public class ConfigsBFL
    {
        /// <summary>
        /// Each instance has its own proxy, so the Url change made by the flag constructor affects
        /// only this instance.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();
        public ConfigsBFL()
        { }
        public ConfigsBFL(bool isSelf)
        {
            //指定使用config配置中的url作为ser-ip
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // If the exe config has no "url" key, Settings["url"] returns null and reading Value
            // throws NullReferenceException, so construction fails.
            ser.Url = config.AppSettings.Settings["url"].Value;

        }
        public List<Configs> GetConfig()
        {
            // The server method is looked up by this method's name through reflection; GetConfig
            // and GetAllConfig send identical requests apart from that name.
            string resultjson = ser.DoPeldezaMethodNoParam(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name);

            var reply = JsonHelper.ParseFormByJson<TReslut<Configs>>(resultjson);

            if (!reply.IsSuccess)
                throw new Exception(reply.Msg);

            return reply.TList;
        }

        public List<Department> GetALLDep()
        {
            string resultjson = ser.DoPeldezaMethodNoParam(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name);

            var DepartmentView = JsonHelper.ParseFormByJson<TReslut<Department>>(resultjson);

            if (!DepartmentView.IsSuccess)
                throw new Exception(DepartmentView.Msg);

            return DepartmentView.TList;
        }

        public List<Configs> GetAllConfig()
        {
            string resultjson = ser.DoPeldezaMethodNoParam(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name);

            var reply = JsonHelper.ParseFormByJson<TReslut<Configs>>(resultjson);

            if (!reply.IsSuccess)
                throw new Exception(reply.Msg);

            return reply.TList;
        }


        public Reslut IstimeSynchro(Param param)
        {
            // The Param is sent as JSON, and the Reslut comes back without a success check, so the
            // caller must read it.
            string resultjson = ser.DoPeldezaMethod(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        #region 科室维护配置

        /// <summary>
        /// 保存科室设置
        /// </summary>
        /// <param name="depConfig"></param>
        /// <returns></returns>
        public Reslut InsertDepConfig(Configs depConfig)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Configs>(depConfig));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
        /// <summary>
        /// 删除科室设置
        /// </summary>
        /// <param name="depConfig"></param>
        /// <returns></returns>
        public Reslut DelDepConfig(Configs depConfig)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Configs>(depConfig));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 更新科室设置
        /// </summary>
        /// <param name="depConfig"></param>
        /// <returns></returns>
        public Reslut UpdateDepConfig(Configs depConfig)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Configs>(depConfig));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
        #endregion

        public string GetStrConfig(string ParamCode, string depId)
        {
            // The reply string is returned as-is rather than parsed from JSON, so the caller
            // receives exactly what the server sent.
            string resultstr = ser.DoPeldezaMethod(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(new Param { ParamCode = ParamCode, DepartmentID = depId }));
            return resultstr;

        }
        //整数配置值获取
        public int GetConfigIntValue(string ParamCode, string depId)
        {
            // The method name is written out as "GetStrConfig" because reflection here would give
            // "GetConfigIntValue". The reply then goes through Convert.ToInt32: a reply of "30"
            // gives 30, a null reply gives 0, and text such as "abc" throws FormatException.
            return Convert.ToInt32(ser.DoPeldezaMethod(BllList.ConfigsBLL, "GetStrConfig", JsonHelper.GetJSON<Param>(new Param { ParamCode = ParamCode, DepartmentID = depId })));
        }
        public List<TreatmentResource> GetShiftNo()
        {
            string resultjson = ser.DoPeldezaMethodNoParam(BllList.ConfigsBLL, System.Reflection.MethodBase.GetCurrentMethod().Name);

            var reply = JsonHelper.ParseFormByJson<TReslut<TreatmentResource>>(resultjson);

            if (!reply.IsSuccess)
                throw new Exception(reply.Msg);

            return reply.TList;
        }

        public byte[] UpdateFileimage(string doctorID)
        {
            // Returns the bytes from the proxy's DownloadFile for the given doctor ID directly,
            // with no JSON step and no success check.
            return ser.DownloadFile(doctorID);
        }
    }
}
