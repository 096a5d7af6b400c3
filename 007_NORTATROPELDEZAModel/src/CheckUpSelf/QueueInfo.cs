/*
 * Describes one department within a self-service check reply. It holds the department ID and name,
 * a state string, a pending count, an expected wait, a fasting score and the ItemInfo list for
 * that department. The constructor zeroes the numbers and creates an empty item list, so only the
 * strings start null.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.CheckUpSelf
{
    /// <summary>
    /// 自助检查先住返回的数据类
    /// </summary>
    public class QueueInfo
    {
        public QueueInfo()
        {
            _itemInfo = new List<ItemInfo>();
            _QueueSum = 0;
            _WaitTime = 0;
            _IsBeforeMeal = 0;
        }

        string _DepID;
        /// <summary>
        /// 检查项目所在科室id
        /// </summary>
        public string DepID
        {
            get { return _DepID; }
            set { _DepID = value; }
        }
        string _DepName;
        /// <summary>
        /// 检查项目所在科室名称
        /// </summary>
        public string DepName
        {
            get { return _DepName; }
            set { _DepName = value; }
        }

        /// <summary>
        /// State is an unconstrained string with no default and no summary, so it reads null until
        /// set.
        /// </summary>
        string _State;

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        int? _QueueSum;
        /// <summary>
        /// 该科室待检查项目数量
        /// </summary>
        public int? QueueSum
        {
            get { return _QueueSum; }
            set { _QueueSum = value; }
        }

        int? _WaitTime;
        /// <summary>
        /// 该科室预计等待时间
        /// </summary>
        public int? WaitTime
        {
            get { return _WaitTime; }
            set { _WaitTime = value; }
        }

        /// <summary>
        /// Unlike ItemInfo.IsBeforeMeal, this is a non-nullable int, and it is not derived from
        /// itemInfo; whoever fills it decides its value.
        /// </summary>
        int _IsBeforeMeal;
        /// <summary>
        /// 所有项目是否空腹 数值越大 表示待检查的空腹项目越多
        /// </summary>
        public int IsBeforeMeal
        {
            get { return _IsBeforeMeal; }
            set { _IsBeforeMeal = value; }
        }



        List<ItemInfo> _itemInfo;

        /// <summary>
        /// 项目数据集合
        /// </summary>
        public List<ItemInfo> itemInfo
        {
            get { return _itemInfo; }
            set { _itemInfo = value; }
        }
    }
}
