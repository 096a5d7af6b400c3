/*
 * Sends a Param through PasswdBLL to replace an old password with a new one. The server operation
 * is picked by the method name, and the Reslut is returned without any check.
 */
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 登入验证相关业务层
    /// </summary>
    public class PasswdBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        /// <summary>
        /// 通过老密码更新新密码
        /// </summary>
        public Reslut UpPwdByPwd(Param param)
        {

            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.PasswdBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            
        }

       
    }
}
