/*
 * Lists, looks up, updates, inserts and deletes patient types through PatientTypeDAL, taking and
 * returning JSON. Read methods return a TReslut whose TList holds the rows, with IsSuccess false
 * and a user-facing message on error. Write methods return a plain Reslut whose IsSuccess is true
 * only when the main DAL call returns true. Update and insert then make a second call,
 * UpdateEmergencyLevelByPatientTypeID, with the same list. Every method except GetPatientTypeList
 * parses jsonStr before its try block, so malformed JSON throws out of the method instead of
 * becoming a failed result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;

    /// <summary>
    /// 病人类型BLL
    /// </summary>
    public class PatientTypeBLL
    {
        /// <summary>
        /// Serializer shared by every method on this instance.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 获取病人类型
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetPatientTypeList(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType>();

            try
            {
                NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL oPatientDAL = new NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL();
                // jsonStr is ignored, so every patient type the DAL returns is sent.
                oTReslut.TList.AddRange(oPatientDAL.Get());

                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType>>(oTReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType>>(oTReslut);
            }
        }

        /// <summary>
        /// 根据病人类型ID获取病人类型
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetPatientTypeByPatientTypeID(string jsonStr, out string OutJson)
        {
            // The request must be a JSON array of PatientType objects, even though only one ID is
            // used.
            List<NORTATRO.PELDEZA.Model.DB.PatientType> oListPatientType = oJson.ParseFormByJson<List<NORTATRO.PELDEZA.Model.DB.PatientType>>(jsonStr);
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType>();

            try
            {
                NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL oPatientDAL = new NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL();
                // Only the first element's PatientTypeID is used. An empty array throws here and
                // is reported as a failed TReslut.
                oTReslut.TList.AddRange(oPatientDAL.GetPatientTypeByPatientTypeID(oListPatientType[0].PatientTypeID));

                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType>>(oTReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.PatientType>>(oTReslut);
            }
        }

        /// <summary>
        /// 修改病人类型
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UpdatePatientTypeList(string jsonStr, out string OutJson)
        {
            List< NORTATRO.PELDEZA.Model.DB.PatientType> oListPatientType = oJson.ParseFormByJson<List<NORTATRO.PELDEZA.Model.DB.PatientType>>(jsonStr);
            NORTATRO.PELDEZA.Model.Reslut oReslut = new Reslut();
            NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL oPatientDAL = new NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL();

            try
            {
                // The emergency-level call runs only after UpdatePatientTypeList returns true. If
                // that second call throws, the catch sends a default Reslut even though the first
                // call already reported success.
                if (oPatientDAL.UpdatePatientTypeList(oListPatientType))
                {
                    // The return value is ignored, so IsSuccess reflects only the first write.
                    oPatientDAL.UpdateEmergencyLevelByPatientTypeID(oListPatientType);
                    oReslut.IsSuccess = true;
                }
                // When the DAL returns false, IsSuccess keeps its Reslut default and no message is
                // set.
                OutJson = oJson.GetJSON<NORTATRO.PELDEZA.Model.Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                OutJson = oJson.GetJSON<NORTATRO.PELDEZA.Model.Reslut>(new NORTATRO.PELDEZA.Model.Reslut());
            }
        }

        /// <summary>
        /// 新增病人类型
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertPatientTypeList(string jsonStr, out string OutJson)
        {
            List<NORTATRO.PELDEZA.Model.DB.PatientType> oListPatientType = oJson.ParseFormByJson<List<NORTATRO.PELDEZA.Model.DB.PatientType>>(jsonStr);
            NORTATRO.PELDEZA.Model.Reslut oReslut = new Reslut();
            NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL oPatientDAL = new NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL();

            try
            {
                // Follows the same sequence as the update: insert first, then the emergency-level
                // call, which runs only if the insert returns true.
                if (oPatientDAL.InsertPatientTypeList(oListPatientType))
                {
                    // Receives the same list that was just inserted, and its result is ignored.
                    oPatientDAL.UpdateEmergencyLevelByPatientTypeID(oListPatientType);
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON<NORTATRO.PELDEZA.Model.Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                OutJson = oJson.GetJSON<NORTATRO.PELDEZA.Model.Reslut>(new NORTATRO.PELDEZA.Model.Reslut());
            }
        }

        /// <summary>
        /// 删除病人类型
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void DeletePatientTypeList(string jsonStr, out string OutJson)
        {
            List<NORTATRO.PELDEZA.Model.DB.PatientType> oListPatientType = oJson.ParseFormByJson<List<NORTATRO.PELDEZA.Model.DB.PatientType>>(jsonStr);
            NORTATRO.PELDEZA.Model.Reslut oReslut = new Reslut();
            NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL oPatientDAL = new NORTATRO.PELDEZA.Server.DAL.PatientTypeDAL();

            try
            {
                // Unlike update and insert, delete makes no emergency-level call.
                if (oPatientDAL.DeletePatientTypeList(oListPatientType))
                {
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON<NORTATRO.PELDEZA.Model.Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                // On failure the client gets an empty Reslut; only the log records the exception.
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                OutJson = oJson.GetJSON<NORTATRO.PELDEZA.Model.Reslut>(new NORTATRO.PELDEZA.Model.Reslut());
            }
        }
    }
}
