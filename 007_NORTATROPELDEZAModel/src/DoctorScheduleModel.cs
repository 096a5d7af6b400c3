/*
 * Carries one page of a department schedule: title, total and current page, and departments (Kept)
 * that each hold doctors (Doct).
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class DoctorScheduleModel
    {
        //标志
        public String checkCode = "StyleBCScheduleModel";
        //科室安排表的科室名称
        public String title { get; set; }
        //总页数
        public int totalSize { get; set; }
        //当前页
        public int curPage { get; set; }
        //科室集合
        public List<Kept> kepts { get; set; }

    }
}
