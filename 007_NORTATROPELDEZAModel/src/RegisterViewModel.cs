/*
 * Wraps a list of RegisterModel entries, null until setQueueDataList stores the caller's list,
 * plus a fixed check code.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class RegisterViewModel
    {
        public List<RegisterModel> list;

        public void setQueueDataList(List<RegisterModel> registerList) {
            list = registerList;
        }

        public String checkCode = "StyleAJLgradeModelA"; 
    }
}
