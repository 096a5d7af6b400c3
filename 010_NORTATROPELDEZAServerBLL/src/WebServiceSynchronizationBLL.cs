/*
 * Imports lists of queue (patient), department, employee and room records from JSON strings into
 * local tables, and replies to each call with a serialized Reslut. The four Insert*List methods
 * share one pattern: deserialize the list, log each key that appears more than once, then skip and
 * log any record missing a required field, and insert only records whose key the matching DAL
 * lookup cannot find. Existing rows are never updated. The gathered WebServiceInfoLog entries are
 * saved in one batch through WebServiceSynchronizationDAL, either at the end or from the catch
 * block. The four CreateData_exchange_* methods skip validation and hand the whole deserialized
 * list to the matching WebServiceSynchronizationDAL method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.WebServiceSynchronization;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    ///  Web接口同步数据BLL
    /// </summary>
    public class WebServiceSynchronizationBLL
    {
        /// <summary>
        /// One JSON helper is shared by every method on this instance, both to parse the incoming
        /// lists and to serialize records into log text and the reply.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 同步患者信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertQueueList(string jsonStr,out string OutJson)
        {
            // Collects every duplicate and validation message for this call. It is declared
            // outside the try so the catch block can still save entries gathered before an
            // exception.
            List<WebServiceInfoLog> entLogList = new List<WebServiceInfoLog>();
            Reslut oReslut = new Reslut();
            QueueDAL queueDAL = new QueueDAL();
            try
            {
                // Any parse exception here is caught below, so the caller gets a failure message
                // in OutJson instead of an exception.
                List<WebQueue> serWeblist = oJson.ParseFormByJson<List<WebQueue>>(jsonStr);

                // arr is a deferred LINQ query, so each later Where on it regroups the whole list.
                // Records with a null SerialNumber fall into one shared group, so several of them
                // are also reported as a duplicate.
                var arr = serWeblist.GroupBy(a => a.SerialNumber).Select(a => new {
                    key = a.Key,
                    count = a.Count()
                });

                // Only keys seen at least twice are reported. For example, three records with
                // SerialNumber "A" give the key "A" with count 3. Duplicates are not removed: each
                // copy still goes through the loop below.
                List<string> ListKey = arr.Where(a => a.count > 1).Select(a => a.key).ToList();
                foreach (var item in ListKey)
                {
                    // Looks up the group size again by key, so the log text shows, for example,
                    // "3" for a key seen three times.
                    string count = arr.Where(a => a.key == item).Select(a => a.count).FirstOrDefault().ToString();

                    // Serializes every record that shares the duplicated key, so the log shows all
                    // conflicting copies together.
                    string objTxt = oJson.GetJSON<List<WebQueue>>(serWeblist.Where(a => a.SerialNumber == item).ToList());
                    string LogTxt = string.Format("患者数据SerialNumber{0}存在重复{1}条，数据转json后为：{2}", item, count, objTxt);
                    // The timestamp is local time, formatted as text with second precision.
                    // "Queue" marks a duplicate entry, while "QueueIsNull" marks a missing-field
                    // entry below.
                    entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "Queue", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = LogTxt });
                }

                // Checks run in a fixed order, and the first failing check logs one entry and
                // skips the record. A record missing several fields therefore shows up only for
                // the first missing field.
                foreach (var serWeb in serWeblist)
                {
                    // SerialNumber is checked first because every later message uses it to
                    // identify the record.
                    if (string.IsNullOrEmpty(serWeb.SerialNumber))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber字段不能为空！请修改后重试！产生错误的数据转json为：{0}", oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.Patiid))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据Patiid字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.PatiName))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据PatiName字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.QueueOrderType))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据QueueOrderType字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.StateID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据StateID字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.SerialNo))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据SerialNo字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.IsEmergency))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据IsEmergency字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    // EmergencyLevel is required even when IsEmergency is not "1". In that case
                    // the insert ignores it and stores 0.
                    if (string.IsNullOrEmpty(serWeb.EmergencyLevel))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据EmergencyLevel字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.IsOrdinary))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据IsOrdinary字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    // For IsOrdinary "0", at least one of DoctorID and RoomID must be present. For
                    // example, DoctorID empty with RoomID "R1" passes, while both empty is
                    // rejected. Values other than "0" and "1" skip this check.
                    if (serWeb.IsOrdinary == "0")
                    {
                        if (string.IsNullOrEmpty(serWeb.DoctorID) && string.IsNullOrEmpty(serWeb.RoomID))
                        {
                            entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据,当前为专家号，其中DoctorID和RoomID字段不能同时为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                            continue;
                        }
                    }
                    // DepartmentID is checked after the IsOrdinary rule, so a record failing both
                    // is logged only for the doctor and room rule.
                    if (string.IsNullOrEmpty(serWeb.DepartmentID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据DepartmentID字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.AppointmentTime))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据AppointmentTime字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.Age))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据Age字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.PatiSex))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "QueueIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("患者接口SerialNumber为{0}的数据PatiSex字段不能为空！请修改后重试！数据转json为：{1}", serWeb.SerialNumber, oJson.GetJSON<WebQueue>(serWeb)) });
                        continue;
                    }
                    // A lookup result that is null, or has an empty QueueID, counts as absent, and
                    // only then is a row inserted. A record already stored under this SerialNumber
                    // is left unchanged.
                    Queue ent = queueDAL.GetQueueBySerNo(serWeb.SerialNumber);
                    if (ent == null || string.IsNullOrEmpty(ent.QueueID))
                    {
                        // Builds the row with a new GUID as its QueueID. StateID and IsOrdinary
                        // become 1 only for "1", and 0 for anything else. QueueNO and
                        // EmergencyLevel (when IsEmergency is "1") and a non-empty IsAppointment
                        // go through Convert.ToInt32, so non-numeric text throws and ends the
                        // whole call in the catch block. When IsOrdinary is "1", room and doctor
                        // fields are stored as null. AppointmentTime fills ValidDate,
                        // AppointmentTime and RegDate alike. SourceID and QueueOrder are fixed
                        // values.
                        queueDAL.InsertQueue(new Queue()
                        {
                            QueueID = Guid.NewGuid().ToString(),
                            PatiInfoID = serWeb.Patiid,
                            PatiInfoName = serWeb.PatiName,
                            SerialNumber = serWeb.SerialNumber,
                            QueueOrderType = serWeb.QueueOrderType,
                            StateID = serWeb.StateID == "1" ? 1 : 0,
                            PrintQueueNO = serWeb.SerialNo,
                            QueueNO = string.IsNullOrEmpty(serWeb.SerialNo) ? 0 : Convert.ToInt32(serWeb.SerialNo),
                            EmergencyRecord = serWeb.IsEmergency == "1" ? "1" : "0",
                            EmergencyLevel = serWeb.IsEmergency == "1" ? Convert.ToInt32(serWeb.EmergencyLevel) : 0,
                            SourceID = "040100100",
                            QueueOrder = 5,
                            IsOrdinary = serWeb.IsOrdinary == "1" ? 1 : 0,
                            DepartmentID = serWeb.DepartmentID,
                            DepartmentName = serWeb.DepartmentName,
                            RoomID = serWeb.IsOrdinary == "1" ? null : serWeb.RoomID,
                            RoomName = serWeb.IsOrdinary == "1" ? null : serWeb.RoomName,
                            DoctorID = serWeb.IsOrdinary == "1" ? null : serWeb.DoctorID,
                            DoctorName = serWeb.IsOrdinary == "1" ? null : serWeb.Doctor,
                            ValidDate = serWeb.AppointmentTime,
                            IsAppointment = string.IsNullOrEmpty(serWeb.IsAppointment) ? 0 : Convert.ToInt32(serWeb.IsAppointment),
                            AppointmentTime = serWeb.AppointmentTime,
                            RegDate = serWeb.AppointmentTime,
                            age = serWeb.Age,
                            PatiSex = serWeb.PatiSex,
                            IsDelete = 0,
                        });
                    }
                }
                // Logged problems still leave IsSuccess true. Only the message changes, pointing
                // to the stored log. Rows inserted before or after a rejected record remain
                // inserted.
                if (entLogList.Count() > 0)
                {
                    WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                    WSynDAL.CreateWebServiceInfoLog(entLogList);
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步患者信息出现异常！请前往查看数据库中暂存的同步异常日志！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
                else
                {
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步患者信息成功！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
            }
            catch (Exception ex)
            {
                // Rows inserted before the exception stay inserted, and the entries collected so
                // far are still saved. IsSuccess is not set here, so it keeps the value a new
                // Reslut starts with. If saving the log throws, that exception leaves the method.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                WSynDAL.CreateWebServiceInfoLog(entLogList);
                oReslut.Msg = "同步患者信息失败！" + ex.Message.ToString();
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }
        
        /// <summary>
        /// 同步科室信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertDepartmentList(string jsonStr, out string OutJson)
        {
            // Collected for the same reason as in the patient import, so the catch block can save
            // entries gathered before a failure.
            List<WebServiceInfoLog> entLogList = new List<WebServiceInfoLog>();
            Reslut oReslut = new Reslut();
            DepartmentDAL deptDAL = new DepartmentDAL();
            try
            {
                // Parse failures are caught by this method's catch block and reported in OutJson.
                List<WebDepartment> serWeblist = oJson.ParseFormByJson<List<WebDepartment>>(jsonStr);

                // Groups by DepartmentID. A null ID forms its own group, like any other key.
                var arr = serWeblist.GroupBy(a => a.DepartmentID).Select(a => new {
                    key = a.Key,
                    count = a.Count()
                });

                // Keys occurring twice or more each produce one "Department" log entry. All copies
                // are still processed in the loop.
                List<string> ListKey = arr.Where(a => a.count > 1).Select(a => a.key).ToList();
                foreach (var item in ListKey)
                {
                    string count = arr.Where(a => a.key == item).Select(a => a.count).FirstOrDefault().ToString();

                    string objTxt = oJson.GetJSON<List<WebDepartment>>(serWeblist.Where(a => a.DepartmentID == item).ToList());
                    string LogTxt = string.Format("科室数据DepartmentID{0}存在重复{1}条，数据转json后为：{2}", item, count, objTxt);
                    entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "Department", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = LogTxt });
                }

                // DepartmentID, DepartmentName and DepartmentType are required, in that order. The
                // first missing one logs "DepartmentIsNull" and skips the record.
                foreach (var serWeb in serWeblist)
                {
                    if (string.IsNullOrEmpty(serWeb.DepartmentID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "DepartmentIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("科室接口DepartmentID字段不能为空！请修改后重试！产生错误的数据转json为：{0}", oJson.GetJSON<WebDepartment>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DepartmentName))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "DepartmentIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("科室接口DepartmentID为{0}的数据DepartmentName字段不能为空！请修改后重试！数据转json为：{1}", serWeb.DepartmentID, oJson.GetJSON<WebDepartment>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DepartmentType))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "DepartmentIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("科室接口DepartmentID为{0}的数据DepartmentType字段不能为空！请修改后重试！数据转json为：{1}", serWeb.DepartmentID, oJson.GetJSON<WebDepartment>(serWeb)) });
                        continue;
                    }
                    // An existing department, meaning a non-null result with a non-empty
                    // DepartmentID, is left as is. Only unknown IDs are inserted.
                    Department ent = deptDAL.GetByDeptId(serWeb.DepartmentID);
                    if (ent == null || string.IsNullOrEmpty(ent.DepartmentID))
                    {
                        // DepartIntroduction is copied without validation, so it may be empty.
                        deptDAL.InserDept(new Department()
                        {
                            DepartmentID = serWeb.DepartmentID,
                            DepartmentName = serWeb.DepartmentName,
                            DepartmentType = serWeb.DepartmentType,
                            DepartIntroduction = serWeb.DepartIntroduction,
                        });
                    }
                }
                // As in the patient import, logged problems still return IsSuccess true with a
                // message pointing to the stored log.
                if (entLogList.Count() > 0)
                {
                    WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                    WSynDAL.CreateWebServiceInfoLog(entLogList);
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步科室信息出现异常！请前往查看数据库中暂存的同步异常日志！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
                else
                {
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步科室信息成功！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
            }
            catch (Exception ex)
            {
                // Unlike the patient import, the collected entries are saved before the error is
                // written to the application log. Both happen before the failure reply is built.
                WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                WSynDAL.CreateWebServiceInfoLog(entLogList);
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "同步科室信息失败！" + ex.Message.ToString();
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }

        /// <summary>
        /// 同步人员信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertEmployeeList(string jsonStr, out string OutJson)
        {
            // Entries gathered before an exception are still saved by the catch block.
            List<WebServiceInfoLog> entLogList = new List<WebServiceInfoLog>();
            Reslut oReslut = new Reslut();
            EmployeeDal empDAL = new EmployeeDal();
            try
            {
                // Parse failures are caught below and returned as a failure message.
                List<WebEmployee> serWeblist = oJson.ParseFormByJson<List<WebEmployee>>(jsonStr);

                // An employee is identified by the pair of doctor and department. For example,
                // DoctorID "D1" with DepartmentID "K2" gives the key "D1,K2", so the same doctor
                // in two departments is not a duplicate.
                var arr = serWeblist.GroupBy(a => a.DoctorID + ',' +a.DepartmentID).Select(a => new {
                    key = a.Key,
                    count = a.Count()
                });

                // Each doctor and department pair seen twice or more gives one "Employee" log
                // entry. The copies are still processed in the loop.
                List<string> ListKey = arr.Where(a => a.count > 1).Select(a => a.key).ToList();
                foreach (var item in ListKey)
                {
                    string count = arr.Where(a => a.key == item).Select(a => a.count).FirstOrDefault().ToString();

                    // The filter rebuilds the same composite string for each record, so it matches
                    // exactly the records in the duplicated group.
                    string objTxt = oJson.GetJSON<List<WebEmployee>>(serWeblist.Where(a => a.DoctorID + ',' + a.DepartmentID == item).ToList());
                    // Splits the composite key back at the comma to name the doctor and the
                    // department separately. "D1,K2" yields "D1" and "K2".
                    string LogTxt = string.Format("人员数据医生ID：{0}，科室ID：{1}存在重复{2}条，数据转json后为：{3}", item.Split(',')[0], item.Split(',')[1], count, objTxt);
                    entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "Employee", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = LogTxt });
                }

                // DepartmentID and DoctorID are checked first because later messages name the
                // record by both. DoctorName is not checked.
                foreach (var serWeb in serWeblist)
                {
                    if (string.IsNullOrEmpty(serWeb.DepartmentID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "EmployeeIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("人员接口DepartmentID字段不能为空！请修改后重试！产生错误的数据转json为：{0}", oJson.GetJSON<WebEmployee>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DoctorID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "EmployeeIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("人员接口DoctorID字段不能为空！请修改后重试！产生错误的数据转json为：{0}", oJson.GetJSON<WebEmployee>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DepartmentName))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "EmployeeIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("人员接口DepartmentID为{0}，DoctorID为{1}的数据DepartmentName字段不能为空！请修改后重试！数据转json为：{2}",serWeb.DepartmentID,serWeb.DoctorID, oJson.GetJSON<WebEmployee>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DoctorSex))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "EmployeeIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("人员接口DepartmentID为{0}，DoctorID为{1}的数据DoctorSex字段不能为空！请修改后重试！数据转json为：{2}", serWeb.DepartmentID, serWeb.DoctorID, oJson.GetJSON<WebEmployee>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.EmployeeType))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "EmployeeIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("人员接口DepartmentID为{0}，DoctorID为{1}的数据EmployeeType字段不能为空！请修改后重试！数据转json为：{2}", serWeb.DepartmentID, serWeb.DoctorID, oJson.GetJSON<WebEmployee>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DoctorTitle))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "EmployeeIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("人员接口DepartmentID为{0}，DoctorID为{1}的数据DoctorTitle字段不能为空！请修改后重试！数据转json为：{2}", serWeb.DepartmentID, serWeb.DoctorID, oJson.GetJSON<WebEmployee>(serWeb)) });
                        continue;
                    }
                    // The lookup uses both IDs. A non-null result with a non-empty DoctorID means
                    // the pair exists, and it is not updated.
                    Employee ent = empDAL.GetByDoctorId_DepId(serWeb.DoctorID,serWeb.DepartmentID);
                    if (ent == null || string.IsNullOrEmpty(ent.DoctorID))
                    {
                        // DoctorCompany from the input is stored as DoctorIntroduction. IsVisit is
                        // fixed at 3 and Password is an empty string for every inserted employee.
                        empDAL.InsertEmployeee(new Employee()
                        {
                            DoctorID = serWeb.DoctorID,
                            DepartmentID = serWeb.DepartmentID,
                            DoctorName = serWeb.DoctorName,
                            DoctorSex = serWeb.DoctorSex,
                            DepartmentName = serWeb.DepartmentName,
                            DoctorTitle = serWeb.DoctorTitle,
                            DoctorIntroduction = serWeb.DoctorCompany,
                            EmployeeType = serWeb.EmployeeType,
                            IsVisit = 3,
                            Password = "",
                        });
                    }
                }
                // Logged problems still yield IsSuccess true, with a message pointing to the
                // stored log.
                if (entLogList.Count() > 0)
                {
                    WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                    WSynDAL.CreateWebServiceInfoLog(entLogList);
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步人员信息出现异常！请前往查看数据库中暂存的同步异常日志！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
                else
                {
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步人员信息成功！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
            }
            catch (Exception ex)
            {
                // Saves entries collected before the exception, then logs the error. The reply
                // carries the exception message.
                WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                WSynDAL.CreateWebServiceInfoLog(entLogList);
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "同步人员信息失败！" + ex.Message.ToString();
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }
        
        /// <summary>
        /// 同步诊室信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertRoomList(string jsonStr, out string OutJson)
        {
            // Entries gathered before an exception are still saved by the catch block.
            List<WebServiceInfoLog> entLogList = new List<WebServiceInfoLog>();
            Reslut oReslut = new Reslut();
            RoomDAL roomDAL = new RoomDAL();
            try
            {
                // Parse failures end in the catch block and are reported through OutJson.
                List<WebRoom> serWeblist = oJson.ParseFormByJson<List<WebRoom>>(jsonStr);

                // Groups by RoomID to find repeated rooms. They are logged as "Room" entries but
                // not removed.
                var arr = serWeblist.GroupBy(a => a.RoomID).Select(a => new {
                    key = a.Key,
                    count = a.Count()
                });

                List<string> ListKey = arr.Where(a => a.count > 1).Select(a => a.key).ToList();
                foreach (var item in ListKey)
                {
                    string count = arr.Where(a => a.key == item).Select(a => a.count).FirstOrDefault().ToString();

                    string objTxt = oJson.GetJSON<List<WebRoom>>(serWeblist.Where(a => a.RoomID == item).ToList());
                    string LogTxt = string.Format("诊室数据RoomID{0}存在重复{1}条，数据转json后为：{2}", item, count, objTxt);
                    entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "Room", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = LogTxt });
                }

                // RoomID, RoomName, RoomNameEn, DepartmentID and DepartmentName are required, in
                // that order. The first gap logs "RoomIsNull" and skips the record.
                foreach (var serWeb in serWeblist)
                {
                    if (string.IsNullOrEmpty(serWeb.RoomID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "RoomIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("诊室接口RoomID字段不能为空！请修改后重试！产生错误的数据转json为：{0}", oJson.GetJSON<WebRoom>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.RoomName))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "RoomIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("诊室接口RoomID为{0}的数据RoomName字段不能为空！请修改后重试！数据转json为：{1}", serWeb.RoomID, oJson.GetJSON<WebRoom>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.RoomNameEn))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "RoomIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("诊室接口RoomID为{0}的数据RoomNameEn字段不能为空！请修改后重试！数据转json为：{1}", serWeb.RoomID, oJson.GetJSON<WebRoom>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DepartmentID))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "RoomIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("诊室接口RoomID为{0}的数据DepartmentID字段不能为空！请修改后重试！数据转json为：{1}", serWeb.RoomID, oJson.GetJSON<WebRoom>(serWeb)) });
                        continue;
                    }
                    if (string.IsNullOrEmpty(serWeb.DepartmentName))
                    {
                        entLogList.Add(new WebServiceInfoLog() { SynchronizationType = "RoomIsNull", SynchronizationTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogTxt = string.Format("诊室接口RoomID为{0}的数据DepartmentName字段不能为空！请修改后重试！数据转json为：{1}", serWeb.RoomID, oJson.GetJSON<WebRoom>(serWeb)) });
                        continue;
                    }
                    // A room counts as existing when the lookup returns a row with a non-empty
                    // RoomID. Existing rooms are left untouched.
                    Room ent = roomDAL.GetByRoomId(serWeb.RoomID);
                    if (ent == null || string.IsNullOrEmpty(ent.RoomID))
                    {
                        // Missing RoomNo and StopFlag default to 1, and a missing ModelID to 0.
                        // Non-numeric values in these fields make Convert.ToInt32 throw, which
                        // ends the call in the catch block. RoomAddress is filled from RoomID, and
                        // IsShowOrdinary is fixed at 0.
                        roomDAL.InserRoom(new Room()
                        {
                            RoomID = serWeb.RoomID,
                            RoomNo =string.IsNullOrEmpty(serWeb.RoomNo)?1: Convert.ToInt32(serWeb.RoomNo),
                            RoomName = serWeb.RoomName,
                            RoomNameEn = serWeb.RoomNameEn,
                            DepartmentID = serWeb.DepartmentID,
                            DepartmentName = serWeb.DepartmentName,
                            RoomAddress = serWeb.RoomID,
                            RoomIntroduction = serWeb.RoomIntroduction,
                            StopFlag = string.IsNullOrEmpty(serWeb.StopFlag)?1: Convert.ToInt32(serWeb.StopFlag),
                            ModelID = string.IsNullOrEmpty(serWeb.ModelID) ? 0 : Convert.ToInt32(serWeb.ModelID),
                            IsShowOrdinary=0,
                        });
                    }
                }
                // As in the other imports, logged problems still return IsSuccess true, with a
                // pointer to the stored log.
                if (entLogList.Count() > 0)
                {
                    WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                    WSynDAL.CreateWebServiceInfoLog(entLogList);
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步诊室信息出现异常！请前往查看数据库中暂存的同步异常日志！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
                else
                {
                    oReslut.IsSuccess = true;
                    oReslut.Msg = "同步诊室信息成功！";
                    OutJson = oJson.GetJSON<Reslut>(oReslut);
                }
            }
            catch (Exception ex)
            {
                // Saves the entries collected so far, then records the error. The reply carries
                // the exception message.
                WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();
                WSynDAL.CreateWebServiceInfoLog(entLogList);
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "同步诊室信息失败！" + ex.Message.ToString();
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }
        

        /// <summary>
        /// 国卫标准同步患者数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void CreateData_exchange_br(string jsonStr,out string OutJson)
        {
            // Parsing happens before the try, so a malformed jsonStr throws out of this method to
            // the caller instead of producing a reply.
            List<WebQueue> serWeblist = oJson.ParseFormByJson<List<WebQueue>>(jsonStr);

            Reslut oReslut = new Reslut();
            WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();

            try
            {
                // The whole list goes to the DAL as is, with no duplicate or missing-field checks
                // here.
                WSynDAL.CreateData_exchange_br(serWeblist);

                oReslut.IsSuccess = true;
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // Only the error is logged. The reply is the Reslut with IsSuccess not set to
                // true, and it has no message.
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }

        /// <summary>
        /// 国卫标准同步科室组织机构数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void CreateData_exchange_org(string jsonStr, out string OutJson)
        {
            // Parsing happens outside the try, so a parse exception reaches the caller directly.
            List<WebDepartment> serWeblist = oJson.ParseFormByJson<List<WebDepartment>>(jsonStr);

            Reslut oReslut = new Reslut();
            WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();

            try
            {
                // Passes the department list to the DAL without any local checks.
                WSynDAL.CreateData_exchange_org(serWeblist);

                oReslut.IsSuccess = true;
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // The failure reply carries no message. Details go only to the application log.
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }

        /// <summary>
        /// 国卫标准同步医生数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void CreateData_exchange_doc(string jsonStr, out string OutJson)
        {
            // As with the other exchange methods, a parse failure is not caught here.
            List<WebEmployee> serWeblist = oJson.ParseFormByJson<List<WebEmployee>>(jsonStr);

            Reslut oReslut = new Reslut();
            WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();

            try
            {
                // Sends the employee list to the DAL unvalidated. Duplicate doctor and department
                // pairs are not detected in this method.
                WSynDAL.CreateData_exchange_doc(serWeblist);

                oReslut.IsSuccess = true;
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // Returns the Reslut with IsSuccess left unset and no message. The exception text
                // goes only to the application log.
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }

        /// <summary>
        /// 国卫标准同步诊室数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void CreateData_exchange_room(string jsonStr, out string OutJson)
        {
            // Parsing runs before the try, so invalid JSON throws to the caller.
            List<WebRoom> serWeblist = oJson.ParseFormByJson<List<WebRoom>>(jsonStr);

            Reslut oReslut = new Reslut();
            WebServiceSynchronizationDAL WSynDAL = new WebServiceSynchronizationDAL();

            try
            {
                // Hands the room list to the DAL unvalidated, unlike InsertRoomList.
                WSynDAL.CreateData_exchange_room(serWeblist);

                oReslut.IsSuccess = true;
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // On failure only the application log records the error. The reply has IsSuccess
                // left unset and no message.
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
        }
    }
}
