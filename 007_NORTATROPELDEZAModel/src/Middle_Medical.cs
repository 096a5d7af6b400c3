/*
 * Defines a serializable record for an order row keyed by SerialNumber. It carries patient
 * identity, department, doctor, registration date, and the order's source, type, name, template
 * text and a note. Every property is a plain get/set with no checks, and all fourteen string
 * fields start null.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///中间表--医嘱类型 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:SerialNumber" )]
	public class Middle_Medical
	{
		#region Model
		private string _serialnumber=null;
		private string _patiid=null;
		private string _paticard=null;
		private string _patiname=null;
		private string _patisex=null;
		private string _departmentid=null;
		private string _departmentname=null;
		private string _doctorid=null;
		private string _doctorname=null;
		/// <summary>
		/// Defaults to DateTime.MinValue, and RegDate stores any value unchanged; unlike
		/// OperationSchedule's date setters, nothing here raises it to SqlDateTime.MinValue.
		/// </summary>
		private DateTime _regdate=DateTime.MinValue;
		private string _ordersource=null;
		private string _ordertype=null;
		private string _ordername=null;
		private string _ordertemp=null;
		private string _note=null;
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

        public string PatiCard
		{
            get { return _paticard; }
            set { _paticard=value;}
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

        /// <summary>
        /// Non-nullable, so a missing date cannot be null and shows up as DateTime.MinValue
        /// instead.
        /// </summary>
        public DateTime RegDate
		{
            get { return _regdate; }
            set { _regdate=value;}
		}

        public string OrderSource
		{
            get { return _ordersource; }
            set { _ordersource=value;}
		}

        public string OrderType
		{
            get { return _ordertype; }
            set { _ordertype=value;}
		}

        public string OrderName
		{
            get { return _ordername; }
            set { _ordername=value;}
		}

        public string OrderTemp
		{
            get { return _ordertemp; }
            set { _ordertemp=value;}
		}

        public string Note
		{
            get { return _note; }
            set { _note=value;}
		}
		#endregion

	}
}
