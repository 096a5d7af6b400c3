/*
 * Looks up the window record that the DAL finds for the incoming request text and reports it
 * through the out parameter. The result is a plain key:value line, a not-found message ("no
 * information found"), or the method name plus the exception text, which is also logged.
 */
using System;
using NORTATRO.PELDEZA.Server.Common;
using System.Reflection;
namespace NORTATRO.PELDEZA.Server.BLL.PharmacySelf
{
    public class PharmacySelfCheckInBLL
    {
        private NORTATRO.PELDEZA.Server.DAL.PharmacySelf.PharmacySelfCheckInDAL oPharmacySelfCheckInDAL = new DAL.PharmacySelf.PharmacySelfCheckInDAL();
        public void GetWindow(string jsonStr, out string OutJson)
        {
            string ResponseContent = string.Empty;
            try
            {
                NORTATRO.PELDEZA.Model.PharmacySelf.Window window = this.oPharmacySelfCheckInDAL.GetWindow(jsonStr);
                if (window == null)
                {
                    ResponseContent = "没有查询到信息";
                }
                else
                {
                    // Example: window 3, group 1, machine 12 gives
                    // "Windows_No:3,Group_No:1,MachineNo:12", which is comma-separated text rather
                    // than JSON despite the parameter name.
                    ResponseContent = string.Format("Windows_No:{0},Group_No:{1},MachineNo:{2}", window.Windows_No, window.Group_No, window.MachineNo);
                }
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                ResponseContent = System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            OutJson = ResponseContent;
        }
    }
}
