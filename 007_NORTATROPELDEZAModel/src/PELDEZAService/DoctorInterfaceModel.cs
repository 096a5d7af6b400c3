namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    //人员档案信息
    public class DoctorInterfaceModel
    {
        /// <summary>
        /// 人员代码
        /// </summary>
        public string DoctorID { get; set; }

        /// <summary>
        /// 人员名称
        /// </summary>
        public string DoctorName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string DoctorSex { get; set; }

        /// <summary>
        /// 科室
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 科室代码
        /// </summary>
        public string DepartmentID { get; set; }

        /// <summary>
        /// 专业技术职务
        /// </summary>
        public string DoctorTitle { get; set; }

        /// <summary>
        /// 隶属系统
        /// </summary>
        public string DoctorCompany { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 职工类型
        /// </summary>
        public string EmployeeType { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 是否门诊医生
        /// </summary>
        public int IsVisit { get; set; }
    }
}
