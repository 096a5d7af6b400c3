/*
 * Defines a serializable record that maps a device to a location and department, with device type,
 * code, a spare Bak1 field and a call type. All nine fields are strings that start null, and each
 * property stores whatever it is given.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///位置、诊室、终端映射表 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:MterID" )]
	public class MTerminal
	{
		#region Model
		private string _mterid=null;
		private string _deviceid=null;
		private string _addressid=null;
		private string _addressname=null;
		private string _departmentid=null;
		private string _devicetype=null;
		private string _devicecode=null;
		private string _bak1=null;
		#endregion
		
		#region Attribute
		public string MterID
		{
            get { return _mterid; }
            set { _mterid=value;}
		}

        public string DeviceId
		{
            get { return _deviceid; }
            set { _deviceid=value;}
		}

        public string AddressID
		{
            get { return _addressid; }
            set { _addressid=value;}
		}

        public string AddressName
		{
            get { return _addressname; }
            set { _addressname=value;}
		}

        public string DepartmentID
		{
            get { return _departmentid; }
            set { _departmentid=value;}
		}

        public string DeviceType
		{
            get { return _devicetype; }
            set { _devicetype=value;}
		}

        public string DeviceCode
		{
            get { return _devicecode; }
            set { _devicecode=value;}
		}

        public string Bak1
		{
            get { return _bak1; }
            set { _bak1=value;}
		}
		#endregion
        /// <summary>
        /// Has no explicit initializer, but as a reference-type field it still starts null, the
        /// same as the others.
        /// </summary>
        private string _callType;
        /// <summary>
        /// 呼叫类型
        /// </summary>
        public string CallType
        {
            get { return _callType; }
            set { _callType = value; }
        }
	}
}
