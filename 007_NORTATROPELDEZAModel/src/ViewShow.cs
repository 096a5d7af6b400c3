/*
 * Holds three serializable string properties that read and write their private fields directly,
 * each starting as null. The property colID keeps its lowercase first letter.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	[Serializable]
	[System.ComponentModel.Description("Primary:")]
	public class ViewShow
	{
		#region Model
		private string _colid = null;
		private string _name = null;
		private string _bak1 = null;
		public string colID
		{
			set{ _colid=value;}
			get{return _colid;}
		}
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string Bak1
		{
			set{ _bak1=value;}
			get{return _bak1;}
		}
		#endregion Model

	}
}
