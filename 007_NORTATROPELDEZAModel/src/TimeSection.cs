using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// doctList uses the Doct type from the Exchange.Schedule.StyleG namespace, not NORTATRO.PELDEZA.Model.Doct.
    /// </summary>
    public class TimeSection
    {
        // 名称
        public string name;
        // 医生集合
        public List<NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct> doctList;

    }
}
