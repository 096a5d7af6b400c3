/*
 * Holds one doctor's id, name, title and session name with rows of data items; Kept groups these
 * in its docts list.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class Doct
    {

        // 医生Id
        public String doctorId { get; set; }
        // 医生名称
        public String doctorName { get; set; }
        // 医生职称
        public String doctorTitle { get; set; }
        // 数据内容
        public List<RowDataItem> rowDataItems { get; set; }
        // 诊次
        public String WorkSessionName { get; set; }

    }
}
