/*
 * Handles employee password changes, admin verification-code checks, nurse binding and admin
 * password expiry. UpPwdByPwd reads the stored password for an employee, compares it with the
 * submitted old one, and writes the new password only on a match. GetByNurseId, BinDingNurse and
 * updateAdminPassword call MNurseDAL and report its outcome through IsTransferTreatment. IsSuccess
 * only marks that no exception occurred. All JSON methods parse jsonStr before their try block, so
 * malformed input throws out to the caller instead of producing a Reslut.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;

using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class PasswdBLL
    {
        /// <summary>
        /// Serializer shared by every JSON method on this instance.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 根据登陆用户ID修改密码
        /// </summary>
        /// <param name="Password"></param>
        /// <returns></returns>
        public List<Employee> UpdatePwdByDocId(string employeeId, string Password)
        {
            try
            {
                PasswdDal oPasswdDal = new PasswdDal();
                // Returns the DAL's list unchanged. On any exception the error is logged and an
                // empty list is returned instead of rethrowing.
                return oPasswdDal.UpdatePwdByDocId(employeeId, Password);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                return new List<Employee>();
            }
        }
        /// <summary>
        /// 根据登陆用户ID，原密码修改密码
        /// </summary>
        /// <returns></returns>
        public void UpPwdByPwd(string jsonStr, out string OutJson)
        {
            var oParam = oJson.ParseFormByJson<Param>(jsonStr);
            Reslut oReslut = new Reslut();
            PasswdDal oPasswdDal = new PasswdDal();
            try
            {
                // Only the first row is used. If the DAL returns no rows, indexing [0] throws, and
                // the outer catch sends back a default Reslut.
                List<Employee> oEmployee = oPasswdDal.GetPwdByDocId(oParam.EmployeeID);
                string  pwd = oEmployee[0].Password;
                // The old password arrives in PassWord and the new one in Password. The check is
                // an exact, case-sensitive comparison with the stored value.
                if (pwd != oParam.PassWord)
                {
                    oReslut.Msg = "原密码错误，请重新填写！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
                else
                {
                    try
                    {
                        // The list this call returns is ignored. IsSuccess becomes true only when
                        // the call does not throw.
                        oPasswdDal.UpdatePwdByDocId(oParam.EmployeeID, oParam.Password);
                        oReslut.IsSuccess = true;
                    }
                    catch
                    {
                        // oReslut is not changed after this, so the serialization that follows the
                        // if/else produces the same JSON and overwrites this assignment.
                        oReslut.Msg = "密码修改可能未成功，请核实！";
                        OutJson = oJson.GetJSON<Reslut>(oReslut);
                    }
                } OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                // A fresh Reslut is sent, so the client gets neither a message nor the success
                // flag.
                OutJson = oJson.GetJSON<Reslut>(new Reslut());
            }
        }

       

        /// <summary>

        /// 校验管理员验证码
        /// </summary>

        /// <param name="jsonStr"></param>

        /// <param name="OutJson"></param>

        public void GetVerificationCode(string jsonStr, out string OutJson)
        {

            var oParam = oJson.ParseFormByJson<Param>(jsonStr);

            Reslut oReslut = new Reslut();


            try
            {
                // AppSettings returns null for a missing key, so ToString throws. The catch then
                // puts the exception text into Msg.
                if(oParam.PassWord==ConfigurationManager.AppSettings["PELDEZAAdminVerificationCode"].ToString())
                {
                    // SessionID is used to carry the result of Config.LoginTermPassword back to
                    // the client.
                    oReslut.SessionID =Config.LoginTermPassword();
                    oReslut.IsSuccess = true;
                }
                else
                {
                    oReslut.Msg = "验证码已过期！！！"; 
                }
               

            }
            catch (Exception ex)
            {
                // Exceptions here are not logged; their message goes straight into the response.
                oReslut.Msg = ex.Message;
            }
            OutJson = oJson.GetJSON<Reslut>(oReslut);
        }


        /// <summary>
        /// 根据登陆用户ID 
        /// </summary>
        /// <returns></returns>
        public void GetByNurseId(string jsonStr, out string OutJson)
        {
            var oParam = oJson.ParseFormByJson<Param>(jsonStr);

            Reslut oReslut = new Reslut();


            try
            {
                MNurseDAL oMNurseDAL = new MNurseDAL();                  
                // IsTransferTreatment is true when MNurseDAL returns at least one row for
                // DoctorID.
                oReslut.IsTransferTreatment =oMNurseDAL.GetByNurseId(oParam.DoctorID).Count()>0;
                oReslut.IsSuccess = true;

            }
            catch (Exception ex)
            {
                oReslut.Msg = ex.Message;
            }
            OutJson = oJson.GetJSON<Reslut>(oReslut);
        }


        /// <summary>
        /// 绑定医护人员
        /// </summary>
        /// <returns></returns>
        public void BinDingNurse(string jsonStr, out string OutJson)
        {
            var oParam = oJson.ParseFormByJson<Param>(jsonStr);

            Reslut oReslut = new Reslut();


            try
            {
                MNurseDAL oMNurseDAL = new MNurseDAL();
                // DepartmentType is converted to a string and passed before DoctorID. The DAL's
                // boolean result, not IsSuccess, tells whether the binding was made.
                oReslut.IsTransferTreatment = oMNurseDAL.InsertInToNurseId(oParam.DepartmentType.ToString(),oParam.DoctorID);
                oReslut.IsSuccess = true;

            }
            catch (Exception ex)
            {
                oReslut.Msg = ex.Message;
            }
            OutJson = oJson.GetJSON<Reslut>(oReslut);
        }

        /// <summary>
        /// 更新管理员密码有效期
        /// </summary>
        /// <returns></returns>
        public void updateAdminPassword(string jsonStr, out string OutJson)
        {
            var oParam = oJson.ParseFormByJson<Param>(jsonStr);

            Reslut oReslut = new Reslut();

            try
            {
                MNurseDAL oMNurseDAL = new MNurseDAL();
                string termDate;
                var term= DateTime.Now;
                // The expiry is today plus the configured interval in days, formatted as
                // yyyy-MM-dd with the time dropped. For example, an interval of 30 gives the date
                // 30 days from today. A non-numeric setting makes Convert.ToInt32 throw, and the
                // error text ends up in Msg.
                term=term.AddDays(Convert.ToInt32(Config.LoginIntervalTermPassword()));
                termDate=term.ToString("yyyy-MM-dd");
                oReslut.IsTransferTreatment = oMNurseDAL.updateAdminPassword(oParam.DoctorID, termDate);
                oReslut.IsSuccess = true;

            }
            catch (Exception ex)
            {
                oReslut.Msg = ex.Message;
            }
            OutJson = oJson.GetJSON<Reslut>(oReslut);
        }
    }
}
