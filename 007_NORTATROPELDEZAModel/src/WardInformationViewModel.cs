/*
 * Wraps a list of WardInformationModel pairs with a fixed checkCode tag. setQueueDataList stores
 * the caller's list itself, so later edits to that list show through here.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class WardInformationViewModel
    {
        public string checkCode = "StyleAWardInfoModelA";
        public List<WardInformationModel> wardInfos;
        public void setQueueDataList(List<WardInformationModel> wardInfoList)
        {
            this.wardInfos = wardInfoList;
        }
    }
}
