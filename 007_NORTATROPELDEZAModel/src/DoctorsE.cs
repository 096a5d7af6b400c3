using System;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 样式B、C、E（6.1）医生相关数据源
    /// </summary>
     public class DoctorsE    {
        // 医生Id
         public String doctorId { get; set; }
        // 医生名称
         public String doctorName { get; set; }
        // 职称
         public String doctorTitle { get; set; }
        // 简介
         public String doctorInfo { get; set; }
        // 照片
         public String doctorImage { get; set; }
        // 科室名称
         public String departmentName { get; set; }
        // 诊次
         public String WorkSessionName { get; set; }
    }
}
