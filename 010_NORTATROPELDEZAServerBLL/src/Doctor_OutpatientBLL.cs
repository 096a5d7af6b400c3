/*
 * Declares the doctor outpatient business class, which only holds a per-instance JsonHelper and
 * QueueDAL.
 */
namespace NORTATRO.PELDEZA.Server.BLL
{
    using NORTATRO.PELDEZA.Model;
    using NORTATRO.PELDEZA.Server.DAL;
    using NORTATRO.PELDEZA.Server.Common;
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;


    #region 医生门诊
    /// <summary>
    /// 医生门诊
    /// </summary>
    public class Doctor_OutpatientBLL
    {
        JsonHelper oJson = new JsonHelper();
        QueueDAL oQueueDal = new QueueDAL();

    }
    #endregion
}
