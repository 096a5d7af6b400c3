/*
 * Defines a serializable record for one scheduled operation. It holds date, room, ward,
 * department, patient, bed, staff slots, diagnosis, grade, status and a display row colour,
 * followed by serial number, platform, two lead surgeons and age. Most properties store what they
 * are given, but the three date properties raise any value below SqlDateTime.MinValue up to that
 * minimum. Field initializers bypass those setters, so until assigned the two DateTime fields and
 * StatusChangeTime read DateTime.MinValue, which is below the clamp floor.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///手麻信息表 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:DotorOrder" )]
	public class OperationSchedule
	{
		#region Model
		private string _dotororder=null;
		/// <summary>
		/// The initializer writes the field directly, so this DateTime.MinValue is not clamped;
		/// only values passed through OperationDate are.
		/// </summary>
		private DateTime _operationdate=DateTime.MinValue;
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
		private DateTime _begintime=DateTime.MinValue;
		private string _diagnosis=null;
		private string _opeartionname=null;
		private string _operationgrade=null;
		private string _suggestanesthesia=null;
		private string _operator=null;
		private string _ops1=null;
		private string _ops2=null;
		private string _ops3=null;
		private string _ops4=null;
		private string _anesthesiologist=null;
		private string _scrubnurse=null;
		private string _circulatingnurse=null;
		private string _status=null;
		/// <summary>
		/// Nullable, yet initialized to DateTime.MinValue, so a new instance reports a value rather
		/// than null for StatusChangeTime.
		/// </summary>
		private DateTime? _statuschangetime=DateTime.MinValue;
		private string _rowcolor=null;
		#endregion
		
		#region Attribute
		/// <summary>
		/// Named as primary in the class Description attribute text, so renaming it would leave
		/// that text out of step.
		/// </summary>
		public string DotorOrder
		{
            get { return _dotororder; }
            set { _dotororder=value;}
		}

        public DateTime OperationDate
		{
			get { return _operationdate; }
			// Example: assigning DateTime.MinValue stores SqlDateTime.MinValue.Value instead,
			// while any date at or above that floor is kept unchanged.
			set { _operationdate = ( value < System.Data.SqlTypes.SqlDateTime.MinValue.Value) ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : value; }
		}

        public string OperationRoom
		{
            get { return _operationroom; }
            set { _operationroom=value;}
		}

        public string OperationRoomID
		{
            get { return _operationroomid; }
            set { _operationroomid=value;}
		}

        public string Ward
		{
            get { return _ward; }
            set { _ward=value;}
		}

        public string DepartmentID
		{
            get { return _departmentid; }
            set { _departmentid=value;}
		}

        public string Department
		{
            get { return _department; }
            set { _department=value;}
		}

        public string PatientId
		{
            get { return _patientid; }
            set { _patientid=value;}
		}

        public string PatientName
		{
            get { return _patientname; }
            set { _patientname=value;}
		}

        public string Bed
		{
            get { return _bed; }
            set { _bed=value;}
		}

        public string Gender
		{
            get { return _gender; }
            set { _gender=value;}
		}

        public string GroupId
		{
            get { return _groupid; }
            set { _groupid=value;}
		}

        public DateTime BeginTime
		{
			get { return _begintime; }
			// Same clamp as OperationDate, so BeginTime can never be set lower than
			// SqlDateTime.MinValue.Value, even though it starts lower.
			set { _begintime = ( value < System.Data.SqlTypes.SqlDateTime.MinValue.Value) ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : value; }
		}

        public string Diagnosis
		{
            get { return _diagnosis; }
            set { _diagnosis=value;}
		}

        public string OpeartionName
		{
            get { return _opeartionname; }
            set { _opeartionname=value;}
		}

        public string OperationGrade
		{
            get { return _operationgrade; }
            set { _operationgrade=value;}
		}

        public string SuggestAnesthesia
		{
            get { return _suggestanesthesia; }
            set { _suggestanesthesia=value;}
		}

        public string Operator
		{
            get { return _operator; }
            set { _operator=value;}
		}

        /// <summary>
        /// Ops1 through Ops4 are four independent string slots; nothing orders or fills them.
        /// </summary>
        public string Ops1
		{
            get { return _ops1; }
            set { _ops1=value;}
		}

        public string Ops2
		{
            get { return _ops2; }
            set { _ops2=value;}
		}

        public string Ops3
		{
            get { return _ops3; }
            set { _ops3=value;}
		}

        public string Ops4
		{
            get { return _ops4; }
            set { _ops4=value;}
		}

        public string Anesthesiologist
		{
            get { return _anesthesiologist; }
            set { _anesthesiologist=value;}
		}

        public string ScrubNurse
		{
            get { return _scrubnurse; }
            set { _scrubnurse=value;}
		}

        public string CirculatingNurse
		{
            get { return _circulatingnurse; }
            set { _circulatingnurse=value;}
		}

        public string Status
		{
            get { return _status; }
            set { _status=value;}
		}

        public DateTime? StatusChangeTime
		{
			get { return _statuschangetime; }
			// The comparison is lifted over DateTime?, so a null value compares false and is
			// stored as null; only a non-null date below the floor is raised to
			// SqlDateTime.MinValue.Value.
			set { _statuschangetime = ( value < System.Data.SqlTypes.SqlDateTime.MinValue.Value) ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : value; }
		}

        /// <summary>
        /// Holds a colour as free text; no format is checked.
        /// </summary>
        public string RowColor
		{
            get { return _rowcolor; }
            set { _rowcolor=value;}
		}
		/// <summary>
		/// These fields come after RowColor inside the region, all start null, and back the five
		/// properties that follow.
		/// </summary>
		private string _serialnumber=null;
		private string _platform=null;
		private string _mainknifedoctor1=null;
		private string _mainknifedoctor2=null;
		private string _age=null;
		/// <summary>
		/// 手术流水号
		/// </summary>
        public string SerialNumber
		{
            get { return _serialnumber; }
            set { _serialnumber=value;}
		}
		/// <summary>
		/// 手术台
		/// </summary>
        public string Platform
		{
            get { return _platform; }
            set { _platform=value;}
		}
		/// <summary>
		/// 主刀医生1
		/// </summary>
        public string MainknifeDoctor1
		{
            get { return _mainknifedoctor1; }
            set { _mainknifedoctor1=value;}
		}
		/// <summary>
		/// 主刀医生2
		/// </summary>
        public string MainknifeDoctor2
		{
            get { return _mainknifedoctor2; }
            set { _mainknifedoctor2=value;}
		}
        /// <summary>
        /// Age is kept as a string, so no numeric range applies.
        /// </summary>
        public string Age
		{
            get { return _age; }
            set { _age=value;}
		}
		#endregion
	} 
}
