/*
 * Defines a serializable record that ties a room to a doctor and department. It also records who
 * made the assignment (operator id, name, department and room) and when, plus treatment, close and
 * refresh fields and a terminal IP. Every property is a plain get/set over its own field with no
 * validation, so any mix of nulls is accepted. The Description attribute text names MRoomID as
 * primary.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///诊室医生映射表 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:MRoomID" )]
	public class MRoom
	{
		#region Model
		/// <summary>
		/// A nullable int, unlike the string keys on the sibling mapping classes; it stays null
		/// until assigned.
		/// </summary>
		private int? _mroomid;
		private string _roomid=null;
		private string _roomname=null;
		private string _doctorid=null;
		private string _doctorname=null;
		private string _departmentid=null;
		private string _departmentname=null;
		private string _operatorid=null;
		private string _operatorname=null;
		private string _operatordeptid=null;
		private string _operatordeptname=null;
		private string _operatorroomid=null;
		private string _operatorroomname=null;
		/// <summary>
		/// Initialized from the clock when the object is built, so a new instance already holds its
		/// creation time as OperatorTime until a caller overwrites it or sets it to null.
		/// </summary>
		private DateTime? _operatortime=DateTime.Now;
        private string _RenNumber = null;
        /// <summary>
        /// Backs the TreatmentLastModelID property; the field and property names differ, so search
        /// for both when renaming.
        /// </summary>
        private string _TreatmentModelID;
        private DateTime? _TreatmentLastTime;
        /// <summary>
        /// A nullable int with no default, so IsColse reads null until set; any integer is
        /// accepted.
        /// </summary>
        private int? _IsColse;
        private DateTime? _RefreshTime;
		#endregion
		
		#region Attribute
		public int? MRoomID
		{
            get { return _mroomid; }
            set { _mroomid=value;}
		}

        public string RoomID
		{
            get { return _roomid; }
            set { _roomid=value;}
		}

        public string RoomName
		{
            get { return _roomname; }
            set { _roomname=value;}
		}

        public string DoctorID
		{
            get { return _doctorid; }
            set { _doctorid=value;}
		}

        public string DoctorName
		{
            get { return _doctorname; }
            set { _doctorname=value;}
		}

        public string DepartmentID
		{
            get { return _departmentid; }
            set { _departmentid=value;}
		}

        public string DepartmentName
		{
            get { return _departmentname; }
            set { _departmentname=value;}
		}

        public string OperatorID
		{
            get { return _operatorid; }
            set { _operatorid=value;}
		}

        public string OperatorName
		{
            get { return _operatorname; }
            set { _operatorname=value;}
		}

        public string OperatorDeptID
		{
            get { return _operatordeptid; }
            set { _operatordeptid=value;}
		}

        public string OperatorDeptName
		{
            get { return _operatordeptname; }
            set { _operatordeptname=value;}
		}

        public string OperatorRoomID
		{
            get { return _operatorroomid; }
            set { _operatorroomid=value;}
		}

        public string OperatorRoomName
		{
            get { return _operatorroomname; }
            set { _operatorroomname=value;}
		}

        public DateTime? OperatorTime
		{
            get { return _operatortime; }
            set { _operatortime=value;}
		}

        public string RenNumber
		{
            get { return _RenNumber; }
            set { _RenNumber=value;}
		}

        public string TreatmentLastModelID
        {
            get { return _TreatmentModelID; }
            set { _TreatmentModelID = value; }
        }

        public DateTime? TreatmentLastTime
        {
            get { return _TreatmentLastTime; }
            set { _TreatmentLastTime = value; }
        }

        public int? IsColse
        {
            get { return _IsColse; }
            set { _IsColse = value; }
        }

        public DateTime? RefreshTime
        {
            get { return _RefreshTime; }
            set { _RefreshTime = value; }
        }
		#endregion
        /// <summary>
        /// Declared outside the Model region but still serialized, since the class-level
        /// Serializable attribute covers every instance field.
        /// </summary>
        private string _iP;
        /// <summary>
        /// 登录终端IP
        /// </summary>
        public string IP
        {
            get { return _iP; }
            set { _iP = value; }
        }
	} 
}
