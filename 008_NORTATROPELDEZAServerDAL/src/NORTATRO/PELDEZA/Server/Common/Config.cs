using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.Common
{
    /// <summary>
    /// 服务端配置. Each setting is a row of Configs found by its ParamCode: the department's row
    /// when the department has one, else the hospital-wide row (empty DepartmentID); its
    /// ParamValue while StopFlag is 0, else its DefaultValue; "-1" when no row fits (the
    /// answer ConfigsBLL.GetStrConfigValue gives). Global settings pass "" as the department.
    /// The codes that the client reads (Client.Common.Config) are the same here; the others are
    /// grouped by module beside them.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// The value that the rows of one ParamCode give for a department.
        /// </summary>
        public static string Value(IList<Configs> rows, string depId)
        {
            Configs config = null;
            if (!string.IsNullOrEmpty(depId))
                config = rows.FirstOrDefault(a => a.DepartmentID == depId);
            if (config == null)
                config = rows.FirstOrDefault(a => string.IsNullOrEmpty(a.DepartmentID));
            if (config == null)
                return "-1";
            return config.StopFlag == 0 ? config.ParamValue : config.DefaultValue;
        }

        internal static string Str(string paramCode, string depId)
        {
            return Value(new ConfigsDal().GetConfigByParamCode(paramCode), depId);
        }

        internal static int Int(string paramCode, string depId)
        {
            return Convert.ToInt32(Str(paramCode, depId));
        }

        internal static bool Bool(string paramCode, string depId)
        {
            return Str(paramCode, depId) == "1";
        }

        // 01 系统
        public static string ImageServerURL(string depId) { return Str("0100002", depId); }
        /// <summary>
        /// 注册客户端数量 (LoginBLL refuses a login beyond it): the licence's registered count, which this
        /// project does not hold, so it is no setting and no Configs row.
        /// </summary>
        // Licence stand-in: no client registered; negative, since 0 would let the first login through (0 > 0 is false).
        public static int OnlineCount() { return -1; }
        public const string LoginTermPasswordCode = "0100004";
        /// <summary>
        /// 管理员密码有效期 (MNurseDAL.updateAdminPassword renews it).
        /// </summary>
        public static string LoginTermPassword() { return Str(LoginTermPasswordCode, ""); }
        public static string LoginIntervalTermPassword() { return Str("0100005", ""); }
        /// <summary>
        /// 1: QueueLogInfo tables by day, otherwise by month.
        /// </summary>
        public static int LogInfoTableCreateType() { return Int("0100006", ""); }
        public static bool IsGetHisView() { return Bool("0100007", ""); }
        public static bool RegDateOrderBy() { return Bool("0100008", ""); }
        /// <summary>
        /// "0": the client synchronises its clock with the server.
        /// </summary>
        public static string IsTimeSynchro(string depId) { return Str("0100009", depId); }
        /// <summary>
        /// The defaults of a queue row that the data interface brings in, as JSON of Queue.
        /// </summary>
        public static Queue GetQueueDataSettings() { return JsonHelper.DeserializeObject<Queue>(Str("0100010", "")) ?? new Queue(); }

        // 02 医生站、护士站、登录
        public static int IsSexDiscrimination(string depId) { return Int("0200007", depId); }
        public static string NurseJumpBtnTxt() { return Str("0200014", ""); }
        /// <summary>
        /// The window class that a doctor of the department logs in to.
        /// </summary>
        public static string LoginDoctorFrm(string depId) { return Str("0200023", depId); }
        public static int loginClose(string depId) { return Int("0200024", depId); }

        // 10 转诊
        public static string TransferTreatmentJumpMode(string depId) { return Str("1000007", depId); }
        public static int TransferTreatmentJumpFixedPosition(string depId) { return Int("1000008", depId); }
        public static int TransferTreatmentJumpBeginNo(string depId) { return Int("1000009", depId); }
        public static int TransferTreatmentJumpIntervalNo(string depId) { return Int("1000010", depId); }
        public static int TransferTreatmentJumpIsCheckIn(string depId) { return Int("1000011", depId); }

        // 11 报到
        /// <summary>
        /// The value of any code (the code is the argument).
        /// </summary>
        public static string CheckInDescriptionQuery(string paramCode) { return Str(paramCode, ""); }
        public static int CheckInGenerateQueueNo(string depId) { return Int("1100001", depId); }
        public static int CheckInGenerateQueueNoTime(string depId) { return Int("1100002", depId); }
        public static int CheckInAdvanceTime(string depId) { return Int("1100003", depId); }
        public static int CheckInAdvanceDescription(string depId) { return Int("1100004", depId); }
        public static int CheckInAdvancJumpFixedPosition(string depId) { return Int("1100005", depId); }
        public static int CheckInLateTime(string depId) { return Int("1100006", depId); }
        public static int CheckInLateDescription(string depId) { return Int("1100007", depId); }
        public static int CheckInLateJumpFixedPosition(string depId) { return Int("1100008", depId); }
        public static int CheckInIsDistributionQueue(string depId) { return Int("1100009", depId); }
        public static int ArriveEarlyCheckInGenerateQueueNo(string depId) { return Int("1100010", depId); }
        public static int LateCheckInGenerateQueueNo(string depId) { return Int("1100011", depId); }
        public static int CheckInLateJumpBeginNo(string depId) { return Int("1100012", depId); }
        public static int CheckInLateJumpInterual(string depId) { return Int("1100013", depId); }
        public static int CheckInSoldier(string depId) { return Int("1100014", depId); }
        public static int CheckInSoldierBeginNo(string depId) { return Int("1100015", depId); }
        public static int CheckInSoldierInterual(string depId) { return Int("1100016", depId); }
        public static int IncreasePriority(string depId) { return Int("1100017", depId); }
        public static int CheckInBeforeDay() { return Int("1100019", ""); }
        public static int IsOpenCardViewCheckIn() { return Int("1100020", ""); }
        public static string AndroidCheckInLimitation(string depId) { return Str("1100024", depId); }
        public static string CheckInFirstRegistration(string depId) { return Str("1100025", depId); }
        public static string CheckInSecondRegistration(string depId) { return Str("1100026", depId); }
        public static string CheckInPass(string depId) { return Str("1100027", depId); }
        public static string CheckInPassRegistration(string depId) { return Str("1100028", depId); }
        public static string CheckInfuzhen(string depId) { return Str("1100029", depId); }
        public static string CheckInfuzhenRegistration(string depId) { return Str("1100030", depId); }
        public static int NumberTakingMachineTime(string depId) { return Int("1100031", depId); }

        // 12 特殊病人插队位置 (beside each flag's switch that the client reads)
        public static int GreenChannelJumpFixedPosition(string depId) { return Int("1200002", depId); }
        public static int EmergencyJumpFixedPosition(string depId) { return Int("1200004", depId); }
        public static int OldManJumpFixedPosition(string depId) { return Int("1200006", depId); }
        public static int SoldierJumpFixedPosition(string depId) { return Int("1200008", depId); }
        public static int FullBladderJumpFixedPosition(string depId) { return Int("1200010", depId); }

        // 14 重新排队、过号返回
        public static string AgainJumpMode(string depId) { return Str("1400001", depId); }
        public static int AgainJumpFixedPosition(string depId) { return Int("1400002", depId); }
        public static int AgainJumpBeginNo(string depId) { return Int("1400003", depId); }
        public static int AgainJumpIntervalNo(string depId) { return Int("1400004", depId); }
        public static int AgainJumpIsCheckByMint(string depId) { return Int("1400005", depId); }
        public static int AgainJumpmint(string depId) { return Int("1400006", depId); }
        public static bool NoLoginIsAgainJump(string depId) { return Bool("1400007", depId); }
        public static string PassReturnJumpMode(string depId) { return Str("1400008", depId); }
        public static int PassReturnJumpFixedPosition(string depId) { return Int("1400009", depId); }
        public static int PassReturnJumpBeginNo(string depId) { return Int("1400010", depId); }
        public static int PassReturnJumpIntervalNo(string depId) { return Int("1400011", depId); }
        public static int ForgivePassTimes(string depId) { return Int("1400012", depId); }
        public static int FirstPassBackNo(string depId) { return Int("1400013", depId); }
        public static int SecondPassBackNo(string depId) { return Int("1400014", depId); }
        public static int ThirdPassBackNo(string depId) { return Int("1400015", depId); }
        public static int FourthPassBackNo(string depId) { return Int("1400016", depId); }

        // 16 叫号
        public static int CallCount(string depId) { return Int("1600001", depId); }
        public static bool IsCallCount(string depId) { return Bool("1600002", depId); }
        public static int PreCallCount(string depId) { return Int("1600003", depId); }
        public static int IsAgainCall(string depId) { return Int("1600004", depId); }
        public static int IsCallToPreCall(string depId) { return Int("1600006", depId); }
        public static int IsCallToTreatmentEnd(string depId) { return Int("1600007", depId); }
        public static int IsTreatmentEndToCall(string depId) { return Int("1600008", depId); }
        public static int IsPassToCall(string depId) { return Int("1600009", depId); }
        public static int IsCrossRegionalCall(string depId) { return Int("1600011", depId); }

        // 17 班次
        /// <summary>
        /// 0 (IsEnabledShift.IsEnabledShiftInterval): the lists keep to the current shift.
        /// </summary>
        public static int GetIsEnabledShift(string depId) { return Int("1700021", depId); }
        /// <summary>
        /// The current shift: "1" up to and including the hour of 1700023, "2" after it (as
        /// TreatmentResourceDAL splits the day).
        /// </summary>
        public static string GetShiftNo() { return DateTime.Now.Hour > Int("1700023", "") ? "2" : "1"; }

        // 20 历史队列
        public static bool OpenQueueHistoryTable(string depId) { return Bool("2000001", depId); }
        public static string QueueHistoryStartTime(string depId) { return Str("2000002", depId); }
        public static string QueueHistoryEndTime(string depId) { return Str("2000003", depId); }
        public static int QueueHistoryIntervalTime(string depId) { return Int("2000004", depId); }

        // 21 体检
        public static int PhayexamWalktime(string depId) { return Int("2100001", depId); }
        public static int PhyexamCallNOpenWaitTime(string depId) { return Int("2100002", depId); }
    }

    /// <summary>
    /// 自助机配置: the check-in settings of the self-service machines (SelfBLL reads them when
    /// the machine asks for its own configuration), read as Config reads its settings.
    /// </summary>
    public static class Config_Self
    {
        public static int CheckInGenerateQueueNo(string depId) { return Config.Int("2200001", depId); }
        public static int CheckInGenerateQueueNoTime(string depId) { return Config.Int("2200002", depId); }
        public static int CheckInAdvanceTime(string depId) { return Config.Int("2200003", depId); }
        public static int CheckInAdvanceDescription(string depId) { return Config.Int("2200004", depId); }
        public static int CheckInAdvancJumpFixedPosition(string depId) { return Config.Int("2200005", depId); }
        public static int CheckInLateTime(string depId) { return Config.Int("2200006", depId); }
        public static int CheckInLateDescription(string depId) { return Config.Int("2200007", depId); }
        public static int CheckInLateJumpFixedPosition(string depId) { return Config.Int("2200008", depId); }
        public static int CheckInIsDistributionQueue(string depId) { return Config.Int("2200009", depId); }
        public static int ArriveEarlyCheckInGenerateQueueNo(string depId) { return Config.Int("2200010", depId); }
        public static int LateCheckInGenerateQueueNo(string depId) { return Config.Int("2200011", depId); }
        public static int AgainJumpIsCheckByMint(string depId) { return Config.Int("2200012", depId); }
        public static int AgainJumpmint(string depId) { return Config.Int("2200013", depId); }
        public static bool NoLoginIsAgainJump(string depId) { return Config.Bool("2200014", depId); }
    }
}
