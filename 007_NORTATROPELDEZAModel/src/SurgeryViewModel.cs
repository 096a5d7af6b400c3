/*
 * Wraps a list of SurgeryModel items with a fixed checkCode tag. setSurgeryList stores the
 * caller's list reference, not a copy.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class SurgeryViewModel
    {
        public string checkCode = "SurgeryViewModel";
        public List<SurgeryModel> list;
        public void setSurgeryList(List<SurgeryModel> SurgeryList)
        {
            this.list = SurgeryList;
        }
    }
}
