/*
 * Defines a serializable record that links a nurse to a department through four string keys:
 * MNurseID, NurseID, DeptID and DeptType. All four are null until set, and the Description
 * attribute text names MNurseID as primary.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
	///<summary>
	///护士科室映射表 表实体类
	///</summary>
	[Serializable]
    [System.ComponentModel.Description( "Primary:MNurseID" )]
	public class MNurse
	{
		#region Model
		private string _mnurseid=null;
		private string _nurseid=null;
		private string _deptid=null;
		private string _depttype=null;
		#endregion
		
		#region Attribute
		public string MNurseID
		{
            get { return _mnurseid; }
            set { _mnurseid=value;}
		}

        public string NurseID
		{
            get { return _nurseid; }
            set { _nurseid=value;}
		}

        public string DeptID
		{
            get { return _deptid; }
            set { _deptid=value;}
		}

        public string DeptType
		{
            get { return _depttype; }
            set { _depttype=value;}
		}
		#endregion
	} 
}
