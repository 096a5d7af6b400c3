using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Drive.BaseIntf
{
    /// <summary>
    /// 读卡器枚举类型
    /// </summary>
    public enum EnumReaderType
    {
        /// <summary>
        /// 一般读卡器,及存储卡号的卡
        /// </summary>
        [Description("一般读卡器,及存储卡号的卡")]
        RTReader = 10,
        /// <summary>
        /// 一般读卡器,及存储个人信息的卡
        /// </summary>
        [Description("一般读卡器,及存储个人信息的卡")]
        RTPersonCard = 11,
        /// <summary>
        /// 身份证读卡器
        /// </summary>
        [Description("身份证读卡器")]
        RTIDCard = 20,
        /// <summary>
        /// 硬件密码键盘
        /// </summary>
        [Description("硬件密码键盘")]
        RTKeyboard = 90,
    }

    /// <summary>
    /// 读卡接口
    /// </summary>
    public interface IReadCard
    {
        /// <summary>
        /// 返回读卡器类型 
        /// </summary>
        /// <returns></returns>
        EnumReaderType ReaderType();

        /// <summary>
        /// 初始化仪器
        /// </summary>
        /// <param name="ErrorMsg">错误描述</param>
        /// <param name="inParam">输入参数</param>
        /// <returns>成功为true</returns>
        Boolean Init(ref string ErrorMsg,string inParam = "");
         
        /// <summary>
        /// 识别是否有卡
        /// </summary>
        /// <param name="ErrorMsg">错误描述</param>
        /// <param name="Recognition">Recognition为true时，if有卡时则 进行卡内数据识别，如果卡内数据符合本卡的格式并返回true；if无卡返回false；Recognition为false时 true，则为有卡（不论是否是本公司卡类）false为无卡；</param>
        /// <param name="inParam">输入参数</param>
        /// <returns>是否有卡（若存在卡槽内有卡返回true）</returns>
        Boolean HaveCardInside(ref string ErrorMsg, bool Recognition = false,string inParam = "");
        
        /// <summary>
        /// 返回读卡结果
        /// </summary>
        /// <param name="inParam">输入参数</param>
        /// <returns>读卡结果</returns>
        ReaderModel ReadCard(string inParam = "");
    
        /// <summary>
        /// 销毁读卡器
        /// </summary>
        /// <param name="ErrorMsg">错误描述</param>
        /// <param name="inParam">输入参数</param>
        /// <returns>成功为true,失败为false</returns>
        Boolean Destory(ref string ErrorMsg, string inParam = "");

        /// <summary>
        /// 识别字段属性集名
        /// </summary>
        /// <returns>提示信息</returns>
        String GetToolTipStr();



    }
}
