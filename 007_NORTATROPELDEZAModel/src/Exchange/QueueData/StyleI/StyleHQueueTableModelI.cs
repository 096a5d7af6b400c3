/*
 * Shapes queue-display data. StyleHQueueTableModelI holds a list of QueueListModel entries. Each
 * entry describes one department, room and doctor, with its calling and waiting Patient lists and
 * a wait count. The constructor creates the outer list, but each entry's calling and waiting lists
 * stay null until they are assigned. Every value is a string, including the wait count.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleI
{
    public class Patient
    {
        public string patiInfoID { get; set; }
        public string patiInfoName { get; set; }
        public string printQueueNO { get; set; }
        public string queueNO { get; set; }
        public string patiState { get; set; }
        /// <summary>
        /// 登记时间
        /// </summary>
        public string checkInTime { get; set; }
    }

    public class QueueListModel
    {
        /// <summary>
        /// The constructor is empty, so calling and waiting are null on a new instance.
        /// </summary>
        public QueueListModel()
        {
        }
        public string departmentName { get; set; }
        /// <summary>
        /// 科室英文名
        /// </summary>
        public string departmentNameEn { get; set; }
        public string roomName { get; set; }
        /// <summary>
        /// 诊区英文名
        /// </summary>
        public string roomNameEn { get; set; }
        public string doctorName { get; set; }
        /// <summary>
        /// 医生英文名
        /// </summary>
        public string doctorNameEn { get; set; }
        public string doctorTitle { get; set; }
        /// <summary>
        /// Assign a list here before adding patients, or the add throws NullReferenceException.
        /// </summary>
        public List<Patient> calling { get; set; }
        public List<Patient> waiting { get; set; }
        /// <summary>
        /// 候诊人数
        /// </summary>
        public string waitCount { get; set; }
    }

    public class StyleHQueueTableModelI
    {
        /// <summary>
        /// A public field, not a property, preset on every instance to the text QueueListModel.
        /// </summary>
        public string checkCode = "QueueListModel";
        public StyleHQueueTableModelI()
        {
            queueModelList = new List<QueueListModel>();
        }
        public List<QueueListModel> queueModelList { get; set; }
    }
}
