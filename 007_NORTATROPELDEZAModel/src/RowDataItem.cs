/*
 * One row of a doctor's data, held as a list of DataItem values.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class RowDataItem
    {
        // 行数据对象
        public List<DataItem> dataItems { get; set; }

    }
}
