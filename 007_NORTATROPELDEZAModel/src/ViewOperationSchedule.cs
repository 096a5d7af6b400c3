/*
 * Describes one scheduled operation: date, room, ward, department, patient and bed, diagnosis,
 * operation name and grade, suggested anesthesia, the operating team, and a status with its change
 * time and a row color. Each is a property over a private field. No property reads another, so
 * Status, StatusChangeTime and RowColor agree only if the code that fills them keeps them so.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// ViewOperationSchedule:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
	public class ViewOperationSchedule
	{
		public ViewOperationSchedule()
		{}
		#region Model
		/// <summary>
		/// DotorOrder and OpeartionName keep this spelling in both the field and the property, and
		/// any code that binds them by name must use it exactly.
		/// </summary>
		private string _dotororder=null;
		/// <summary>
		/// All three DateTime fields start at DateTime.MinValue, the earliest DateTime value, so an
		/// unassigned OperationDate, BeginTime or StatusChangeTime sorts before any real time
		/// rather than reading as today.
		/// </summary>
		private DateTime _operationdate= DateTime.MinValue;
		private string _operationroom=null;
		private string _operationroomid=null;
		private string _ward=null;
		private string _departmentid=null;
		private string _department=null;
		private string _patientid=null;
		private string _patientname=null;
		private string _bed=null;
		private string _gender=null;
		private string _groupid=null;
		private DateTime _begintime= DateTime.MinValue;
		private string _diagnosis=null;
		private string _opeartionname=null;
		private string _operationgrade=null;
		private string _suggestanesthesia=null;
		private string _operator=null;
		/// <summary>
		/// Ops1 to Ops4 are four fixed text slots with no list behind them, so a fifth name has no
		/// field to go into.
		/// </summary>
		private string _ops1=null;
		private string _ops2=null;
		private string _ops3=null;
		private string _ops4=null;
		private string _anesthesiologist=null;
		private string _scrubnurse=null;
		private string _circulatingnurse=null;
		private string _status=null;
		private DateTime _statuschangetime= DateTime.MinValue;
		private string _rowcolor=null;
		public string DotorOrder
		{
			set{ _dotororder=value;}
			get{return _dotororder;}
		}
		public DateTime OperationDate
		{
			set{ _operationdate=value;}
			get{return _operationdate;}
		}
		public string OperationRoom
		{
			set{ _operationroom=value;}
			get{return _operationroom;}
		}
		public string OperationRoomID
		{
			set{ _operationroomid=value;}
			get{return _operationroomid;}
		}
		public string Ward
		{
			set{ _ward=value;}
			get{return _ward;}
		}
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public string Department
		{
			set{ _department=value;}
			get{return _department;}
		}
		public string PatientId
		{
			set{ _patientid=value;}
			get{return _patientid;}
		}
		public string PatientName
		{
			set{ _patientname=value;}
			get{return _patientname;}
		}
		public string Bed
		{
			set{ _bed=value;}
			get{return _bed;}
		}
		public string Gender
		{
			set{ _gender=value;}
			get{return _gender;}
		}
		public string GroupId
		{
			set{ _groupid=value;}
			get{return _groupid;}
		}
		public DateTime BeginTime
		{
			set{ _begintime=value;}
			get{return _begintime;}
		}
		public string Diagnosis
		{
			set{ _diagnosis=value;}
			get{return _diagnosis;}
		}
		public string OpeartionName
		{
			set{ _opeartionname=value;}
			get{return _opeartionname;}
		}
		public string OperationGrade
		{
			set{ _operationgrade=value;}
			get{return _operationgrade;}
		}
		public string SuggestAnesthesia
		{
			set{ _suggestanesthesia=value;}
			get{return _suggestanesthesia;}
		}
		public string Operator
		{
			set{ _operator=value;}
			get{return _operator;}
		}
		public string Ops1
		{
			set{ _ops1=value;}
			get{return _ops1;}
		}
		public string Ops2
		{
			set{ _ops2=value;}
			get{return _ops2;}
		}
		public string Ops3
		{
			set{ _ops3=value;}
			get{return _ops3;}
		}
		public string Ops4
		{
			set{ _ops4=value;}
			get{return _ops4;}
		}
		public string Anesthesiologist
		{
			set{ _anesthesiologist=value;}
			get{return _anesthesiologist;}
		}
		public string ScrubNurse
		{
			set{ _scrubnurse=value;}
			get{return _scrubnurse;}
		}
		public string CirculatingNurse
		{
			set{ _circulatingnurse=value;}
			get{return _circulatingnurse;}
		}
		/// <summary>
		/// 0 未开始 1 手术中 2 结束 3 取消
		/// </summary>
		public string Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		public DateTime StatusChangeTime
		{
			set{ _statuschangetime=value;}
			get{return _statuschangetime;}
		}
		/// <summary>
		/// RowColor holds a color as plain text; the class neither works it out from Status nor
		/// checks its format.
		/// </summary>
		public string RowColor
		{
			set{ _rowcolor=value;}
			get{return _rowcolor;}
		}
		#endregion Model

	}
}
