/*
 * Describes one doctor's visit slot: the department, the room, the display layout (grid count and
 * whether it is shown), the doctor, the shift, the number type, the outpatient/emergency flag, the
 * visit type and a stop flag. Each value sits in a private backing field behind a get/set
 * property, and every assignment is stored without checks.
 */
namespace NORTATRO.PELDEZA.Model.View
{
	/// <summary>
	/// V_DoctorVisitInfo:存储过程返回类型
	/// </summary>
	public class V_DoctorVisitInfo
	{
		public V_DoctorVisitInfo()
		{}
		#region Model
		private string _departmentid;
		private string _departmentname;
		private string _roomid;
		private string _roomname;
		/// <summary>
		/// These fields have no initializers, so ModelID and IsDisplayOrdinary default to 0 and the
		/// strings to null, unlike VWDOCWITHCOMMON, which starts its int at int.MinValue; here an
		/// assigned 0 cannot be told from an unassigned value.
		/// </summary>
		private int _modelid;
		private int _isdisplayordinary;
		private string _doctorid;
		private string _doctorname;
		private string _shiftno;
		private string _CheckNumber;
		private string _AdmissionsNumber;
		private string _VisitName;
		/// <summary>
		/// 科室编号
		/// </summary>
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		/// <summary>
		/// 科室名称
		/// </summary>
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		/// <summary>
		/// 诊室ID
		/// </summary>
		public string RoomID
		{
			set{ _roomid=value;}
			get{return _roomid;}
		}
		/// <summary>
		/// 诊室名称
		/// </summary>
		public string RoomName
		{
			set{ _roomname=value;}
			get{return _roomname;}
		}
		/// <summary>
		/// 单双网格数
		/// </summary>
		public int ModelID
		{
			set{ _modelid=value;}
			get{return _modelid;}
		}
		/// <summary>
		/// 是否显示网格数
		/// </summary>
		public int IsDisplayOrdinary
		{
			set{ _isdisplayordinary=value;}
			get{return _isdisplayordinary;}
		}
		/// <summary>
		/// 医生编号
		/// </summary>
		public string DoctorID
		{
			set{ _doctorid=value;}
			get{return _doctorid;}
		}
		/// <summary>
		/// 医生名称
		/// </summary>
		public string DoctorName
		{
			set{ _doctorname=value;}
			get{return _doctorname;}
		}
		/// <summary>
		/// 班次
		/// </summary>
		public string ShiftNo
		{
			set{ _shiftno=value;}
			get{return _shiftno;}
		}
		/// <summary>
		/// 号别
		/// </summary>
		public string CheckNumber
		{
			set{ _CheckNumber=value;}
			get{return _CheckNumber;}
		}
		/// <summary>
		/// 门急诊标志
		/// </summary>
		public string AdmissionsNumber
		{
			set{ _AdmissionsNumber=value;}
			get{return _AdmissionsNumber;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public string VisitName
		{
			set{ _VisitName=value;}
			get{return _VisitName;}
		}
		#endregion Model

        /// <summary>
        /// Kept as text, so the stop marker is the string "1" rather than a number, and an unset
        /// value stays null.
        /// </summary>
        private string _stopFlag;
        /// <summary>
        /// 停诊标志（1：停诊）
        /// </summary>
        public string StopFlag
        {
            get { return _stopFlag; }
            set { _stopFlag = value; }
        }
	}
}
