/*
 * Reads drug-state rows and triggers a call for a patient through a service object. Before any
 * call, the constructor sets that object's Url from the executable's "url" appSetting. Get uses
 * the no-parameter entry and parses a bare list. Call sends the patient id unencoded and discards
 * the reply.
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.PharmacySelf;
using System.Configuration;
using System.Reflection;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class DrugStateBFL
    {
        private PELDEZAService.PELDEZAService ser;
        public DrugStateBFL()
        {
            ser = new PELDEZAService.PELDEZAService();
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The exe config must hold an "url" key; without it the indexer returns null and
            // construction fails here.
            ser.Url = cfg.AppSettings.Settings["url"].Value;
        }

        public List<DrugState> Get()
        {
            return JsonHelper.ParseFormByJson<List<DrugState>>(ser.DoPeldezaMethodNoParam(BllList.DrugStateBLL, MethodBase.GetCurrentMethod().Name));
        }

        public void Call(string PatiId)
        {
            ser.DoPeldezaMethod(BllList.DrugStateBLL, MethodBase.GetCurrentMethod().Name, PatiId);
        }
    }
}
