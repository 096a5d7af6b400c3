/*
 * Holds one terminal record as a serializable set of six string properties, each passing straight
 * through to a private field that starts null and accepts any value without checks.
 */
using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
	 	//终端表(Terminal)
		[Serializable]
		[Description("Primary:TDID")]
		public class Terminal
		{
		    #region Model
		    /// <summary>
		    /// The Description attribute text names TDID as the primary key, but nothing in the
		    /// class requires it to be set or unique.
		    /// </summary>
		    private string _tdid=null;
		    private string _deviceid=null;
		    private string _devicename=null;
		    private string _devicecode=null;
		    /// <summary>
		    /// Bak1 and Bak2 are stored and returned exactly as assigned, and nothing in this class
		    /// reads them.
		    /// </summary>
		    private string _bak1=null;
		    private string _bak2=null;
		    /// <summary>
		    /// TDID
		    /// </summary>
		    public string TDID
		    {
		        get { return _tdid; }
		        set { _tdid = value; }
		    }
		    /// <summary>
		    /// 终端ID
		    /// </summary>
		    public string DeviceId
		    {
		        get { return _deviceid; }
		        set { _deviceid = value; }
		    }
		    /// <summary>
		    /// 终端名称
		    /// </summary>
		    public string DeviceName
		    {
		        get { return _devicename; }
		        set { _devicename = value; }
		    }
		    /// <summary>
		    /// 终端编号
		    /// </summary>
		    public string DeviceCode
		    {
		        get { return _devicecode; }
		        set { _devicecode = value; }
		    }
		    /// <summary>
		    /// 备用1
		    /// </summary>
		    public string Bak1
		    {
		        get { return _bak1; }
		        set { _bak1 = value; }
		    }
		    /// <summary>
		    /// 备用2
		    /// </summary>
		    public string Bak2
		    {
		        get { return _bak2; }
		        set { _bak2 = value; }
		    }
		    #endregion Model

		}
}
