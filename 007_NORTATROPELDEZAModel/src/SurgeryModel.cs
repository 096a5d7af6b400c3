namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// One operating-room row. Values are stored as given, with no checks or trimming.
    /// </summary>
    public class SurgeryModel
    {
        // 手术间
        public string oproom { get; set; }
        // 科室
        public string dept { get; set; }
        // 床号
        public string bed { get; set; }
        // 患者姓名
        public string name { get; set; }
        // 性别
        public string sex { get; set; }
        // 手术名称
        public string operation { get; set; }
        // 主刀医师
        public string operationdoc { get; set; }
        // 手术第一助手
        public string ops1 { get; set; }
        // 手术第二助手
        public string ops2 { get; set; }
        // 手术第三助手
        public string ops3 { get; set; }
        // 手术第四助手
        public string ops4 { get; set; }
        // 麻醉师
        public string anestor { get; set; }
        // 巡回护士
        public string xs_nurse { get; set; }
        // 洗手护士
        public string xh_nurse { get; set; }
        // 状态
        public string status { get; set; }
        // 行颜色
        public string rowcolor { get; set; }
        /// <summary>
        /// 手术台、主刀医生、年龄
        /// </summary>
        public string platform { get; set; }
        public string mainknifedoctor1 { get; set; }
        public string mainknifedoctor2 { get; set; }
        public string age { get; set; }

        /// <summary>
        /// All twenty parameters are strings, so swapped arguments such as ops1 to ops4 or the two
        /// nurse names still compile. Keep every call in this order. There is no parameterless
        /// constructor.
        /// </summary>
        public SurgeryModel(string oproom,string dept,string bed,string name,string sex,string operation,
            string operationdoc,string ops1,string ops2,string ops3,string ops4,string anestor,string xs_nurse,
            string xh_nurse,string status,string platform,string mainknifedoctor1,string mainknifedoctor2,string age,string rowcolor)
        {
            this.oproom = oproom;
            this.dept = dept;
            this.bed = bed;
            this.name = name;
            this.sex = sex;
            this.operation = operation;
            this.operationdoc = operationdoc;
            this.ops1 = ops1;
            this.ops2 = ops2;
            this.ops3 = ops3;
            this.ops4 = ops4;
            this.anestor = anestor;
            this.xs_nurse = xs_nurse;
            this.xh_nurse = xh_nurse;
            this.status = status;
            this.platform = platform;
            this.mainknifedoctor1 = mainknifedoctor1;
            this.mainknifedoctor2 = mainknifedoctor2;
            this.age = age;
            this.rowcolor = rowcolor;
        }
    }
}
