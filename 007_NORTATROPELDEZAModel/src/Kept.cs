/*
 * Groups a department's id and name with its doctors, as the elements of
 * DoctorScheduleModel.kepts.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class Kept{
        // 科室Id
         public String keptId { get; set; }
        // 科室名称
         public String keptName { get; set; }
         public List<Doct> docts { get; set; }
    }
}
