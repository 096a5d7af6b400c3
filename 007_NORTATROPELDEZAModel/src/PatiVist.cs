/*
 * Defines a serializable record of one patient visit keyed by SerialNumber. It covers patient
 * identity and type, resource type, department, doctor, registration date, a second serial value
 * SerialNO, note, status, appointment and reservation times, card id, and treatment begin and end.
 * Every property is a plain get/set; unlike OperationSchedule, no date setter clamps its value.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///患者就诊情况 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:SerialNumber" )]
	public class PatiVist
	{
		#region Model
		private string _serialnumber=null;
		private string _patiid=null;
		private string _patitype=null;
		private string _patiname=null;
		private string _patisex=null;
		private string _rsrctypeid=null;
		private string _departmentid=null;
		private string _department=null;
		private string _doctorid=null;
		private string _doctor=null;
		/// <summary>
		/// This field and the three DateTime fields below default to DateTime.MinValue. Being
		/// non-nullable, they cannot express an absent date except through that value.
		/// </summary>
		private DateTime _regdate=DateTime.MinValue;
		/// <summary>
		/// SerialNO is distinct from SerialNumber; the class Description attribute names
		/// SerialNumber as primary.
		/// </summary>
		private string _serialno=null;
		private string _note=null;
		private string _status=null;
		/// <summary>
		/// GNAppointmentTime is a string while AppointmentTime is a DateTime; the two are not
		/// linked, so setting one leaves the other as it was.
		/// </summary>
		private string _gnappointmenttime=null;
		private DateTime _appointmenttime=DateTime.MinValue;
		private DateTime _reservebegintime=DateTime.MinValue;
		private DateTime _reserveendtime=DateTime.MinValue;
		private string _cardid=null;
		/// <summary>
		/// Treatment begin and end are strings, not DateTime, so no ordering between them is
		/// checked.
		/// </summary>
		private string _treatmentbegintime=null;
		private string _treatmentendtime=null;
		#endregion
		
		#region Attribute
		public string SerialNumber
		{
            get { return _serialnumber; }
            set { _serialnumber=value;}
		}

        public string patiID
		{
            get { return _patiid; }
            set { _patiid=value;}
		}

        public string patiType
		{
            get { return _patitype; }
            set { _patitype=value;}
		}

        public string patiName
		{
            get { return _patiname; }
            set { _patiname=value;}
		}

        public string PatiSex
		{
            get { return _patisex; }
            set { _patisex=value;}
		}

        public string Rsrctypeid
		{
            get { return _rsrctypeid; }
            set { _rsrctypeid=value;}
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

        public string DoctorID
		{
            get { return _doctorid; }
            set { _doctorid=value;}
		}

        public string Doctor
		{
            get { return _doctor; }
            set { _doctor=value;}
		}

        public DateTime RegDate
		{
			get { return _regdate; }
			// Stores the value as given, so DateTime.MinValue or any other date is accepted.
			set { _regdate = value; }
		}

        public string SerialNO
		{
            get { return _serialno; }
            set { _serialno=value;}
		}

        public string Note
		{
            get { return _note; }
            set { _note=value;}
		}

        public string Status
		{
            get { return _status; }
            set { _status=value;}
		}

        public string GNAppointmentTime
		{
            get { return _gnappointmenttime; }
            set { _gnappointmenttime=value;}
		}

        public DateTime AppointmentTime
		{
			get { return _appointmenttime; }
			set { _appointmenttime = value; }
		}

        public DateTime ReserveBeginTime
		{
			get { return _reservebegintime; }
			// There is no check that ReserveBeginTime is not after ReserveEndTime.
			set { _reservebegintime = value; }
		}

        public DateTime ReserveEndTime
		{
			get { return _reserveendtime; }
			set { _reserveendtime = value; }
		}

        public string CardID
		{
            get { return _cardid; }
            set { _cardid=value;}
		}

        public string TreatmentBeginTime
		{
            get { return _treatmentbegintime; }
            set { _treatmentbegintime=value;}
		}

        public string TreatmentEndTime
		{
            get { return _treatmentendtime; }
            set { _treatmentendtime=value;}
		}
		#endregion
	} 
}
