/*
 * Describes one check item with its name, place of execution and a nullable integer flag about
 * fasting; it is the element type of QueueInfo.itemInfo.
 */
namespace NORTATRO.PELDEZA.Model.CheckUpSelf
{
    public class ItemInfo
    {
        string itmeName;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItmeName
        {
            get { return itmeName; }
            set { itmeName = value; }
        }

        string address;
        /// <summary>
        /// 项目执行地点
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// IsBeforeMeal stays null until set, which is distinct from 0.
        /// </summary>
        int? isBeforeMeal;
        /// <summary>
        /// 是否空腹
        /// </summary>
        public int? IsBeforeMeal
        {
            get { return isBeforeMeal; }
            set { isBeforeMeal = value; }
        }
    }
}
