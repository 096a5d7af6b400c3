namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
/// 操作结果类，用于业务处理返回到表现层的结果
/// </summary>
public class Reslut
{
    /// <summary>
    /// The constructor does nothing; both flags rely on their field initializers.
    /// </summary>
    public Reslut()
    {
           
    }


    /// <summary>
    /// Unlike TReslut, success defaults to false here, so a caller must set it on the success path.
    /// </summary>
    private bool _isSuccess = false;
    /// <summary>
    /// Defaults to false, meaning unaffected by a referral unless set.
    /// </summary>
    private bool _isTransferTreatment = false;

	/// <summary>
	/// 是否成功
	/// </summary>
	public bool IsSuccess
    {
        get { return _isSuccess; }
        set { _isSuccess = value; }
    }

    /// <summary>
    /// 是否受转诊治疗影响
    /// </summary>
    public bool IsTransferTreatment
    {
        get { return _isTransferTreatment; }
        set { _isTransferTreatment = value; }
    }

    /// <summary>
    /// 返回消息
    /// </summary>
    public string Msg { get; set; }

    /// <summary>
    /// 会话ID
    /// </summary>
    public string SessionID { get; set; }
}
}
