/*
 * Implements IReadCard by making a single call to ZoeDll.readcard, which hands back text that is
 * parsed as XML. The method then copies the Response child nodes ResultCode, ErrorMsg, sickname,
 * birthday, tetelphone, sex and cardno into a ReaderModel. The raw text is also kept in SourceStr.
 * Init, Destory and HaveCardInside touch no device and return fixed values, so ReadCard can be
 * called without any setup.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using NORTATRO.PELDEZA.Drive.BaseIntf;
using ZoeComDll;

namespace NORTATRO.PELDEZA.Drive.Dev.DeCardD8
{
    /// <summary>
    /// 德卡D8读卡器（高邑县居民健康卡）
    /// 
    /// 深圳市德卡科技有限公司 www_decard_com
    /// 设备型号：D&amp;C D8
    /// </summary>
    public class DeCardD8GaoYiReader : IReadCard
    {
        public bool Init(ref string ErrorMsg, string inParam = "")
        {
            ErrorMsg = "";
            return true;
        }

        public bool HaveCardInside(ref string ErrorMsg, bool Recognition = false, string inParam = "")
        {
            return false;
        }

        public ReaderModel ReadCard(string inParam = "")
        {
            ReaderModel Result = new ReaderModel();
            string ReaderReturnInfo = string.Empty;
            int ResultCode = 0;
            try
            {
                // ReaderReturnInfo is filled through the ref parameter, and the int return code is
                // checked together with the XML ResultCode further down.
                ResultCode = ZoeDll.readcard(ref ReaderReturnInfo);
            }
            catch (Exception ex)
            {
                // A thrown call reports ResultCode 0 and puts the full exception text in ErrorMsg.
                Result.ResultCode = 0;
                Result.ErrorMsg = ex.ToString();
                return Result;
            }
                
            // When the reader returns empty text, Result goes back as constructed and no fields
            // are set.
            if (!string.IsNullOrEmpty(ReaderReturnInfo))
            {
                Console.WriteLine(string.Format("读卡完毕，返回原始信息：{0}{1}",System.Environment.NewLine,ReaderReturnInfo));
                Result.SourceStr = ReaderReturnInfo;

                //将返回的文本数据转XML格式
                XmlDocument Xml = new System.Xml.XmlDocument();
                Xml.XmlResolver = null;
                // LoadXml sits outside the try block, so text that is not well-formed XML throws
                // out of ReadCard to the caller.
                Xml.LoadXml(ReaderReturnInfo);

                // "Response//ResultCode" selects a ResultCode at any depth under the root element
                // Response. Each lookup reads only the node's first child, which is its text.
                XmlNode Node_ResultCode = Xml.SelectSingleNode("Response//ResultCode");
                if (Node_ResultCode != null && Node_ResultCode.FirstChild != null && !string.IsNullOrEmpty(Node_ResultCode.FirstChild.Value))
                {
                    //读取失败，则是ResultValue的值不等于OK，或者函数执行结果为false
                    if (Node_ResultCode.FirstChild.Value != "0" || ResultCode != 0)
                        Result.ResultCode = 0;
                    else
                        Result.ResultCode = (int)TranStatusEnum.TranSuccess;
                }

                XmlNode Node_ErrorMsg = Xml.SelectSingleNode("Response//ErrorMsg");
                if (Node_ErrorMsg != null && Node_ErrorMsg.FirstChild!=null && !string.IsNullOrEmpty(Node_ErrorMsg.FirstChild.Value))
                    Result.ErrorMsg = Node_ErrorMsg.FirstChild.Value;

                //sickname
                XmlNode Node_Name = Xml.SelectSingleNode("Response//sickname");
                if (Node_Name != null && Node_Name.FirstChild != null && !string.IsNullOrEmpty(Node_Name.FirstChild.Value))
                    Result.Name = Node_Name.FirstChild.Value;

                //birthday
                XmlNode Node_Birthday = Xml.SelectSingleNode("Response//birthday");
                if (Node_Birthday != null && Node_Birthday.FirstChild != null && !string.IsNullOrEmpty(Node_Birthday.FirstChild.Value))
                    Result.Birthday = DateTime.ParseExact(Node_Birthday.FirstChild.Value, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                //电话号码
                XmlNode Node_PhoneNo = Xml.SelectSingleNode("Response//tetelphone");
                if (Node_PhoneNo != null && Node_PhoneNo.FirstChild != null && !string.IsNullOrEmpty(Node_PhoneNo.FirstChild.Value))
                    Result.PhoneNo = Node_PhoneNo.FirstChild.Value;

                //	<sex>男</sex>
                XmlNode Node_Sex = Xml.SelectSingleNode("Response//sex");
                if (Node_Sex != null && Node_Sex.FirstChild != null && !string.IsNullOrEmpty(Node_Sex.FirstChild.Value))
                    Result.Sex = Node_Sex.FirstChild.Value;
                
                //卡号
                XmlNode Node_CardNo = Xml.SelectSingleNode("Response//cardno");
                if (Node_CardNo != null && Node_CardNo.FirstChild != null && !string.IsNullOrEmpty(Node_CardNo.FirstChild.Value))
                    Result.IDCardNo = Node_CardNo.FirstChild.Value;
            }
            return Result;
        }

        /// <summary>
        /// Releases nothing, since no device state is held.
        /// </summary>
        public bool Destory(ref string ErrorMsg, string inParam = "")
        {
            ErrorMsg = "";
            return true;
        }
        public EnumReaderType ReaderType()
        {
            return EnumReaderType.RTPersonCard;
        }
        public string GetToolTipStr()
        {
            // Each line ends with a newline except the last, which uses Append.
            StringBuilder ToolTip = new StringBuilder();
            ToolTip.AppendLine("德卡D8读卡器封装");
            ToolTip.AppendLine("厂家：深圳市德卡科技有限公司 www_decard_com");
            ToolTip.AppendLine("设备型号：D&C D8 ");
            ToolTip.AppendLine("卡类型：高邑县居民健康卡(带姓名等信息)");
            ToolTip.Append("其他说明：D&C, Model: D8, Power: 5V");
            return ToolTip.ToString();
        }
    }
}
