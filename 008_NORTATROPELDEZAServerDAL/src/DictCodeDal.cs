/*
 * Reads configuration entries from the DictCode table by code type and code value, optionally
 * scoped to a department. GetIntConfig and GetStrConfig choose between a department-scoped row and
 * a row whose DepartmentID is null, then return that row's CodeDefaultValue; the integer variant
 * converts it to int. GetAllConfig lists every row of a type regardless of department, and
 * GetDictCodeByCodeID only builds query text for a caller to run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class DictCodeDal
    {
        public int GetIntConfig(string dictCodeTypeId, string codeValue, string depId)
        {
            // A null or empty depId selects the department-free row. Any other value selects only
            // that department's row, and there is no fallback to the department-free row.
            if (string.IsNullOrEmpty(depId))
            {
                    // Convert.ToInt32 turns a stored "15" into 15, maps a null value to 0 and
                    // throws FormatException for text that is not an integer.
                    return Convert.ToInt32(GetConfigByCodeValue(dictCodeTypeId, codeValue).CodeDefaultValue);
            }
            else
            {
                return Convert.ToInt32(GetConfigByDepId(dictCodeTypeId, codeValue, depId).CodeDefaultValue);
            }
        }
            

        public string GetStrConfig(string dictCodeTypeId, string codeValue, string depId)
        {
            // Routing is the same as in GetIntConfig, but the value is returned as stored, with no
            // conversion.
            if (string.IsNullOrEmpty(depId))
            {
                return GetConfigByCodeValue(dictCodeTypeId, codeValue).CodeDefaultValue;
            }
            else
            {
                return GetConfigByDepId(dictCodeTypeId, codeValue, depId).CodeDefaultValue;
            }
        }

        public DictCode GetConfigByDepId(string dictCodeTypeId, string codeValue,string depId)
        {
            try
            {
                // DepartmentID must equal depId exactly, so rows with a null department are never
                // matched here.
                string sql = @"select * from DictCode 
                                where CodeTypeID=@dictCodeTypeId 
                                and CodeValue=@codeValue 
                                and DepartmentID=@depId";
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@dictCodeTypeId", dictCodeTypeId);
                parameters.Add("@codeValue", codeValue);
                parameters.Add("@depId", depId);
                return DB.ExecuteSql_First<DictCode>("sql", sql, parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DictCode GetConfigByCodeValue(string dictCodeTypeId, string codeValue)
        {
            try
            {
                // The "is null" test is needed because "= null" never matches in SQL; it limits
                // the lookup to the department-free entry.
                string sql = @"select * from DictCode 
                                where CodeTypeID=@dictCodeTypeId 
                                and CodeValue=@codeValue
                                and DepartmentID is null";
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@dictCodeTypeId", dictCodeTypeId);
                parameters.Add("@codeValue", codeValue);
                return DB.ExecuteSql_First<DictCode>("sql", sql, parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public IList<DictCode> GetAllConfig(string dictCodeTypeId)
        {
            try
            {
                // There is no department filter, so department-scoped and department-free rows of
                // the type come back together.
                string sql = @"select * from DictCode where CodeTypeID=@dictCodeTypeId";
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@dictCodeTypeId", dictCodeTypeId);
                return DB.ExecuteSql_ToList<DictCode>("sql", sql, parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #region Select
        public string GetDictCodeByCodeID()
        {
            //Description:根据ID查找字典
            string strSql =
                  "Select CodeID, CodeTypeID, CodeName, CodeValue, InputStr, " + System.Environment.NewLine +
                  "CodeDefaultValue, StopFlag, Note, DepartmentID " + System.Environment.NewLine +
                  " From DictCode with (nolock) " + System.Environment.NewLine +
                  " Where CodeID=@CodeID " + System.Environment.NewLine
                  ;

            return strSql;
        }

        #endregion Select
    }
}
