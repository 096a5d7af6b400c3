/*
 * Represents one entry in a call queue, with number, state, caller, call count, window and
 * printed-number text and a room name. All of these are independent properties over private
 * fields.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// ViewInPatiQueue:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
	public class ViewInPatiQueue
	{
		public ViewInPatiQueue()
		{}
		#region Model
		/// <summary>
		/// The int fields start at int.MinValue and Insert_Time at DateTime.MinValue, so when
		/// entries are sorted by these values, unset ones come before any real number or time.
		/// </summary>
		private int _num_id= int.MinValue;
		private DateTime _insert_time= DateTime.MinValue;
		private int _num= int.MinValue;
		private int _stateid= int.MinValue;
		private string _window_class=null;
		private string _caller_add=null;
		private int _call_counts= int.MinValue;
		private string _statename=null;
		private string _window_title=null;
		private string _contents=null;
		private string _printnum=null;
		private string _roomname=null;
		public int Num_ID
		{
			set{ _num_id=value;}
			get{return _num_id;}
		}
		public DateTime Insert_Time
		{
			set{ _insert_time=value;}
			get{return _insert_time;}
		}
		public int Num
		{
			set{ _num=value;}
			get{return _num;}
		}
		public int StateId
		{
			set{ _stateid=value;}
			get{return _stateid;}
		}
		/// <summary>
		/// The property names mix casing and underscores (Window_Class, caller_add, window_title),
		/// so any code that matches them by name must use the exact spelling.
		/// </summary>
		public string Window_Class
		{
			set{ _window_class=value;}
			get{return _window_class;}
		}
		public string caller_add
		{
			set{ _caller_add=value;}
			get{return _caller_add;}
		}
		public int call_counts
		{
			set{ _call_counts=value;}
			get{return _call_counts;}
		}
		public string StateName
		{
			set{ _statename=value;}
			get{return _statename;}
		}
		public string window_title
		{
			set{ _window_title=value;}
			get{return _window_title;}
		}
		public string Contents
		{
			set{ _contents=value;}
			get{return _contents;}
		}
		public string PrintNum
		{
			set{ _printnum=value;}
			get{return _printnum;}
		}
		public string RoomName
		{
			set{ _roomname=value;}
			get{return _roomname;}
		}
		#endregion Model
	}
}
