/*
 * Defines a serializable record keyed by SerialNumber that holds one integer call count for that
 * serial number.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///误诊表 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:SerialNumber" )]
	public class Misdiagnosis
	{
		#region Model
		private string _serialnumber=null;
		/// <summary>
		/// Starts at int.MinValue, not zero, until CallTimes is assigned.
		/// </summary>
		private int _calltimes = int.MinValue;
		#endregion
		
		#region Attribute
		public string SerialNumber
		{
            get { return _serialnumber; }
            set { _serialnumber=value;}
		}

		public int CallTimes       
		{
            get { return _calltimes; }
            set { _calltimes = value;}
		}
		#endregion
	} 
}
