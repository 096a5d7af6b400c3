/*
 * Reads and maintains the hospital information list through WeChatHospitalInfoDAL and serializes
 * each outcome as TReslut<WeChatHospitalInfo>. GetALL returns the stored rows. Update applies a
 * batch of client-side edits and then re-reads the full list. Both methods therefore answer in the
 * same shape, and the client can replace its list with either reply. Errors are logged with the
 * method name and answered with a generic message instead of an exception.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL.WeChatBLL
{
    public class WeChatHospitalInfoBLL
    {
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 查询医院信息列表
        /// </summary>
        /// <param name="OutJson"></param>
        public void GetALL(out string OutJson)
        {
            TReslut<WeChatHospitalInfo> result = new TReslut<WeChatHospitalInfo>();
            try
            {
                WeChatHospitalInfoDAL oWeChatCardHospitalInfoDAL = new WeChatHospitalInfoDAL();
                result.TList.AddRange(oWeChatCardHospitalInfoDAL.GetALL());
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.Msg = "出错了！请联系管理员后重试！";
                result.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<WeChatHospitalInfo>>(result);
        }
        /// <summary>
        /// 医院信息管理更新
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void Update(string jsonStr, out string OutJson)
        {
            TReslut<WeChatHospitalInfo> result = new TReslut<WeChatHospitalInfo>();
            try
            {
                // The input is a list in which each item carries its own State flag, and that flag
                // picks the DAL operation.
                List<WeChatHospitalInfo> WeChatCardHospitalInfoList = oJson.ParseFormByJson<List<WeChatHospitalInfo>>(jsonStr);
                WeChatHospitalInfoDAL oWeChatCardHospitalInfoDAL = new WeChatHospitalInfoDAL();
                foreach (WeChatHospitalInfo item in WeChatCardHospitalInfoList)
                {
                    // Only the exact strings Insert, Del and Update do anything. Any other State,
                    // null included, skips the item without notice.
                    switch (item.State)
                    {
                        case "Insert":
                            oWeChatCardHospitalInfoDAL.Insert(item);
                            break;
                        case "Del":
                            // Deleting needs only the key, so the other fields of the item are
                            // ignored.
                            oWeChatCardHospitalInfoDAL.Delete(item.HospitalId);
                            break;
                        case "Update":
                            oWeChatCardHospitalInfoDAL.Update(item);
                            break;
                    }
                }

                // Re-reading after the batch returns the rows as stored rather than echoing the
                // input list.
                result.TList.AddRange(oWeChatCardHospitalInfoDAL.GetALL());
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.Msg = "出错了！请联系管理员后重试！";
                result.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<WeChatHospitalInfo>>(result);
        }
    }
}
