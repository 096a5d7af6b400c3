using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
	 	//诊区表(Room)
		[Serializable]
		[Description("Primary:RoomID")]
		public class Room
		{
		    #region Model
		    /// <summary>
		    /// ID and RoomNo are int? and start null, while the other numeric fields cannot be null
		    /// and use int.MinValue instead. The class is [Serializable], so binary serialization
		    /// stores these private fields by name, and renaming one changes the stored form.
		    /// </summary>
		    private int? _id;
		    /// <summary>
		    /// The class Description attribute names RoomID, not ID, as primary.
		    /// </summary>
		    private string _roomid=null;
		    private string _roomname=null;
		    private int? _roomno=null;
		    private string _departmentid=null;
		    private string _departmentname=null;
		    private string _roomaddress=null;
		    /// <summary>
		    /// StopFlag, ModelID, IsShowOrdinary and CallItem start at int.MinValue rather than 0,
		    /// so a property that was never assigned reads int.MinValue and stays distinct from an
		    /// explicit 0.
		    /// </summary>
		    private int _stopflag=int.MinValue;
		    private string _note=null;
		    private int _modelid=int.MinValue;
		    private string _sign=null;
            private int _isshowordinary = int.MinValue;
            /// <summary>
            /// HisRoomNo and LEDRoomNo are strings while RoomNo is int?. The three are held
            /// separately and none is derived from another here.
            /// </summary>
            private string _hisroomno = null;
            private string _ledroomno = null;
            private string _roomIntroduction=null;
            private int _callitem = int.MinValue;
		    /// <summary>
		    /// ID
		    /// </summary>
		    public int? ID
		    {
		        get { return _id; }
		        set { _id = value; }
		    }
		    /// <summary>
		    /// 诊室编号
		    /// </summary>
		    public string RoomID
		    {
		        get { return _roomid; }
		        set { _roomid = value; }
		    }
		    /// <summary>
		    /// 排队叫号房间号
		    /// </summary>
		    public int? RoomNo
		    {
		        get { return _roomno; }
		        set { _roomno = value; }
		    }
		    /// <summary>
		    /// 科室代码
		    /// </summary>
		    public string DepartmentID
		    {
		        get { return _departmentid; }
		        set { _departmentid = value; }
		    }
		    /// <summary>
		    /// 科室名称
		    /// </summary>
		    public string DepartmentName
		    {
		        get { return _departmentname; }
		        set { _departmentname = value; }
		    }
		    /// <summary>
		    /// 诊室名称
		    /// </summary>
		    public string RoomName
		    {
		        get { return _roomname; }
		        set { _roomname = value; }
		    }
		    /// <summary>
		    /// 诊疗地址
		    /// </summary>
		    public string RoomAddress
		    {
		        get { return _roomaddress; }
		        set { _roomaddress = value; }
		    }
		    /// <summary>
		    /// 停用标志
		    /// </summary>
		    public int StopFlag
		    {
		        get { return _stopflag; }
		        set { _stopflag = value; }
		    }
		    /// <summary>
		    /// 注释
		    /// </summary>
		    public string Note
		    {
		        get { return _note; }
		        set { _note = value; }
		    }
		    /// <summary>
		    /// 模板编号
		    /// </summary>
		    public int ModelID
		    {
		        get { return _modelid; }
		        set { _modelid = value; }
		    }

            /// <summary>
            /// 叫号中间需要显示“未就诊的挂号人数”
            /// </summary>
            public int IsShowOrdinary
            {
                get { return _isshowordinary; }
                set { _isshowordinary = value; }
            }


            /// <summary>
            /// 诊室编号
            /// </summary>
            public string HisRoomNo
            {
                get { return _hisroomno; }
                set { _hisroomno = value; }
            }

            /// <summary>
            /// LED房间号
            /// </summary>
            public string LEDRoomNo
            {
                get { return _ledroomno; }
                set { _ledroomno = value; }
            }

           /// <summary>
            /// 诊室介绍
            /// </summary>
            public string RoomIntroduction
            {
                get { return _roomIntroduction; }
                set { _roomIntroduction = value; }
            }


           /// <summary>
            /// 呼叫项目
            /// </summary>
            public int CallItem
            {
                get { return _callitem; }
                set { _callitem = value; }
            }

		    #endregion Model

            private string _roomNameEn;
            /// <summary>
            /// 诊室英文名
            /// </summary>
            public string RoomNameEn
            {
                get { return _roomNameEn; }
                set { _roomNameEn = value; }
            }
		}
}
