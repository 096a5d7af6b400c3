/*
 * Holds one department's code, name and its time sections, as the elements of
 * DoctorScheduleModel1.deptList.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model{
    public class Dept
    {
        // 科室名称或科室代码
        public string deptCode;
        // 科室名称
        public string deptName;

        public List<TimeSection> timeSections;

    }
}
