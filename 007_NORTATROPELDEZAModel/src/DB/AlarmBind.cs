namespace NORTATRO.PELDEZA.Model.DB
{
   /// <summary>
   /// Ties an alarm person to a doctor, department and room. Every field is a string with no
   /// checks, so any of them may be null or empty.
   /// </summary>
   public class AlarmBind
    {
       /// <summary>
       /// 唯一标识
       /// </summary>
       public string ID { set; get; }
       /// <summary>
       /// 医生Id
       /// </summary>
       public string DoctorID { get; set; }
       /// <summary>
       /// 科室Id
       /// </summary>
       public string DepartmentID { get; set; }
       /// <summary>
       /// 诊室Id
       /// </summary>
       public string RoomID { get; set; }
       /// <summary>
       /// 警报人Id
       /// </summary>
       public string AlarmPeopleID { get; set; }

    }
}
