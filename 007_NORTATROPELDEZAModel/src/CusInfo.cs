/*
 * Holds one client record: a numeric ID, a client ID named as primary key, a key text, a name, a
 * packet count and a state code, each a plain field behind a property.
 */
using System;
namespace NORTATRO.PELDEZA.Model {
	/// <summary>
	/// 实体类CusInfo 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    [System.ComponentModel.DescriptionAttribute("Primary:CusID")]//对CusID主键的说明
    public class CusInfo {
		public CusInfo() { }
		#region Model
		/// <summary>
		/// ID, Count and State start at their type's MinValue, not 0. Count in particular is not 1
		/// until a caller assigns it, whatever the property comment describes.
		/// </summary>
		private int _id=int.MinValue;
		private string _cusid=null;
        private string _keytext = null;
		private string _cusname=null;
		private long _count=long.MinValue;
		private long _state=long.MinValue;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int ID {
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// 客户编号
		/// </summary>
		public string CusID {
			set { _cusid = value; }
			get { return _cusid; }
		}
		/// <summary>
		/// 唯一关键字
		/// </summary>
        public string KeyText
        {
			set { _keytext = value; }
			get { return _keytext; }
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public string CusName {
			set { _cusname = value; }
			get { return _cusname; }
		}
		/// <summary>
		/// 客户机当前包数(进入主板缺省为1)
		/// </summary>
		public long Count {
			set { _count = value; }
			get { return _count; }
		}
		/// <summary>
		/// 客户机状态(主板状态:1鉴别时钟;2客户机写状态信息,3接受主板状态信息或写取数据请求;100客户机开机;101客户机写状态信息,102客户机读取主板数据)
		/// </summary>
		public long State {
			set { _state = value; }
			get { return _state; }
		}
		#endregion Model

	}
}
