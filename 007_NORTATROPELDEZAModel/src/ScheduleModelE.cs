/*
 * Carries one page of DoctorsE records with a preset checkCode; setDoctors stores the passed list
 * reference itself, so later changes to that list show here.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class ScheduleModelE
    {
        //标志
        public String checkCode = "StyleEScheduleModel";
        // 总页数
        public int totalPage;
        // 当前页
        public int curPage;
        // 医生集合
        public List<DoctorsE> Doctors;
        //设置医生
        public void setDoctors(List<DoctorsE> docs) {
            this.Doctors = docs;
        }
    }
}
