/*
 * Forwards a YingHuModel as JSON to DoCall under BllList.YingHuBLL and returns the server's reply
 * string.
 */
using NORTATRO.PELDEZA.Model.YingHu;
using System.Reflection;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class YingHuBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        public string DoCall(YingHuModel oYingHuModel)
        {
            string strJson = JsonHelper.GetJSON<YingHuModel>(oYingHuModel);
            string strResult = ser.DoPeldezaMethod(BllList.YingHuBLL, MethodBase.GetCurrentMethod().Name, strJson);

            // Returned unparsed; any reading of the reply is left to the caller.
            return strResult;
        }
    }
}
