/*
 * Carries one page of departments (Dept), defaulting to one total page with current page zero;
 * checkCode starts null while Tag is preset.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class DoctorScheduleModel1
    {
        // 标志
        public string checkCode;
        // 总页数
        public int totalPage = 1;
        // 当前页码
        public int curPage = 0;

        public string Tag = "StyleGScheduleModel";

        // 科室列表
        public List<Dept> deptList;
    }
}
