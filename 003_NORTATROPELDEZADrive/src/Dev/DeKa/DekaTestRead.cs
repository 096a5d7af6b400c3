/*
 * Implements IReadCard with fixed results and no device access. Init and Destory always succeed
 * with a fixed message, and HaveCardInside always reports no card. ReadCard returns the same name,
 * sex and ID text whatever param holds. ReaderType reports the ID card type, and GetToolTipStr
 * returns a fixed multi-line description.
 */
using System;
using NORTATRO.PELDEZA.Drive.BaseIntf;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKa
{
    class DekaTestRead : IReadCard
    {
        public bool Init(ref string ErrorMsg, string inParam = "")
        {
            ErrorMsg = "DekaTestRead.Init(), 成功返回";
            return true;
        }

        public bool HaveCardInside(ref string ErrorMsg, bool Recognition = false, string inParam = "")
        {
            //返回无卡在设备内，方便调试
            return false;      
        }

        /// <summary>
        /// Ignores param. ErrorMsg is set to empty, and any other ReaderModel members keep the
        /// values the new instance starts with.
        /// </summary>
        public ReaderModel ReadCard(string param)
        {
            ReaderModel tmpModel = new ReaderModel();
            tmpModel.ErrorMsg = "";
            tmpModel.Name = "测试姓名";
            tmpModel.Sex = "男";
            tmpModel.IDCardNo = "测试身份证号码";
            return tmpModel;
        }

        public bool Destory(ref string ErrorMsg, string inParam = "")
        {
            ErrorMsg = "DekaTestRead.Destory(), 成功返回";
            return true;
        }

        public EnumReaderType ReaderType()
        {
            return EnumReaderType.RTIDCard;
        }


        public string GetToolTipStr()
        {
            // The lines are joined with Environment.NewLine, so the separator follows the platform
            // the code runs on.
            string returnStr = @"读卡模块封装，版本8.1，" + Environment.NewLine
                + @"厂家：测试厂家" + Environment.NewLine
                + @"设备型号：CS123321 三合一读卡器" + Environment.NewLine
                + @"卡类型：身份证测试类型" + Environment.NewLine
                + @"其他说明：HIS对卡号做了加密，需按专门算法解密得到卡号"
                ;

            return returnStr;
        }
    }
}
