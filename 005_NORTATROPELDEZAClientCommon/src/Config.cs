using System;
using NORTATRO.PELDEZA.Client.BFL;

namespace NORTATRO.PELDEZA.Client.Common
{
    /// <summary>
    /// Holds the logged-in user and room. Each getter reads one parameter by code through a new
    /// ConfigsBFL. Department settings pass the department ID and global ones pass an empty string.
    /// Lookup errors go to the caller and no default is substituted.
    /// </summary>
    public class Config
    {
        //Session值
        public static string SessionID;
        //登陆人Id
        public static string LoginID;
        //登陆人姓名
        public static string LoginName;
        //登陆人科室Id
        public static string LoginDepID;
        //登陆人科室名称
        public static string LoginDepName;
        //科室类别     1：医技科室     2：门诊部         3:虚拟诊区
        public static int LoginDepType;
        //医生站 界面标题
        public static string Title;
        //门诊医生界面显示
        public static string EmployeeType;
        //登陆房间Id
        public static string LoginRoomId;
        //登陆房间Name
        public static string LoginRoomName;
        //是否显示普通号
        public static bool IsShowOrdinary;
        //叫号系统屏幕显示等级
        public static int ShowQueueModel;

        /// <summary>
        /// ShowQueueModel 的取值：1医生号，2诊室号，3科室号
        /// </summary>
        public enum ShowQueueModelEnum
        {
            diShi = 1,
            zhenShi = 2,
            keShi = 3
        }

        /// <summary>
        /// ShowQueueModel 按医生排队的取值
        /// </summary>
        public enum QueueModel
        {
            Doctor = ShowQueueModelEnum.diShi
        }

        //登录界面显示叫号系统排队
        //‘0’表示不显示显示
        //‘1’表示显示
        public static int LoginQueueType(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // The int is passed through as stored, so values other than 0 and 1 reach the
                // caller unchanged.
                return configsBFL.GetConfigIntValue("0200005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //启动门诊医生站时显示互转诊界面
        //‘0’表示不显示显示
        //‘1’表示显示
        public static int IsShowTransferTreatment(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("0200006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //性别判断开关
        //‘0’性别判断不开启
        //‘1’性别判断开启
        public static int IsSexDiscrimination(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("0200007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //刷新频率
        public static int RefreshInterval()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Global setting. No unit is applied here; the caller decides how to use the
                // number.
                return configsBFL.GetConfigIntValue("0200008", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //医生列表刷新频率
        public static int DoctoFrmRefreshInterval()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Global setting, separate from the refresh interval above, with its own code.
                return configsBFL.GetConfigIntValue("0200013", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //指定窗口登陆功能开关
        //‘0’不记住登录界面
        //‘1’记住登录界面
        public static bool LoginFrm()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Only exactly 1 gives true. A stored 0, 2 or -1 all give false.
                if (configsBFL.GetConfigIntValue("0200010", "") == 1)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //压住不同的病人卡将挂号卡支付系统模式更改为配卡模式

        //‘0’表示无效
        //‘1’表示有效
        public static int IsPayByCard(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Returned as a raw int, not a bool, so callers must compare with 1 themselves.
                return configsBFL.GetConfigIntValue("0200011", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //双击鼠标键呼叫参数2
        public static bool IsOpenDoubleCellCall(string DeptID)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // True only for a stored 1. For example, a stored 2 disables it.
                return configsBFL.GetConfigIntValue("0200012", DeptID) == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //护士站
        public static string NurseJumpBtnTxt()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Returned as stored text, with no parsing or trimming here.
                return configsBFL.GetStrConfig("0200014", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Global switch, true only for a stored 1.
        /// </summary>
        public static bool LoginBingRoomIsReadLastInfo()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("0200015", "")==1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Department switch, true only for a stored 1.
        /// </summary>
        public static bool DoctorFrmIsShowUnCheck(string DepID)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("0200016",DepID)==1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Department switch, true only for a stored 1.
        /// </summary>
        public static bool DoctorMiniFrmIsMin(string DepID)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("0200017",DepID) == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returned as stored text. Turning it into a colour is up to the caller.
        /// </summary>
        public static string ColorDialog()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("0200018", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returned as stored text. Any conversion to a number is up to the caller.
        /// </summary>
        public static string CardlblMsgTime()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("0200019", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 读卡类型Id:-1点击读卡时提示异常;1:调用方法AutoReadCard(身份证广电读卡);2:调用方法AutoReadCardNomal(身份证广电读卡模式二)
        /// </summary>
        /// <returns></returns>
        public int SBKCardReadDescription()
        {
            // These three card-reader getters are instance methods, unlike the rest, so callers
            // need a Config object. As the summary above states, -1 means the read click reports
            // an error, and 1 or 2 choose between two read routines.
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("0300001", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 读卡类型Id:-1点击读卡时提示异常;1:调用方法AutoReadCard(身份证广电读卡);2:调用方法AutoReadCardNomal(身份证广电读卡模式二)
        /// </summary>
        /// <returns></returns>
        public int SFZCardReadDescription()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Same value rules as the getter above, under a different code.
                return configsBFL.GetConfigIntValue("0300002", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 读卡类型Id:-1点击读卡时提示异常;1:调用方法AutoReadCard(诊疗卡广电读卡);2:调用方法AutoReadCardNomal(诊疗卡广电读卡模式二)
        /// </summary>
        /// <returns></returns>
        public int CTKCardReadDescription()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Same value rules as the card getters above, under a different code.
                return configsBFL.GetConfigIntValue("0300003", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int CheckInGenerateQueueNo(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // The check-in settings below all take the department ID and return the stored int
                // without range checks.
                return configsBFL.GetConfigIntValue("1100001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInGenerateQueueNoTime(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("1100002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInAdvanceTime(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // No unit conversion here; the caller must apply the same unit wherever the value
                // is stored.
                return configsBFL.GetConfigIntValue("1100003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInAdvanceDescription(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("1100004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInAdvancJumpFixedPosition(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("1100005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInLateTime(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // No unit conversion here; the caller must apply the same unit wherever the value
                // is stored.
                return configsBFL.GetConfigIntValue("1100006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInLateDescription(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("1100007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int CheckInLateJumpFixedPosition(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("1100008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int CheckInIsDistributionQueue(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetConfigIntValue("1100009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int AutoCheckIn(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Passed through as an int rather than a bool, so the caller decides which values
                // turn automatic check-in on.
                return configsBFL.GetConfigIntValue("1100018", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool IsIxdaNexReadCard()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Global switch, true only for a stored 1.
                return configsBFL.GetConfigIntValue("1100021", "") == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int LoginMouse(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Read per department even though its code sits among the global login settings.
                return configsBFL.GetConfigIntValue("0200022", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool IsOpenDesignatedReferral(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // True only for a stored 1.
                return configsBFL.GetConfigIntValue("1000006", DepId)==1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int SpecialPatientFlagIsGreenChannel(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Each special-patient flag is read by its own call per department. The int is
                // returned as stored.
                return configsBFL.GetConfigIntValue("1200001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int SpecialPatientFlagIsEmergency(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();

                    return configsBFL.GetConfigIntValue("1200003", DepId);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int SpecialPatientFlagIsOldMan(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();

                    return configsBFL.GetConfigIntValue("1200005", DepId);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int SpecialPatientFlagIsSoldier(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                    return configsBFL.GetConfigIntValue("1200007", DepId);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int SpecialPatientFlagIsFullBladder(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                    return configsBFL.GetConfigIntValue("1200009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 医生端预约叫号模式
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public static int PreCallModel(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // The mode number is returned raw; mapping it to a calling behaviour is up to the
                // caller.
                return configsBFL.GetConfigIntValue("1600005",DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否叫到回诊患者
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public static int IsCallRegression(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Returned as a raw int, not compared with 1 here.
                return configsBFL.GetConfigIntValue("1600010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string GetIsEnabledShift(string DepId)
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Read as text, not int, so an unset or non-numeric value reaches the caller as a
                // string.
                return configsBFL.GetStrConfig("1700021", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //语音播报1
        public static string VoicePlay1()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1800001", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //语音播报2
        public static string VoicePlay2()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1800002", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //语音播报3
        public static string VoicePlay3()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1800003", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //语音播报4
        //当多开本框架时第N次启动需要播放的音频编号
        public static int VoicePlay4()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // The only voice-playback setting read as an int; the other three are text.
                return configsBFL.GetConfigIntValue("1800004", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //双击1参数
        //等待就诊患者呼出（患者报道时）
        public static string doubleClickCall()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1900005", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static string CallAgainPass()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1900007", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static string CallAgainPasscs()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1900008", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //点击鼠标中键
        //过号重呼中(叫号模式1)
        public static string Clientmin()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1900006", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //录入超过时间需要提醒
        //提醒频率（到时时长4 秒 第四秒报警）
        public static string StopChange1()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Returned as stored text; the caller parses any duration.
                return configsBFL.GetStrConfig("1900001", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //提醒频率（到时时长3秒 第4秒报警）
        public static string StopChange2()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1900002", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static string StopChange3()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                return configsBFL.GetStrConfig("1900003", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //(10秒)为咨询模式, (120秒)视为体检患者
        public static int StopChange4()
        {
            try
            {
                ConfigsBFL configsBFL = new ConfigsBFL();
                // Read as an int, unlike the three text settings before it.
                return configsBFL.GetConfigIntValue("1900004", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int PhyexamSelfWaitTimeIsTips()
        {
            try
            {
                // The only getter that builds ConfigsBFL with true; every other read uses the
                // parameterless constructor.
                ConfigsBFL configsBFL = new ConfigsBFL(true);
                return configsBFL.GetConfigIntValue("2100005", "");
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
