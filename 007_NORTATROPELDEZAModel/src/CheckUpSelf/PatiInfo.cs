/*
 * Shapes the reply of a self-service check lookup for one patient. It holds a message type and
 * text, the card number, name, sex and age, counts of checked, unchecked and fasting items, and a
 * list of per-department QueueInfo entries. The constructor sets every count and the age to 0 and
 * creates an empty list, so a new reply reads as zero items rather than unknown.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.CheckUpSelf
{
    /// <summary>
    /// 自助检查先住返回的数据类
    /// </summary>
    public class PatiInfo
    {
        public PatiInfo()
        {
            _MsgType = 0;
            _CheckUpSum = 0;
            _UnCheckUpSum = 0;
            _PatiAge = 0;
            _BeforeMealItemSum = 0;
            _Info = new List<QueueInfo>();
        }
        
        /// <summary>
        /// MsgType defaults to 0; its summary lists 0, 2 and 3, so 1 has no stated meaning, and
        /// nothing here rejects any other value.
        /// </summary>
        int _MsgType;
        /// <summary>
        /// 返回结果信息类型 
        /// 0：正常2：错误信息 3:弹出注册对话框
        /// </summary>
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        string _Msg;
        /// <summary>
        /// 返回结果信息
        /// </summary>
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }

        string _PatiCardNo;
        /// <summary>
        /// 病人卡号
        /// </summary>
        public string PatiCardNo
        {
            get { return _PatiCardNo; }
            set { _PatiCardNo = value; }
        }

        string _PatiName;
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatiName
        {
            get { return _PatiName; }
            set { _PatiName = value; }
        }

        string _PatiSex;
        /// <summary>
        /// 病人性别
        /// </summary>
        public string PatiSex
        {
            get { return _PatiSex; }
            set { _PatiSex = value; }
        }

        /// <summary>
        /// PatiAge starts at 0, not null, so an unset age looks the same as an age of 0 unless a
        /// caller assigns null.
        /// </summary>
        int? _PatiAge;
        /// <summary>
        /// 病人年龄
        /// </summary>
        public int? PatiAge
        {
            get { return _PatiAge; }
            set { _PatiAge = value; }
        }

        int? _CheckUpSum;
        /// <summary>
        /// 已检查数量
        /// </summary>
        public int? CheckUpSum
        {
            get { return _CheckUpSum; }
            set { _CheckUpSum = value; }
        }

        int? _UnCheckUpSum;
        /// <summary>
        /// 未检查数量
        /// </summary>
        public int? UnCheckUpSum
        {
            get { return _UnCheckUpSum; }
            set { _UnCheckUpSum = value; }
        }

        int? _BeforeMealItemSum;
        /// <summary>
        /// 空腹项目数量
        /// </summary>
        public int? BeforeMealItemSum
        {
            get { return _BeforeMealItemSum; }
            set { _BeforeMealItemSum = value; }
        }

        /// <summary>
        /// Info starts as an empty list; the counts above are stored separately and not computed
        /// from it, so they can disagree if only one side is updated.
        /// </summary>
        List<QueueInfo> _Info;

        /// <summary>
        /// 检查信息对象数量集合
        /// </summary>
        public List<QueueInfo> Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
    }
}
