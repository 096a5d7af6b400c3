using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// Maps each business area to the full server-side type name that DoPeldezaMethod receives as its
    /// first argument; these strings must match server class names exactly.
    /// </summary>
    public static class BllList
    {
        /// <summary>
        /// 临床护士
        /// </summary>
        public static string AdminNurseBLL = "NORTATRO.PELDEZA.Server.BLL.AdminNurseBLL";
        /// <summary>
        /// 系统配置类
        /// </summary>
        public static string ConfigsBLL = "NORTATRO.PELDEZA.Server.BLL.ConfigsBLL";
        /// <summary>
        /// 医院字典表
        /// </summary>
        public static string DictCodeBLL = "NORTATRO.PELDEZA.Server.BLL.DictCodeBLL";

        /// <summary>
        /// 医生视图
        /// </summary>
        public static string DoctorRoomBLL = "NORTATRO.PELDEZA.Server.BLL.DoctorRoomBLL";
        /// <summary>
        /// 主键类
        /// </summary>
        public static string IDHelperBLL = "NORTATRO.PELDEZA.Server.BLL.IDHelperBLL";
        /// <summary>
        /// 登录Login
        /// </summary>
        public static string LoginBLL = "NORTATRO.PELDEZA.Server.BLL.LoginBLL";
        /// <summary>
        /// 护士视图
        /// </summary>
        public static string NurseBLL = "NORTATRO.PELDEZA.Server.BLL.NurseBLL";
        /// <summary>
        /// 护士视图
        /// </summary>
        public static string NurseRoomBLL = "NORTATRO.PELDEZA.Server.BLL.NurseRoomBLL";
        /// <summary>
        /// 修改密码
        /// </summary>
        public static string PasswdBLL = "NORTATRO.PELDEZA.Server.BLL.PasswdBLL";
        /// <summary>
        /// 预分诊
        /// </summary>
        public static string QueueInputBLL = "NORTATRO.PELDEZA.Server.BLL.QueueInputBLL";
        /// <summary>
        /// 手术排班
        /// </summary>
        public static string OperationScheduleBLL = "NORTATRO.PELDEZA.Server.BLL.OperationScheduleBLL";
        /// <summary>
        /// 医生视图
        /// </summary>
        public static string DoctorBLL = "NORTATRO.PELDEZA.Server.BLL.CommonBLL.DoctorBLL";
        /// <summary>
        /// 队列
        /// </summary>
        public static string QueueBLL = "NORTATRO.PELDEZA.Server.BLL.CommonBLL.QueueBLL";
        
        /// <summary>
        /// 科室维护
        /// </summary>
        public static string DepartmentMaintainBLL = "NORTATRO.PELDEZA.Server.BLL.DepartmentMaintainBLL";

        /// <summary>
        /// 医生维护
        /// </summary>
        public static string DoctorMaintainBLL = "NORTATRO.PELDEZA.Server.BLL.DoctorMaintainBLL";
        /// <summary>
        /// 诊室维护
        /// </summary>
        public static string RoomMaintainBLL = "NORTATRO.PELDEZA.Server.BLL.RoomMaintainBLL";
        /// <summary>
        /// 自助Bll
        /// </summary>
        public static string SelfBLL = "NORTATRO.PELDEZA.Server.BLL.SelfBLL";
        /// <summary>
        /// 统计
        /// </summary>
        public static string StatisticBLL = "NORTATRO.PELDEZA.Server.BLL.StatisticBLL";


        /// <summary>
        /// 微信推送BLL
        /// </summary>
        public static string WeChatPushBLL = "NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatPushBLL";
        /// <summary>
        /// 微信消息BLL
        /// </summary>
        public static string WeChatMsgBLL = "NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatMsgBLL";
        /// <summary>
        /// 微信挂号预约Bll
        /// </summary>
        public static string WeChatCardBLL = "NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatCardBLL";
        /// <summary>
        /// 微信发送消息Bll
        /// </summary>
        public static string WeChatSendMsgBLL = "NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatSendMsgBLL";
        /// <summary>
        /// 微信返回消息BLL
        /// </summary>
        public static string WeChatReturnMsgBLL = "NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatReturnMsgBLL";
        /// <summary>
        /// 微信医院信息BLL
        /// </summary>
        public static string WeChatHospitalInfoBLL = "NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatHospitalInfoBLL";
        /// <summary>
        /// 药品区BLL
        /// </summary>
        public static string DrugStateBLL = "NORTATRO.PELDEZA.Server.BLL.PharmacySelfBLL.DrugStateBLL";
        /// <summary>
        /// 诊疗资源BLL
        /// </summary>
        public static string TreatmentResourceBLL = "NORTATRO.PELDEZA.Server.BLL.TreatmentResourceBLL";
        /// <summary>
        /// 易呼宝项目BLL
        /// </summary>
        public static string BingCallItemBLL = "NORTATRO.PELDEZA.Server.BLL.BingCallItemBLL";
        /// <summary>
        /// 体检餐前BLL
        /// </summary>
        public static string PhyexamBeforeMealBLL = "NORTATRO.PELDEZA.Server.BLL.PhyexamBeforeMealBLL";

        /// <summary>
        /// 迎护监控护士手机APPBLL
        /// </summary>
        public static string YingHuBLL = "NORTATRO.PELDEZA.Server.BLL.YingHuBLL.YingHuBLL";

        /// <summary>
        /// 取号机叫号推送在诊队列
        /// </summary>
        public static string QueueDataInterfaceBLL = "NORTATRO.PELDEZA.Server.BLL.CommonBLL.QueueDataInterfaceBLL";

        /// <summary>
        /// 统计信息
        /// </summary>
        public static string StatisticalInformationBLL = "NORTATRO.PELDEZA.Server.BLL.StatisticalInformationBLL";

        /// <summary>
        /// 医生绑定诊室
        /// </summary>
        public static string DoctorBindRoomBLL = "NORTATRO.PELDEZA.Server.BLL.DoctorBindRoomBLL";

        /// <summary>
        /// 队列日志
        /// </summary>
        public static string QueueLogBLL = "NORTATRO.PELDEZA.Server.BLL.QueueLogBLL";

        /// <summary>
        /// 操作类型
        /// </summary>
        public static string DbOperationTypeBLL = "NORTATRO.PELDEZA.Server.BLL.DbOperationTypeBLL";

        /// <summary>
        /// 消息发送
        /// </summary>
        public static string MessageSendingBLL = "NORTATRO.PELDEZA.Server.BLL.MessageSendingBLL";

        /// <summary>
        /// 患者类型
        /// </summary>
        public static string PatientTypeBLL = "NORTATRO.PELDEZA.Server.BLL.PatientTypeBLL";

        /// <summary>
        /// 接口同步
        /// </summary>
        public static string WebServiceSynchronizationBLL = "NORTATRO.PELDEZA.Server.BLL.WebServiceSynchronizationBLL";

        /// <summary>
        /// 检验检查项目维护
        /// </summary>
        public static string CheckUpItemMaintainBLL = "NORTATRO.PELDEZA.Server.BLL.CheckUpItemMaintainBLL";
    }
}
