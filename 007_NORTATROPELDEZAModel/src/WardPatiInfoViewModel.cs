/*
 * Wraps a list of WardPatiInfoModel rows with a fixed checkCode tag. setQueueDataList keeps the
 * caller's list reference rather than a copy.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class WardPatiInfoViewModel
    {
        public string checkCode = "StyleAWardPatiInfoModelA";
        public List<WardPatiInfoModel> list;
        public void setQueueDataList(List<WardPatiInfoModel> wardPatiList)
        {
            this.list = wardPatiList;
        }
    }
}
