/*
 * Looks up a queue position and requests a queue jump. GetQueueQosition sends the Queue to
 * BllList.QueueBLL and returns the server's reply string unparsed. Jump sends both a TParam<Queue>
 * and a HelpModel through DoPeldezaMethodAndHelpStr to BllList.NurseBLL and parses a Reslut.
 */
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class JumpBFL
    {
        private PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        public string GetQueueQosition(Queue queue)
        {
            // The caller receives the raw reply text and must interpret it.
            return ser.DoPeldezaMethod(BllList.QueueBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(queue));
        }


        public Reslut Jump(TParam<Queue> param,HelpModel helpModel)
        {
            // The second JSON argument travels separately from the main parameter, so the
            // HelpModel does not need to fit inside TParam<Queue>.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name,JsonHelper.GetJSON<TParam<Queue>>(param), JsonHelper.GetJSON<HelpModel>(helpModel)));
        }
    }
}
