using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// 配置表 Configs. A row with an empty DepartmentID is hospital-wide; a row with one applies
    /// to that department. A ParamCode ending in 00000 heads its module (the config types).
    /// </summary>
    public class ConfigsDal
    {
        private const string Global = " AND ISNULL(DepartmentID,'')=''";

        /// <summary>
        /// 全院配置 of the code, or null.
        /// </summary>
        public Configs oGetConfigByParamCode(string ParamCode)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@ParamCode", ParamCode);
            return DB.ExecuteSql_First<Configs>("sql", "SELECT * FROM Configs WHERE ParamCode=@ParamCode" + Global, param);
        }

        public Configs GetByParamCode(string ParamCode)
        {
            return oGetConfigByParamCode(ParamCode);
        }

        /// <summary>
        /// 科室配置 of the code for the department, or null.
        /// </summary>
        public Configs GetConfigbyParamCodeDpaid(string ParamCode, string DepartmentID)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@ParamCode", ParamCode);
            param.Add("@DepartmentID", DepartmentID);
            return DB.ExecuteSql_First<Configs>("sql", "SELECT * FROM Configs WHERE ParamCode=@ParamCode AND DepartmentID=@DepartmentID", param);
        }

        /// <summary>
        /// Every row of the code, hospital-wide and per department.
        /// </summary>
        public List<Configs> GetConfigByParamCode(string ParamCode)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@ParamCode", ParamCode);
            return DB.ExecuteSql_ToList<Configs>("sql", "SELECT * FROM Configs WHERE ParamCode=@ParamCode", param);
        }

        /// <summary>
        /// The department rows of the code.
        /// </summary>
        public List<Configs> GetDepConfigByParamCode(string ParamCode)
        {
            return GetConfigByParamCode(ParamCode).Where(a => !string.IsNullOrEmpty(a.DepartmentID)).ToList();
        }

        /// <summary>
        /// 全院配置
        /// </summary>
        public List<Configs> GetConfig()
        {
            return DB.ExecuteSql_ToList<Configs>("sql", "SELECT * FROM Configs WHERE 1=1" + Global);
        }

        public List<Configs> GetAllConfig()
        {
            return DB.GetAll<Configs>("sql");
        }

        /// <summary>
        /// 配置项类型: the module heads (Module, and its name in InputStr).
        /// </summary>
        public List<Configs> GetConfigTypeList()
        {
            return DB.ExecuteSql_ToList<Configs>("sql", "SELECT * FROM Configs WHERE ParamCode LIKE '%00000'" + Global + " ORDER BY ParamCode");
        }

        /// <summary>
        /// 全院配置 of a module, without its head.
        /// </summary>
        public List<Configs> GetConfigByModuleId(string Module)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@Module", Module);
            return DB.ExecuteSql_ToList<Configs>("sql", "SELECT * FROM Configs WHERE Module=@Module AND ParamCode NOT LIKE '%00000'" + Global + " ORDER BY ParamCode", param);
        }

        public bool UpdateConfig(string ID, string ParamValue, string StopFlag)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@ID", Convert.ToInt32(ID));
            param.Add("@ParamValue", ParamValue);
            param.Add("@StopFlag", Convert.ToInt32(StopFlag));
            return DB.ExecuteSql("sql", "UPDATE Configs SET ParamValue=@ParamValue, StopFlag=@StopFlag WHERE ID=@ID", param) > 0;
        }

        public bool InsertDepConfig(Configs config)
        {
            return DB.Insert("sql", config);
        }

        public bool UpdateDepConfig(Configs config)
        {
            return DB.Update("sql", config);
        }

        public bool DelDepConfig(Configs config)
        {
            return DB.DeleteList("sql", new List<Configs> { config });
        }

        public bool DelDepConfig(string ID)
        {
            return DelDepConfig(new Configs { ID = Convert.ToInt32(ID) });
        }

        /// <summary>
        /// 修改播放语音参数: only the value of the row.
        /// </summary>
        public bool UpdateVoicePlaytext(Configs config)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@ID", config.ID);
            param.Add("@ParamValue", config.ParamValue);
            return DB.ExecuteSql("sql", "UPDATE Configs SET ParamValue=@ParamValue WHERE ID=@ID", param) > 0;
        }
    }
}
