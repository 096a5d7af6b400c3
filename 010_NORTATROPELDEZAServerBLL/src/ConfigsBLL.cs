/*
 * Exposes the configuration table, the department list, and clock and shift values to callers as
 * JSON strings. It also resolves single configuration values, trying the department first and
 * falling back to the hospital-wide row. The JSON entry points parse jsonStr with the shared
 * JsonHelper, call a newly created ConfigsDal or DepartmentDAL, and serialize a TReslut or Reslut
 * envelope; they log exceptions instead of throwing them. GetStrConfigValue and
 * GetConfigbyParamCodeDpaid return values directly to other server code, and GetStrConfig is a
 * thin JSON entry point over GetStrConfigValue.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class ConfigsBLL
    {
        /// <summary>
        /// json对象
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 获取所有科室
        /// </summary>
        public void GetALLDep(out string OutJson)
        {
            TReslut<Department> GetALLDep = new TReslut<Department>();
            try
            {
                DepartmentDAL depdal = new DepartmentDAL();
                GetALLDep.TList.AddRange(depdal.Get());
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                GetALLDep.Msg = "出错了！请联系管理员后重试！";
                GetALLDep.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<Department>>(GetALLDep);
        }
        

        /// <summary>
        /// 获取配置表数据
        /// </summary>
        public void GetAllConfig(out string OutJson)
        {
            TReslut<Configs> configs = new TReslut<Configs>();
            try
            {
                ConfigsDal configsDal = new ConfigsDal();
                // Rows are sorted by ParamCode before being added, so callers receive them in code
                // order whatever order the DAL returns them in.
                configs.TList.AddRange(configsDal.GetAllConfig().OrderBy(a => a.ParamCode).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                configs.Msg = "出错了！请联系管理员后重试！";
                configs.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<Configs>>(configs);
        }

        /// <summary>
        /// 获取部门部分配置数据
        /// </summary>
        public void GetStrConfig(string jsonStr, out string OutJson)
        {
            // Unlike the other entry points, OutJson here is the bare configuration value, not a
            // serialized envelope. After an exception it stays an empty string, which callers can
            // tell apart from the "-1" not-found value.
            string res = string.Empty;
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                res = GetStrConfigValue(oParam.ParamCode, oParam.DepartmentID);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                Log.Error(ex.ToString());
            }
            OutJson = res;
        }

        /// <summary>
        /// 请求同步时间
        /// </summary>
        /// <param name="OutJson"></param>
        public void IstimeSynchro(string jsonStr, out string OutJson)
        {
            Reslut reslut = new Reslut();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                // The time is sent only when the department's IsTimeSynchro setting is the string
                // "0". Any other value answers with IsSuccess false and no time.
                if (Config.IsTimeSynchro(oParam.DepartmentID) == "0")
                {
                    // Msg carries the server's local time formatted by DateTime.ToString, so its
                    // format follows the server's current culture.
                    reslut.Msg = DateTime.Now.ToString();
                    reslut.IsSuccess = true;
                }
                else
                {
                    reslut.IsSuccess = false;
                }
            }
            catch (Exception ex)
            {
                // After an exception, reslut is serialized unchanged, with no message.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 新增科室配置
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertDepConfig(string jsonStr, out string OutJson)
        {
            ConfigsDal configsDal = new ConfigsDal();
            Reslut reslut = new Reslut();
            // The failure message is set in advance so a false DAL return or an exception still
            // reports failure; only a true return replaces it.
            reslut.Msg = "新增失败！请联系管理员后重试！";
            try
            {
                Configs config = oJson.ParseFormByJson<Configs>(jsonStr);
                // Clearing ID discards any ID sent in the JSON before the row goes to
                // InsertDepConfig.
                config.ID = null; //置空
                if (configsDal.InsertDepConfig(config))
                {
                    reslut.Msg = "新增成功！";
                    reslut.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 删除科室配置
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void DelDepConfig(string jsonStr, out string OutJson)
        {
            ConfigsDal configsDal = new ConfigsDal();
            Reslut reslut = new Reslut();
            reslut.Msg = "删除失败！请联系管理员后重试！";
            try
            {
                Configs config = oJson.ParseFormByJson<Configs>(jsonStr);
                // Delete and update pass the whole parsed Configs to the DAL. Success depends only
                // on the boolean it returns.
                if (configsDal.DelDepConfig(config))
                {
                    reslut.Msg = "删除成功！";
                    reslut.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 修改科室配置
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UpdateDepConfig(string jsonStr, out string OutJson)
        {
            ConfigsDal configsDal = new ConfigsDal();
            Reslut reslut = new Reslut();
            reslut.Msg = "修改失败！请联系管理员后重试！";
            try
            {
                Configs config = oJson.ParseFormByJson<Configs>(jsonStr);
                if (configsDal.UpdateDepConfig(config))
                {
                    reslut.Msg = "修改成功！";
                    reslut.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON<Reslut>(reslut);
        }

        /// <summary>
        /// 通过ParamCode取数据根据部门来取1.先取部门的 2.没有数据的时候则取全院的
        /// </summary>
        public Configs GetConfigbyParamCodeDpaid(string ParamCode, string DepartmentID)
        {
            try
            {
                ConfigsDal configsDal = new ConfigsDal();
                Configs config = configsDal.GetConfigbyParamCodeDpaid(ParamCode, DepartmentID);
                // A null result means this department has no row, so the lookup falls back to
                // oGetConfigByParamCode with the ParamCode alone.
                if (config == null)
                {
                    return configsDal.oGetConfigByParamCode(ParamCode);
                }
                else
                {
                    return config;
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // On an error the caller receives an empty Configs rather than null, so its fields
                // hold their defaults.
                return new Configs();
            }
        }

        /// <summary>
        /// Resolves the effective string value of one ParamCode. All rows for the code are loaded
        /// once and filtered in memory. With a DepartmentID, the first row for that department
        /// wins; with no DepartmentID, or when that department has no row, the first row with a
        /// null or empty DepartmentID is used. A stopped row (StopFlag not 0) returns its
        /// DefaultValue instead of its ParamValue. Example: rows (dept "A", value "5", StopFlag 0)
        /// and (no dept, value "3"). DepartmentID "B" gives "3" and "A" gives "5".
        /// </summary>
        public string GetStrConfigValue(string ParamCode, string DepartmentID)
        {
            string res = string.Empty;
            try
            {
                ConfigsDal configsDal = new ConfigsDal();

                IList<Configs> configs = configsDal.GetConfigByParamCode(ParamCode); 
               
                // If the ParamCode has no rows at all, "-1" is returned at once, before any
                // department filtering.
                if (configs.Count() <= 0)
                {
                    res = "-1";
                    return res;
                }
                //用户传入部门id则取本部门的 否则取全院的
                Configs config = null;
                if (!string.IsNullOrEmpty(DepartmentID))
                {//找本部门的
                    List<Configs> lstsConfigs = configs.Where(a => a.DepartmentID == DepartmentID).ToList();
                    if (lstsConfigs.Count() == 0)
                    {//若没有则找全院的
                        // When no hospital-wide row exists, config stays null and "-1" is returned
                        // below.
                        config = configs.Where(a => string.IsNullOrEmpty(a.DepartmentID)).FirstOrDefault();
                    }
                    else
                    {
                        // When a department has several rows, the first one in the order the DAL
                        // returned is used.
                        config = lstsConfigs[0];
                    }
                }
                else
                {//找全院的
                    config = configs.Where(a => string.IsNullOrEmpty(a.DepartmentID)).FirstOrDefault();
                }

                //如果停用不读ParamValue值
                if (config != null)
                {
                    if (config.StopFlag == 0)
                        res = config.ParamValue;
                    else
                        res = config.DefaultValue;
                }
                else
                {
                    res = "-1";
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller; GetStrConfig, for example, logs them and
                // answers with an empty string.
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 取所有配置表
        /// </summary>
        public void GetConfig(out string OutJson)
        {
            TReslut<Configs> configs = new TReslut<Configs>();
            try
            {
                ConfigsDal configsDal = new ConfigsDal();
                // Unlike GetAllConfig, this calls ConfigsDal.GetConfig and does not sort the rows.
                configs.TList.AddRange(configsDal.GetConfig());
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                configs.Msg = "出错了！请联系管理员后重试！";
                configs.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<Configs>>(configs);
        }

        /// <summary>
        /// 获取班次
        /// </summary>
        public void GetShiftNo(out string OutJson)
        {
            TReslut<TreatmentResource> configs = new TReslut<TreatmentResource>();
            try
            {
                TreatmentResource config = new TreatmentResource();
                // The shift number is wrapped in a single TreatmentResource so it travels in the
                // same list envelope as the other queries.
                config.ShiftNo = Config.GetShiftNo();
                configs.TList.Add(config);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                configs.Msg = "出错了！请联系管理员后重试！";
                configs.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<TreatmentResource>>(configs);
        }

      /// <summary>
        /// 修改叫号配置表播放语音参数
      /// </summary>
      /// <param name="jsonStr"></param>
      /// <param name="OutJson"></param>
        public void UpdateVoicePlaytext(string jsonStr, out string OutJson)
        {
            ConfigsDal configsDal = new ConfigsDal();
            Reslut reslut = new Reslut();
            reslut.Msg = "修改失败！请联系管理员后重试！";
            try
            {
                Configs config = oJson.ParseFormByJson<Configs>(jsonStr);
                if (configsDal.UpdateVoicePlaytext(config))
                {
                    reslut.Msg = "修改成功！";
                    reslut.IsSuccess = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // After an exception, the preset message is replaced with a shorter failure
                // message.
                reslut.Msg = "修改失败！";
                reslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<Reslut>(reslut);
        }
    }
}
