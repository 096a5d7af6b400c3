/*
 * Receives hospital, staff, department and patient-queue data as XML strings, writes them into
 * local tables through the DAL classes, and answers each call with a small XML Response holding a
 * ResultCode ("0" for success, "-1" for failure) and a ResultContent text. Each public Get method
 * rejects empty input, passes the XML to a matching AnalysisXML_ parser, hands the parsed list to
 * an InsertOrUpdate method and builds the reply with returnMsg. Most parsers find their nodes
 * through XPath templates read from BasedNode.config, which the constructor loads, and XpathData
 * fills each template with a 1-based record index. The queue parsers turn each record into up to
 * four QueueInterfaceModel entries (the pharmacy parser into at most one), and InsertOrUpdateQueue
 * validates them and writes Queue rows in an insert batch and an update batch. The staff and
 * department parsers leave the last record's hospital code in the HospitalId field, which their
 * public callers read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORTATRO.PELDEZA.Model;
using System.Configuration;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Common;
using Newtonsoft.Json;
using System.Reflection;
using NORTATRO.PELDEZA.Server.BLL;
using System.Xml;
using System.IO;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.Call;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    /// <summary>
    /// The HospitalId field is written by AnalysisXML_EmployeeInfo and AnalysisXML_Department
    /// during a call and read by the public method that called them, so a second such call on the
    /// same instance overwrites the value the first one is about to check.
    /// </summary>
    public class ThirdBaseInterfaceBLL
    {
        /// <summary>
        /// Serializes the list of per-record validation messages that InsertOrUpdateQueue writes to
        /// the warning log.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// departmentDAL serves InsertOrUpdateDepartment, employeeDal serves InsertOrUpdateDoctor,
        /// roomDAL serves InsertOrUpdateRoom and hospitalDAL serves InsertOrUpdateHospital; each
        /// instance creates its own set.
        /// </summary>
        DepartmentDAL departmentDAL = new DepartmentDAL();
        EmployeeDal employeeDal = new EmployeeDal();
        OperationScheduleDAL operationScheduleDAL = new OperationScheduleDAL();
        RoomDAL roomDAL = new RoomDAL();
        HospitalDAL hospitalDAL = new HospitalDAL();
        /// <summary>
        /// 医院院区ID
        /// </summary>
        string HospitalId = string.Empty;
        /// <summary>
        /// His端对应的医院(院区)Id
        /// </summary>
        string hospitalid = System.Configuration.ConfigurationManager.AppSettings["HospitalId"];
        /// <summary>
        /// 第三方需要传入院区id时使用该配置
        /// </summary>
        bool IsOpenHospitalConfig = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsOpenHospitalConfig"]);
        /// <summary>
        /// 基础节点
        /// </summary>
        Configuration BasedNodeConfig = null;
        /// <summary>
        /// 队列操作类
        /// </summary>
        private QueueDAL oQueueDal = new QueueDAL();

        /// <summary>
        /// Field initializers run before this body: a missing IsOpenHospitalConfig key gives false
        /// through Convert.ToBoolean(null), while a value other than true or false makes
        /// Convert.ToBoolean throw a FormatException and the instance is never created.
        /// </summary>
        public ThirdBaseInterfaceBLL()
        {
            // BasedNode.config holds the XPath templates the parsers use, keyed by names such as
            // RequestRoot, CT_HospitalList, CT_DeptList and the per-field keys passed to
            // XpathData.
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\BasedNode.config";
            if (File.Exists(path))
            {
                // Mapping the file as an exe configuration lets its appSettings be read through
                // the normal Configuration API while the application's own config stays in place
                // for the AppSettings reads above.
                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap() { ExeConfigFilename = path };
                BasedNodeConfig = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            }
            else
            {
                // When the file is absent BasedNodeConfig stays null; the object is still built,
                // but the config-driven parsers read it before their try blocks, so each later
                // sync call ends in its public method's catch and replies with the exception
                // message.
                Log.Error("配置文件不存在");
            }
        }

        /// <summary>
        /// 同步医院数据
        /// </summary>
        /// <param name="xmlHospital">xml格式的医院数据</param>
        /// <param name="OutJson">返回值</param>
        public void GetHospital(string xmlHospital, out string OutJson)
        {
            // The defaults describe failure, so any path that does not reach the success branch
            // replies "-1" with this text.
            string ResultCode = "-1";
            string ResultContent = "医院数据同步失败";
            try
            {
                // Null and empty input both return here before any parsing; whitespace-only input
                // goes on to LoadXml and fails there.
                if (string.IsNullOrEmpty(xmlHospital))
                {
                    ResultCode = "-1"; ResultContent = "传入的医院数据为空,医院数据同步失败";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                //解析XML数据跟插入或修改医院数据
                List<Hospital> hospitals = AnalysisXML_Hospital(xmlHospital);
                // Success means at least one hospital row was inserted or updated; records skipped
                // or failing inside InsertOrUpdateHospital only lower the count and are not
                // reported in the reply.
                List<string> HospitalIDs = InsertOrUpdateHospital(hospitals);
                if (HospitalIDs.Count > 0)
                {
                    ResultCode = "0";
                    ResultContent = "成功";
                    returnMsg(ResultCode, ResultContent);
                }
            }
            catch (Exception ex)
            {
                // Malformed XML, a list node that is not found or a missing config key all end
                // here, and the exception message replaces the default text in the reply.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                ResultContent = ex.Message.ToString();
            }
            // The reply is built once here for the success, no-rows and exception paths alike.
            OutJson = returnMsg(ResultCode, ResultContent);
        }

        /// <summary>
        /// 同步排队队列
        /// </summary>
        /// <param name="xmlQueue">xml格式的队列数据</param>
        /// <param name="OutJson">返回值</param>
        public void GetQueue(string xmlQueue, out string OutJson)
        {
            // Same failure-first defaults as GetHospital; ResultCode becomes "0" only when
            // InsertOrUpdateQueue reports a completed write.
            string ResultCode = "-1";
            string ResultContent = "同步患者队列失败";
            try
            {
                // Null or empty input returns at once with its own message and nothing is parsed
                // or deleted.
                if (string.IsNullOrEmpty(xmlQueue))
                {
                    ResultCode = "-1"; ResultContent = "传入的患者数据为空,同步患者队列失败";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                bool isTrue;
                string errorMsg;
                StringBuilder sb;
                //解析XML数据跟插入或修改队列数据
                List<QueueInterfaceModel> queueInterfaceModels = AnalysisXML_Queue(xmlQueue,out sb);
                // isTrue is true only when at least one Queue row was inserted or updated and
                // neither batch write threw.
                InsertOrUpdateQueue(queueInterfaceModels,out isTrue,out errorMsg);
                if (isTrue)
                {
                    ResultCode = "0";
                    ResultContent = sb.ToString();
                }
                else
                {
                    ResultCode = "-1";
                    ResultContent = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                // A non-numeric queue number, a missing RequestRoot node or malformed XML lands
                // here, and the reply carries the exception message.
                ResultContent = ex.Message.ToString();
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = returnMsg(ResultCode, ResultContent);
        }

        /// <summary>
        /// 同步药房队列
        /// </summary>
        /// <param name="xmlPharmacyQueue">xml格式的药房队列数据</param>
        /// <param name="OutJson">返回值</param>
        public void GetPharmacyQueue(string xmlPharmacyQueue, out string OutJson)
        {
            // Defaults again describe failure; only a completed queue write switches the code to
            // "0".
            string ResultCode = "-1";
            string ResultContent = "同步药房队列失败";
            try
            {
                if (string.IsNullOrEmpty(xmlPharmacyQueue))
                {
                    ResultContent = "传入的药房数据为空,同步药房队列失败";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }

                // The raw request is logged at info level before parsing, so the log holds the
                // input even when parsing fails.
                Log.Info(xmlPharmacyQueue);
                StringBuilder xmlMsg = new StringBuilder();
                bool isTrue;
                string errMsg;
                // The pharmacy parser builds at most one model per record and fixes QueueOrderType
                // to E, which makes InsertOrUpdateQueue store the doctor as CallDoctorID.
                List<QueueInterfaceModel> queueInterfaceModels = AnalysisXML_Pharmacy(xmlPharmacyQueue,out xmlMsg);
                InsertOrUpdateQueue(queueInterfaceModels,out isTrue, out errMsg);
                if (isTrue)
                {
                    ResultCode = "0";
                    // On success the reply carries a fixed text and the parser's messages are
                    // dropped.
                    ResultContent = "同步药房队列成功";
                }
                else
                {
                    // On failure the parser's messages come first and the default failure text is
                    // appended, e.g. a record without a department code gives "科室编码不能为空！同步药房队列失败".
                    xmlMsg.Append(ResultContent);
                    ResultContent = xmlMsg.ToString();
                }
            }
            catch (Exception ex)
            {
                ResultContent = ex.Message.ToString();
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = returnMsg(ResultCode, ResultContent);
        }

        /// <summary>
        /// 同步医技队列
        /// </summary>
        /// <param name="xmlMedicalTechnologyQueue">xml格式的医技队列数据</param>
        ///  <param name="OutJson">返回值</param>
        public void GetMedicalTechnologyQueue(string xmlMedicalTechnologyQueue, out string OutJson)
        {
            // Same pattern as GetQueue, with the medical-technology parser in place of the clinic
            // one.
            string ResultCode = "-1";
            string ResultContent = "同步医技队列失败";
            try
            {
                if (string.IsNullOrEmpty(xmlMedicalTechnologyQueue))
                {
                    ResultContent = "传入的医技数据为空,同步医技队列失败";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                // The raw request is logged before parsing so failing input can be looked up
                // later.
                Log.Info(xmlMedicalTechnologyQueue);//医技接口数据

                bool isTrue;
                string errMsg;
                StringBuilder xmlMsg;
                // This parser applies the hospital-code check to every record regardless of
                // IsOpenHospitalConfig, then expands each record into the same four patient slots
                // as AnalysisXML_Queue.
                List<QueueInterfaceModel> queueInterfaceModels = AnalysisXML_MedicalTechnology(xmlMedicalTechnologyQueue,out xmlMsg);
                InsertOrUpdateQueue(queueInterfaceModels,out isTrue, out errMsg);
                if (isTrue)
                {
                    ResultCode = "0";
                    // Both branches reply with the parser's messages and only the code differs, so
                    // an empty ResultContent means the parser rejected nothing.
                    ResultContent =xmlMsg.ToString();
                }
                else
                {
                    ResultContent =xmlMsg.ToString();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing or from the queue write both end here with the exception
                // message as reply text.
                ResultContent = ex.Message.ToString();
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = returnMsg(ResultCode, ResultContent);
        }

        /// <summary>
        /// 解析XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private List<Hospital> AnalysisXML_Hospital(string xml)
        {
            XmlDocument doc = new XmlDocument();
            // Clearing XmlResolver stops LoadXml from resolving external DTDs or entities named in
            // the input.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            //取值节点
            XmlNode nodes = doc.SelectSingleNode(BasedNodeConfig.AppSettings.Settings["CT_HospitalList"].Value);
            // Only the number of children is used; each field is then fetched through an indexed
            // XPath template, so the n-th loop pass reads whatever the templates select at
            // position n.
            XmlNodeList chidchidren = nodes.ChildNodes;
            List<Hospital> hospitals = new List<Hospital>();
            try
            {
                // XPath positions start at 1, hence i runs from 1 to Count inclusive; three
                // children give i = 1, 2 and 3.
                for (int i = 1; i <= chidchidren.Count; i++)
                {
                    Hospital hospital = new Hospital();
                    // XpathData returns null for a node it cannot find, which
                    // InsertOrUpdateHospital later treats as a record to skip.
                    hospital.HospitalId = XpathData(doc, "CTH_Code", i);
                    hospital.HospitalName = XpathData(doc, "CTH_Desc", i);
                    hospitals.Add(hospital);
                }
            }
            catch (Exception ex)
            {
                // An exception here ends the loop but keeps the hospitals already parsed, so a
                // partial list is still saved.
                Log.Error(ex.Message.ToString());
            }
            return hospitals;
        }

        /// <summary>
        /// 获取科室类型
        /// </summary>
        private string GetDepartmentType(string type)
        {
            // Maps the source category code to a local department type: "D" and "3" give "3", "2"
            // gives "2", and every other value, including null from a missing node, falls to "1"
            // because a switch on a null string takes the default branch.
            string departmentType = string.Empty;
            switch (type)
            {
                case "OR":
                    departmentType = "1";
                    break;
                case "OP":
                    departmentType = "1";
                    break;
                case "W":
                    departmentType = "1";
                    break;
                case "EM":
                    departmentType = "1";
                    break;
                case "E":
                    departmentType = "1";
                    break;
                case "D":
                    departmentType = "3";
                    break;
                case "O":
                    departmentType = "1";
                    break;
                case "C":
                    departmentType = "1";
                    break;
                case "1":
                    departmentType = "1";
                    break;
                case "2":
                    departmentType = "2";
                    break;
                case "3":
                    departmentType = "3";
                    break;
                default:
                    departmentType = "1";
                    break;
            }
            return departmentType;
        }

        /// <summary>
        /// 插入或者修改医院数据
        /// </summary>
        private List<string> InsertOrUpdateHospital(List<Hospital> hospitals)
        {
            // Collects the source hospital codes of rows written; the caller treats a non-empty
            // list as success.
            List<string> IDs = new List<string>();
            foreach (Hospital item in hospitals)
            {
                // Records without a code or without a name are logged and skipped, not reported to
                // the caller.
                if (string.IsNullOrEmpty(item.HospitalId))
                {
                    Log.Info("HospitalId为[{0}]和HospitalName为[{1}]的his同步数据医院ID为空值", item.HospitalId,item.HospitalName);
                    continue;
                }
                if (string.IsNullOrEmpty(item.HospitalName))
                {
                    Log.Info("HospitalName值为" + item.HospitalName + " 的his同步数据医院名称为空值");
                    continue;
                }
                try
                {
                    // The lookup uses the source hospital code, so repeated syncs update the same
                    // row instead of adding another.
                    Hospital hospital = hospitalDAL.GetByhospitalId(item.HospitalId);
                    if (hospital == null)
                    {
                        // New rows get a fresh GUID as primary key, kept apart from the source
                        // code stored in HospitalId.
                        item.Id = Guid.NewGuid().ToString();
                        hospitalDAL.InserHospital(item);
                        IDs.Add(item.HospitalId);
                    }
                    else
                    {
                        // Only code, name and introduction are copied onto the stored row; its
                        // other columns stay as stored.
                        hospital.HospitalId = item.HospitalId;
                        hospital.HospitalName = item.HospitalName;
                        hospital.HospitalIntroduction = item.HospitalIntroduction;
                        hospitalDAL.UpdateHospital(hospital);
                        IDs.Add(item.HospitalId);
                    }
                }
                catch (Exception ex)
                {
                    // A failing insert or update is logged and the loop moves on, so one bad row
                    // does not stop the rest.
                    Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                    continue;
                }
            }
            return IDs;
        }

        /// <summary>
        /// 插入或者修改科室数据
        /// </summary>
        private List<string> InsertOrUpdateDepartment(List<Department> departments)
        {
            // Collects the source department IDs of rows written; GetDepartmentInfo counts them to
            // decide success.
            List<string> IDs = new List<string>();
            // Created per call; its table maps a department ID to the department type the local
            // system uses, which overrides the type parsed from the XML.
            TableOfMedicalDAL tableOfMedicalDAL = new TableOfMedicalDAL();
            foreach (Department item in departments)
            {
                // ID, type and name are each required; GetDepartmentType never returns an empty
                // value, so for lists from AnalysisXML_Department only the ID and name checks can
                // skip a record.
                if (string.IsNullOrEmpty(item.DepartmentID))
                {
                    Log.Info("DepartmentName和DepartmentType值为：" + item.DepartmentName + item.DepartmentType + " 的his同步数据科室ID为空值");
                    continue;
                }
                if (string.IsNullOrEmpty(item.DepartmentType))
                {
                    Log.Info("DepartmentID值为" + item.DepartmentID + " 的his同步数据科室类型为空值");
                    continue;
                }
                if (string.IsNullOrEmpty(item.DepartmentName))
                {
                    Log.Info("DepartmentID值为" + item.DepartmentID + "的his同步数据科室名称为空值");
                    continue;
                }
                // A null result means the department is new and goes to the insert branch.
                Department dept = departmentDAL.GetBydeptId(item.DepartmentID);

                //****修改为使用科室类型字典表返回我们的叫号系统认识的科室类型****
                TableOfMedical tableOfMedical = tableOfMedicalDAL.getTableOfMedical(item.DepartmentID);
                // When the dictionary has an entry, its type replaces the parsed one and is also
                // stored as DepartmentNo; without an entry the parsed type is kept.
                if (tableOfMedical != null)
                {
                    item.DepartmentType = tableOfMedical.DepartmentType.ToString();
                    item.DepartmentNo = tableOfMedical.DepartmentType;
                }
                if (dept == null)
                {
                    try
                    {
                        // Insert and update failures are logged per record and do not add the ID,
                        // so they only lower the success count.
                        departmentDAL.InserDept(item);
                        IDs.Add(item.DepartmentID);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                    }

                }
                else
                {
                    try
                    {
                        // The update copies type, name, introduction, note and number; the row's
                        // other columns are kept.
                        dept.DepartmentType = item.DepartmentType;
                        dept.DepartmentName = item.DepartmentName;
                        dept.DepartIntroduction = item.DepartIntroduction;
                        dept.Note = item.Note;
                        dept.DepartmentNo = item.DepartmentNo;
                        departmentDAL.UpdateDept(dept);
                        IDs.Add(item.DepartmentID);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                    }
                }
            }
            return IDs;
        }
        /// <summary>
        /// 插入或者修诊室数据
        /// </summary>
        private List<string> InsertOrUpdateRoom(List<Room> rooms)
        {
            // Collects the IDs of rooms written, in the same way as the other InsertOrUpdate
            // methods.
            List<string> IDs = new List<string>();
            foreach (Room item in rooms)
            {
                // ID and name are required; both the empty string and null are rejected.
                if (item.RoomID == "" || item.RoomID == null)
                {
                    Log.Info("RoomName值为：" + item.RoomName + " 的his同步数据诊室ID不能为空值");
                    continue;
                }
                if (item.RoomName == "" || item.RoomName == null)
                {
                    Log.Info("RoomID值为：" + item.RoomID + " 的his同步数据诊室名称不能为空值");
                    continue;
                }
                Room Room = roomDAL.GetByRoomId(item.RoomID);
                if (Room == null)
                {
                    try
                    {
                        // A new room gets fixed starting values and no department; the update
                        // branch never touches these fields, so they are set only on first insert.
                        item.RoomNo = 1;
                        item.ModelID = 1;
                        item.StopFlag = 1;
                        item.IsShowOrdinary = 1;
                        item.LEDRoomNo = "1";
                        item.CallItem = 1;
                        item.DepartmentID = "";
                        roomDAL.InserRoom(item);
                        IDs.Add(item.RoomID);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                        continue;
                    }
                }
                else
                {
                    try
                    {
                        // Only the name actually changes here, since RoomID is the key the row was
                        // found by.
                        Room.RoomID = item.RoomID;
                        Room.RoomName = item.RoomName;
                        //注意:RoomNo字段在叫号系统中是诊室“编号”,统一按原数据不作修改
                        roomDAL.UpdateRoom(Room);
                        IDs.Add(item.RoomID);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                    }
                }
            }
            return IDs;
        }

        #region 人员接口
        //------------------------------------------------------------------------------//
        /// <summary>
        /// 解析医护人员数据XMl
        /// </summary>
        /// <param name="xml">接口调用返回的XMl数据</param>
        /// <returns></returns>
        private List<Employee> AnalysisXML_Employee(string xml)
        {
            List<Employee> employees = new List<Employee>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // Unlike the other parsers this one uses a fixed list path instead of a
            // BasedNode.config key, so it works without that file.
            XmlNode nodes = doc.SelectSingleNode("Request/Body/CT_CareProvList");
            XmlNodeList chidchidren = nodes.ChildNodes;
            // Each child of the list is one employee and its own child elements are matched by
            // name, so element order within a record does not matter except for the two title
            // fields below; unknown elements are ignored.
            foreach (XmlNode no in chidchidren)
            {
                Employee employee = new Employee();
                XmlNodeList chi = no.ChildNodes;
                foreach (XmlNode node in chi)
                {
                    switch (node.Name)
                    {
                        case "CTCP_Code":
                            employee.DoctorID = node.InnerText;
                            break;
                        case "CTCP_DeptCode":
                            employee.DepartmentID = node.InnerText;
                            break;
                        case "CTCP_DeptDesc":
                            employee.DepartmentName = node.InnerText;
                            break;
                        case "CTCP_DeptDescEn":
                            employee.DepartmentNameEn = node.InnerText;
                            break;
                        case "CTCP_StaffType":
                            // Staff type NURSE (after trimming) becomes "02"; any other value,
                            // including an empty one, becomes "01".
                            employee.EmployeeType = node.InnerText.Trim() == "NURSE" ? "02" : "01";
                            break;
                        case "CTCP_Name":
                            employee.DoctorName = node.InnerText;
                            break;
                        case "CTCP_NameEn":
                            employee.DoctorNameEn = node.InnerText;
                            break;
                        case "CTCP_JobCode":
                            employee.DoctorTitle = node.InnerText;
                            break;
                        case "CTCP_JobCodeEn":
                            employee.DoctorTitleEn = node.InnerText;
                            break;
                        case "CTCP_TitleOfTechCode":
                            // The technical title fills DoctorTitle only if CTCP_JobCode has not
                            // already set it; when the job code element comes later in the record
                            // it overwrites the technical title.
                            employee.DoctorTitle = string.IsNullOrEmpty(employee.DoctorTitle) ? node.InnerText : employee.DoctorTitle;
                            break;
                        case "CTCP_Remarks":
                            employee.DoctorIntroduction = node.InnerText;
                            break;
                        case "CTCP_SexCode":
                            // Sex code "1" maps to 男 and "2" to 女 after trimming; anything else
                            // gives an empty string.
                            employee.DoctorSex = node.InnerText.Trim() == "1" ? "男" : node.InnerText.Trim() == "2" ? "女" : "";
                            break;

                    }
                }
                // Records are added even when fields are missing; filtering is left to
                // InsertOrUpdateDoctor.
                employees.Add(employee);
            }
            return employees;
        }

        //------------------------------------------------------------------------------//
        /// <summary>
        /// 解析队列数据XMl
        /// </summary>
        /// <param name="xml">接口调用返回的XMl数据</param>
        /// <returns></returns>
        private List<QueueInterfaceModel> AnalysisXML_Queue(string xml, out StringBuilder msg)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            //取值节点
            XmlNode nodes = doc.SelectSingleNode(BasedNodeConfig.AppSettings.Settings["RequestRoot"].Value);
            XmlNodeList chidchildren = nodes.ChildNodes;
            //赋值模型
            List<QueueInterfaceModel> queueInterfaceModels = new List<QueueInterfaceModel>();
            // One timestamp string, taken once per call, is stamped on every record and later used
            // as both valid date and appointment time; the local name shadows the DateTime type,
            // hence the System prefix.
            string DateTime = System.DateTime.Now.ToString();

            //借记灯箱内容
            StringBuilder debitxmlMsg = new StringBuilder();
            try
            {
                // i is the 1-based XPath position passed to every XpathData call for this record.
                for (int i = 1; i <= chidchildren.Count; i++)
                {
                    TelledexModel telledexModel = new TelledexModel();
                    telledexModel.dateTime = DateTime;
                    // With IsOpenHospitalConfig on, a record whose HospitalCode is missing or
                    // differs from the configured hospitalid is reported and skipped whole; with
                    // it off, HospitalCode is never read and stays unset.
                    if (IsOpenHospitalConfig)
                    {
                        telledexModel.HospitalCode = XpathData(doc, "HospitalCode", i);
                        if (string.IsNullOrEmpty(telledexModel.HospitalCode) || telledexModel.HospitalCode.CompareTo(hospitalid) != 0)
                        {
                            debitxmlMsg.Append(string.Format("当前院区是：{0}，传入的医院院区是：{1}!", hospitalid, telledexModel.HospitalCode));
                            continue;
                        }
                    }
                    telledexModel.zs = XpathData(doc, "zs", i);
                    telledexModel.zsid = XpathData(doc, "zsid", i);
                    telledexModel.ks = XpathData(doc, "ks", i);
                    telledexModel.ksid = XpathData(doc, "ksid", i);
                    // A record without a department code is skipped with a message, and none of
                    // its patient slots is kept.
                    if (string.IsNullOrEmpty(telledexModel.ksid))
                    {
                        debitxmlMsg.Append(string.Format("科室编码不能为空！"));
                        continue;
                    }
                    telledexModel.doc = XpathData(doc, "doc", i);
                    telledexModel.docID = XpathData(doc, "docid", i);
                    if (string.IsNullOrEmpty(telledexModel.ksid))
                    {
                        debitxmlMsg.AppendFormat("科室名和编码为{0},{1}医生编码不能为空！", telledexModel.ks, telledexModel.ksid);
                        continue;
                    }
                    #region 取XML对应的值
                    // Each record carries four patient slots, zzjz and dhhz1 to dhhz3, each with
                    // name, number (bh), patient ID (patid) and visit serial (admid); the dhhz
                    // slots also carry a status text (zt).
                    telledexModel.zzjz = XpathData(doc, "zzjz", i);
                    telledexModel.zzjzID = XpathData(doc, "zzjzpatid", i);
                    telledexModel.zzjzbh = XpathData(doc, "zzjzbh", i);
                    telledexModel.zzjzNO = XpathData(doc, "zzjzadmid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz1 = XpathData(doc, "dhhz1", i);
                    telledexModel.dhhz1bh = XpathData(doc, "dhhz1bh", i);
                    telledexModel.dhhz1ID = XpathData(doc, "dhhz1patid", i);
                    telledexModel.dhhz1NO = XpathData(doc, "dhhz1admid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz1zt = XpathData(doc, "dhhz1zt", i);
                    telledexModel.dhhz2 = XpathData(doc, "dhhz2", i);
                    telledexModel.dhhz2bh = XpathData(doc, "dhhz2bh", i);
                    telledexModel.dhhz2ID = XpathData(doc, "dhhz2patid", i);
                    telledexModel.dhhz2NO = XpathData(doc, "dhhz2admid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz2zt = XpathData(doc, "dhhz2zt", i);
                    telledexModel.dhhz3 = XpathData(doc, "dhhz3", i);
                    telledexModel.dhhz3bh = XpathData(doc, "dhhz3bh", i);
                    telledexModel.dhhz3ID = XpathData(doc, "dhhz3patid", i);
                    telledexModel.dhhz3NO = XpathData(doc, "dhhz3admid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz3zt = XpathData(doc, "dhhz3zt", i);

                    #endregion
                    // A slot is kept only when its patient ID, number and visit serial are all
                    // present; a missing slot adds a message without affecting the other slots,
                    // e.g. a record with only zzjz and dhhz1 filled yields two models and two
                    // messages. Building the zzjz model already deletes matching queue rows
                    // through queueCommonModel, before InsertOrUpdateQueue runs.
                    if (!string.IsNullOrEmpty(telledexModel.zzjzID) && !string.IsNullOrEmpty(telledexModel.zzjzbh) && !string.IsNullOrEmpty(telledexModel.zzjzNO))
                    {
                        //正在就诊患者(就叫什么都是正在就诊)
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "zzjz"));
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("正在就诊患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空", telledexModel.zzjzID, telledexModel.zzjzNO, telledexModel.zzjzbh);
                    }
                    // For waiting slots queueCommonModel calls Contains on the status text; a
                    // missing zt node gives null, that call throws, and the catch below ends
                    // parsing with the models collected so far.
                    if (!string.IsNullOrEmpty(telledexModel.dhhz1ID) && !string.IsNullOrEmpty(telledexModel.dhhz1NO) && !string.IsNullOrEmpty(telledexModel.dhhz1bh))
                    {
                        //等候就诊1
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "dhhz1"));
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("等候就诊1患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空,冒号后是具体值，冒号后没值说明这些节点没解析到值!", telledexModel.dhhz1ID, telledexModel.dhhz1NO, telledexModel.dhhz1bh);
                    }
                    if (!string.IsNullOrEmpty(telledexModel.dhhz2ID) && !string.IsNullOrEmpty(telledexModel.dhhz2NO) && !string.IsNullOrEmpty(telledexModel.dhhz2bh))
                    {
                        //等候就诊2
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "dhhz2"));
                    }
                    else
                    {
                        debitxmlMsg.AppendFormat("等候就诊2患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空,冒号后是具体值，冒号后没值说明这些节点没解析到值!", telledexModel.dhhz2ID, telledexModel.dhhz2NO, telledexModel.dhhz2bh);
                    }
                    if (!string.IsNullOrEmpty(telledexModel.dhhz3ID) && !string.IsNullOrEmpty(telledexModel.dhhz3NO) && !string.IsNullOrEmpty(telledexModel.dhhz3bh))
                    {

                        //等候就诊3
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "dhhz3"));
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("等候就诊3患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空,冒号后是具体值，冒号后没值说明这些节点没解析到值!", telledexModel.dhhz3ID, telledexModel.dhhz3NO, telledexModel.dhhz3bh);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; msg and the partial list are still returned to
                // the caller.
                Log.Error(ex.ToString());
            }
            // msg is always assigned because the catch above does not rethrow.
            msg = debitxmlMsg;
            return queueInterfaceModels;
        }

        /// <summary>
        /// 解析药房队列数据XMl
        /// </summary>
        /// <param name="xml">接口调用返回的XMl数据</param>
        /// <returns></returns>
        private List<QueueInterfaceModel> AnalysisXML_Pharmacy(string xml, out StringBuilder xmlMsg)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            //取值节点
            XmlNode nodes = doc.SelectSingleNode(BasedNodeConfig.AppSettings.Settings["RequestRoot"].Value);
            XmlNodeList chidchildren = nodes.ChildNodes;
            //赋值模型
            List<QueueInterfaceModel> queueInterfaceModels = new List<QueueInterfaceModel>();
            // One timestamp per call, shared by every pharmacy record as its ValidDate.
            string DateTime = System.DateTime.Now.ToString();
            //借记灯箱内容
            StringBuilder debitxmlMsg = new StringBuilder();
            try
            {
                for (int i = 1; i <= chidchildren.Count; i++)
                {
                    QueueInterfaceModel queueInterfaceModel = new QueueInterfaceModel();
                    // Pharmacy models are built directly: type E, IsOrdinary "0" and state "5" for
                    // every record; EmergencyLevel is left unset, which Convert.ToInt32 in
                    // InsertOrUpdateQueue turns into 0.
                    queueInterfaceModel.QueueOrderType = "E";
                    queueInterfaceModel.IsOrdinary = "0";
                    queueInterfaceModel.StateID = "5";
                    queueInterfaceModel.ValidDate = DateTime;
                    // This hospital check is unconditional, and with no hospitalid configured
                    // CompareTo against null returns non-zero, so every record would be rejected.
                    queueInterfaceModel.HospitalCode = XpathData(doc, "HospitalCode", i);
                    if (string.IsNullOrEmpty(queueInterfaceModel.HospitalCode) || queueInterfaceModel.HospitalCode.CompareTo(hospitalid) != 0)
                    {
                        debitxmlMsg.Append(string.Format("当前院区是：{0}，传入的医院院区是：{1}!", hospitalid, queueInterfaceModel.HospitalCode));
                        continue;
                    }
                    queueInterfaceModel.RoomName = XpathData(doc, "zs", i);
                    queueInterfaceModel.RoomID = XpathData(doc, "zsid", i);
                    queueInterfaceModel.DepartmentName = XpathData(doc, "ks", i);
                    queueInterfaceModel.DepartmentID = XpathData(doc, "ksid", i);
                    if (string.IsNullOrEmpty(queueInterfaceModel.DepartmentID))
                    {
                        debitxmlMsg.Append(string.Format("科室编码不能为空！"));
                        continue;
                    }
                    // The doctor comes from the loginid node; records without it are skipped.
                    queueInterfaceModel.DoctorID = XpathData(doc, "loginid", i);
                    if (string.IsNullOrEmpty(queueInterfaceModel.DoctorID))
                    {
                        debitxmlMsg.AppendFormat("医生编码不能为空！", queueInterfaceModel.DepartmentName, queueInterfaceModel.DepartmentID);
                        continue;
                    }
                    #region 取XML对应的值
                    // Only the zzjz slot is read here; waiting slots in the same record are not
                    // looked at.
                    queueInterfaceModel.PatiName = XpathData(doc, "zzjz", i);
                    queueInterfaceModel.Patiid = XpathData(doc, "zzjzpatid", i);
                    queueInterfaceModel.SerialNo = XpathData(doc, "zzjzbh", i);//同一个院区医院的患者同一天人次级别唯一流水号,新用药的就不同
                    queueInterfaceModel.SerialNumber = XpathData(doc, "zzjzadmid", i);//患者级别唯一的，每次就诊流水号各不相同
                    #endregion

                    // The model is kept only when patient ID, number and visit serial are all
                    // present; otherwise a message is added.
                    if (!string.IsNullOrEmpty(queueInterfaceModel.Patiid) && !string.IsNullOrEmpty(queueInterfaceModel.SerialNo) && !string.IsNullOrEmpty(queueInterfaceModel.SerialNumber))
                    {
                        //正在就诊患者(就叫什么都是正在就诊)
                        queueInterfaceModels.Add(queueInterfaceModel);
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("正在就诊患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空", queueInterfaceModel.Patiid, queueInterfaceModel.SerialNo, queueInterfaceModel.SerialNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("解析药房患者XML(示例医院)时异常：" + ex.ToString());
            }

            // The message builder is assigned whether or not the loop ended early.
            xmlMsg = debitxmlMsg;
            return queueInterfaceModels;
        }

        /// <summary>
        /// 解析医技数据XMl
        /// </summary>
        /// <param name="xml">接口调用返回的XMl数据</param>
        /// <returns></returns>
        private List<QueueInterfaceModel> AnalysisXML_MedicalTechnology(string xml, out StringBuilder xmlMsg)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            //取值节点
            XmlNode nodes = doc.SelectSingleNode(BasedNodeConfig.AppSettings.Settings["RequestRoot"].Value);
            XmlNodeList chidchildren = nodes.ChildNodes;
            //赋值模型
            List<QueueInterfaceModel> queueInterfaceModels = new List<QueueInterfaceModel>();
            // Same single per-call timestamp as the clinic parser.
            string DateTime = System.DateTime.Now.ToString();
            //借记灯箱内容
            StringBuilder debitxmlMsg = new StringBuilder();
            try
            {
                for (int i = 1; i <= chidchildren.Count; i++)
                {
                    TelledexModel telledexModel = new TelledexModel();
                    telledexModel.dateTime = DateTime;
                    // Unlike AnalysisXML_Queue, the hospital check here does not depend on
                    // IsOpenHospitalConfig.
                    telledexModel.HospitalCode = XpathData(doc, "HospitalCode", i);
                    if (string.IsNullOrEmpty(telledexModel.HospitalCode) || telledexModel.HospitalCode.CompareTo(hospitalid) != 0)
                    {
                        debitxmlMsg.Append(string.Format("当前院区是：{0}，传入的医院院区是：{1}!", hospitalid, telledexModel.HospitalCode));
                        continue;
                    }
                    telledexModel.zs = XpathData(doc, "zs", i);
                    telledexModel.zsid = XpathData(doc, "zsid", i);
                    telledexModel.ks = XpathData(doc, "ks", i);
                    telledexModel.ksid = XpathData(doc, "ksid", i);
                    if (string.IsNullOrEmpty(telledexModel.ksid))
                    {
                        debitxmlMsg.Append(string.Format("科室编码不能为空！"));
                        continue;
                    }
                    telledexModel.doc = XpathData(doc, "doc", i);
                    telledexModel.docID = XpathData(doc, "docid", i);
                    if (string.IsNullOrEmpty(telledexModel.ksid))
                    {
                        debitxmlMsg.AppendFormat("科室名和编码为{0},{1}医生编码不能为空！", telledexModel.ks, telledexModel.ksid);
                        continue;
                    }
                    #region 取XML对应的值
                    // The same four slots and node names as AnalysisXML_Queue are read for each
                    // record.
                    telledexModel.zzjz = XpathData(doc, "zzjz", i);
                    telledexModel.zzjzID = XpathData(doc, "zzjzpatid", i);
                    telledexModel.zzjzbh = XpathData(doc, "zzjzbh", i);
                    telledexModel.zzjzNO = XpathData(doc, "zzjzadmid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz1 = XpathData(doc, "dhhz1", i);
                    telledexModel.dhhz1bh = XpathData(doc, "dhhz1bh", i);
                    telledexModel.dhhz1ID = XpathData(doc, "dhhz1patid", i);
                    telledexModel.dhhz1NO = XpathData(doc, "dhhz1admid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz1zt = XpathData(doc, "dhhz1zt", i);
                    telledexModel.dhhz2 = XpathData(doc, "dhhz2", i);
                    telledexModel.dhhz2bh = XpathData(doc, "dhhz2bh", i);
                    telledexModel.dhhz2ID = XpathData(doc, "dhhz2patid", i);
                    telledexModel.dhhz2NO = XpathData(doc, "dhhz2admid", i);//患者级别唯一的，每次就诊流水号各不相同
                    telledexModel.dhhz2zt = XpathData(doc, "dhhz2zt", i);
                    telledexModel.dhhz3 = XpathData(doc, "dhhz3", i);
                    telledexModel.dhhz3bh = XpathData(doc, "dhhz3bh", i);
                    telledexModel.dhhz3ID = XpathData(doc, "dhhz3patid", i);
                    telledexModel.dhhz3NO = XpathData(doc, "dhhz3admid", i);
                    telledexModel.dhhz3zt = XpathData(doc, "dhhz3zt", i);
                    #endregion
                    // Models come from queueCommonModel, so they get type A and the same zzjz
                    // deletion step as the clinic queue.
                    if (!string.IsNullOrEmpty(telledexModel.zzjzID) && !string.IsNullOrEmpty(telledexModel.zzjzbh) && !string.IsNullOrEmpty(telledexModel.zzjzNO))
                    {
                        //正在就诊患者(就叫什么都是正在就诊)
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "zzjz"));
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("正在就诊患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空", telledexModel.zzjzID, telledexModel.zzjzNO, telledexModel.zzjzbh);
                    }
                    if (!string.IsNullOrEmpty(telledexModel.dhhz1ID) && !string.IsNullOrEmpty(telledexModel.dhhz1NO) && !string.IsNullOrEmpty(telledexModel.dhhz1bh))
                    {
                        //等候就诊1
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "dhhz1"));
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("等候就诊1患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空,冒号后是具体值，冒号后没值说明这些节点没解析到值!", telledexModel.dhhz1ID, telledexModel.dhhz1NO, telledexModel.dhhz1bh);
                    }
                    if (!string.IsNullOrEmpty(telledexModel.dhhz2ID) && !string.IsNullOrEmpty(telledexModel.dhhz2NO) && !string.IsNullOrEmpty(telledexModel.dhhz2bh))
                    {
                        //等候就诊2
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "dhhz2"));
                    }
                    else
                    {
                        debitxmlMsg.AppendFormat("等候就诊2患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空,冒号后是具体值，冒号后没值说明这些节点没解析到值!", telledexModel.dhhz2ID, telledexModel.dhhz2NO, telledexModel.dhhz2bh);
                    }
                    if (!string.IsNullOrEmpty(telledexModel.dhhz3ID) && !string.IsNullOrEmpty(telledexModel.dhhz3NO) && !string.IsNullOrEmpty(telledexModel.dhhz3bh))
                    {

                        //等候就诊3
                        queueInterfaceModels.Add(queueCommonModel(telledexModel, "dhhz3"));
                    }
                    else
                    {
                        //请检测传入的数据是否源头正确
                        debitxmlMsg.AppendFormat("等候就诊3患者id:{0}、流水号(正在就诊id):{1}、序号:{2}不能为空,冒号后是具体值，冒号后没值说明这些节点没解析到值!", telledexModel.dhhz3ID, telledexModel.dhhz3NO, telledexModel.dhhz3bh);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the partial list is returned with its messages.
                Log.Error(ex.ToString());
            }
            xmlMsg = debitxmlMsg;
            return queueInterfaceModels;
        }

        /// <summary>
        /// 模型层次转换
        /// </summary>
        /// <param name="telledexModel"></param>
        /// <returns></returns>
        private QueueInterfaceModel queueInterfaceModel(TelledexModel telledexModel)
        {
            // Builds a queue model from a TelledexModel with the same defaults and slot mapping as
            // queueCommonModel.
            QueueInterfaceModel queueInterfaceModel = new QueueInterfaceModel();

            queueInterfaceModel.HospitalCode = telledexModel.HospitalCode;
            queueInterfaceModel.RoomName = telledexModel.zs;
            queueInterfaceModel.DepartmentName = telledexModel.ks;
            queueInterfaceModel.DepartmentID = telledexModel.ksid;
            queueInterfaceModel.Doctor = telledexModel.doc;
            queueInterfaceModel.DoctorID = telledexModel.docID;
            // State "1", IsOrdinary "0", type A and emergency level "0" are the defaults; the zzjz
            // branch raises the state to "5".
            queueInterfaceModel.StateID = "1";
            queueInterfaceModel.IsOrdinary = "0";
            queueInterfaceModel.ValidDate = telledexModel.dateTime;
            queueInterfaceModel.QueueOrderType = "A";
            queueInterfaceModel.EmergencyLevel = "0";
            queueInterfaceModel.AppointmentTime = telledexModel.dateTime;
            // The branch is chosen by telledexModel.type rather than by a parameter. "doctorType"
            // deletes every stored queue for the doctor and returns a model with no patient
            // fields.
            switch (telledexModel.type)
            {
                //以下对各个参数进行赋值
                case "zzjz":
                    queueInterfaceModel.Patiid = telledexModel.zzjzID;
                    queueInterfaceModel.SerialNo = telledexModel.zzjzbh;
                    queueInterfaceModel.PatiName = telledexModel.zzjz;
                    queueInterfaceModel.SerialNumber = telledexModel.zzjzNO;
                    queueInterfaceModel.StateID = "5";
                    // Rows returned by GetQueueByCalling for this doctor and visit serial are
                    // deleted at once, not in the later batch write.
                    List<Queue> callqueues = oQueueDal.GetQueueByCalling(telledexModel.docID, telledexModel.zzjzNO);
                    if (callqueues.Count > 0)
                    {
                        oQueueDal.DeleteQueues(callqueues);
                    }
                    break;
                case "dhhz1":
                    queueInterfaceModel.Patiid = telledexModel.dhhz1ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz1bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz1;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz1NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz1zt.Contains("复诊") ? "040100103" : telledexModel.dhhz1zt.Contains("优先") ? "040100102" : telledexModel.dhhz1zt.Contains("过号") ? "040100108" : "";
                    break;
                case "dhhz2":
                    queueInterfaceModel.Patiid = telledexModel.dhhz2ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz2bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz2;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz2NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz2zt.Contains("复诊") ? "040100103" : telledexModel.dhhz2zt.Contains("优先") ? "040100102" : telledexModel.dhhz2zt.Contains("过号") ? "040100108" : "";
                    break;
                case "dhhz3":
                    queueInterfaceModel.Patiid = telledexModel.dhhz3ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz3bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz3;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz3NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz3zt.Contains("复诊") ? "040100103" : telledexModel.dhhz3zt.Contains("优先") ? "040100102" : telledexModel.dhhz3zt.Contains("过号") ? "040100108" : "";
                    break;
                case "doctorType":
                    List<Queue> queues = oQueueDal.GetQueueByDoctorID(telledexModel.docID);
                    if (queues.Count > 0)
                    {
                        oQueueDal.DeleteQueues(queues);
                    }
                    break;
                default:
                    break;
            }
            return queueInterfaceModel;
        }

        /// <summary>
        /// 模型层次转换
        /// </summary>
        /// <param name="telledexModel"></param>
        /// <returns></returns>
        private QueueInterfaceModel queueCommonModel(TelledexModel telledexModel, string type)
        {
            // Same mapping as queueInterfaceModel, but the slot is chosen by the type argument,
            // which lets one TelledexModel produce several models.
            QueueInterfaceModel queueInterfaceModel = new QueueInterfaceModel();

            queueInterfaceModel.HospitalCode = telledexModel.HospitalCode;
            queueInterfaceModel.RoomName = telledexModel.zs;
            queueInterfaceModel.DepartmentName = telledexModel.ks;
            queueInterfaceModel.DepartmentID = telledexModel.ksid;
            queueInterfaceModel.Doctor = telledexModel.doc;
            queueInterfaceModel.DoctorID = telledexModel.docID;
            // Defaults shared by all slots: state "1", IsOrdinary "0" so InsertOrUpdateQueue keeps
            // doctor and room on the row, type A, emergency level "0", and both dates from the
            // record's timestamp.
            queueInterfaceModel.StateID = "1";
            queueInterfaceModel.IsOrdinary = "0";
            queueInterfaceModel.ValidDate = telledexModel.dateTime;
            queueInterfaceModel.QueueOrderType = "A";
            queueInterfaceModel.EmergencyLevel = "0";
            queueInterfaceModel.AppointmentTime = telledexModel.dateTime;
            switch (type)
            {
                //以下对各个参数进行赋值
                case "zzjz":
                    queueInterfaceModel.Patiid = telledexModel.zzjzID;
                    queueInterfaceModel.SerialNo = telledexModel.zzjzbh;
                    queueInterfaceModel.PatiName = telledexModel.zzjz;
                    queueInterfaceModel.SerialNumber = telledexModel.zzjzNO;
                    queueInterfaceModel.StateID = "5";
                    // The deletion runs while the XML is being parsed and is not undone if the
                    // later batch write fails.
                    List<Queue> callqueues = oQueueDal.GetQueueByCalling(telledexModel.docID, telledexModel.zzjzNO);
                    if (callqueues.Count > 0)
                    {
                        oQueueDal.DeleteQueues(callqueues);
                    }
                    break;
                case "dhhz1":
                    queueInterfaceModel.Patiid = telledexModel.dhhz1ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz1bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz1;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz1NO;
                    // The source code is picked by first match in order: text containing 复诊, then
                    // 优先, then 过号; no match gives "", which InsertOrUpdateQueue replaces with its
                    // default. For example "优先过号" yields the 优先 code.
                    queueInterfaceModel.SourceID = telledexModel.dhhz1zt.Contains("复诊") ? "040100103" : telledexModel.dhhz1zt.Contains("优先") ? "040100102" : telledexModel.dhhz1zt.Contains("过号") ? "040100108" : "";
                    break;
                case "dhhz2":
                    queueInterfaceModel.Patiid = telledexModel.dhhz2ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz2bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz2;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz2NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz2zt.Contains("复诊") ? "040100103" : telledexModel.dhhz2zt.Contains("优先") ? "040100102" : telledexModel.dhhz2zt.Contains("过号") ? "040100108" : "";
                    break;
                case "dhhz3":
                    queueInterfaceModel.Patiid = telledexModel.dhhz3ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz3bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz3;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz3NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz3zt.Contains("复诊") ? "040100103" : telledexModel.dhhz3zt.Contains("优先") ? "040100102" : telledexModel.dhhz3zt.Contains("过号") ? "040100108" : "";
                    break;
                // doctorType deletes every queue the DAL returns for the doctor and returns a
                // model without patient fields; the parsers in this class only pass slot names.
                case "doctorType":
                    List<Queue> queues = oQueueDal.GetQueueByDoctorID(telledexModel.docID);
                    if (queues.Count > 0)
                    {
                        oQueueDal.DeleteQueues(queues);
                    }
                    break;
                default:
                    break;
            }
            return queueInterfaceModel;
        }

        /// <summary>
        /// 模型层次转换
        /// </summary>
        /// <param name="telledexModel"></param>
        /// <returns></returns>
        private QueueInterfaceModel MedicalTechnologyModel(TelledexModel telledexModel, string type)
        {
            QueueInterfaceModel queueInterfaceModel = new QueueInterfaceModel();
            queueInterfaceModel.HospitalCode = telledexModel.HospitalCode;
            queueInterfaceModel.RoomName = telledexModel.zs;
            // RoomID gets a fixed suffix, e.g. zsid "12" becomes "12consulting", and a null zsid
            // still gives "consulting", so the type-B RoomID check in InsertOrUpdateQueue always
            // passes.
            queueInterfaceModel.RoomID = telledexModel.zsid + "consulting";
            queueInterfaceModel.DepartmentName = telledexModel.ks;
            queueInterfaceModel.DepartmentID = telledexModel.ksid;
            queueInterfaceModel.Doctor = telledexModel.doc;
            queueInterfaceModel.DoctorID = telledexModel.docID;
            // Only the exact string "1" keeps the ordinary flag; anything else, including null,
            // becomes "0".
            if (telledexModel.IsOrdinary == "1")
            {
                queueInterfaceModel.IsOrdinary = "1";
            }
            else
            {
                queueInterfaceModel.IsOrdinary = "0";
            }
            queueInterfaceModel.StateID = "1";
            queueInterfaceModel.ValidDate = telledexModel.dateTime;
            // Type B here; unlike queueCommonModel, the zzjz branch keeps state "1" and deletes
            // nothing.
            queueInterfaceModel.QueueOrderType = "B";
            queueInterfaceModel.EmergencyLevel = "0";
            queueInterfaceModel.AppointmentTime = telledexModel.dateTime;
            //以下对各个参数进行赋值
            switch (type)
            {
                case "zzjz":
                    queueInterfaceModel.Patiid = telledexModel.zzjzID;
                    queueInterfaceModel.SerialNo = telledexModel.zzjzbh;
                    queueInterfaceModel.PatiName = telledexModel.zzjz;
                    queueInterfaceModel.SerialNumber = telledexModel.zzjzNO;
                    break;
                case "dhhz1":
                    queueInterfaceModel.Patiid = telledexModel.dhhz1ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz1bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz1;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz1NO;
                    // Status text to source code uses the same first-match order as
                    // queueCommonModel.
                    queueInterfaceModel.SourceID = telledexModel.dhhz1zt.Contains("复诊") ? "040100103" : telledexModel.dhhz1zt.Contains("优先") ? "040100102" : telledexModel.dhhz1zt.Contains("过号") ? "040100108" : "";
                    break;
                case "dhhz2":
                    queueInterfaceModel.Patiid = telledexModel.dhhz2ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz2bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz2;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz2NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz2zt.Contains("复诊") ? "040100103" : telledexModel.dhhz2zt.Contains("优先") ? "040100102" : telledexModel.dhhz2zt.Contains("过号") ? "040100108" : "";
                    break;
                case "dhhz3":
                    queueInterfaceModel.Patiid = telledexModel.dhhz3ID;
                    queueInterfaceModel.SerialNo = telledexModel.dhhz3bh;
                    queueInterfaceModel.PatiName = telledexModel.dhhz3;
                    queueInterfaceModel.SerialNumber = telledexModel.dhhz3NO;
                    queueInterfaceModel.SourceID = telledexModel.dhhz3zt.Contains("复诊") ? "040100103" : telledexModel.dhhz3zt.Contains("优先") ? "040100102" : telledexModel.dhhz3zt.Contains("过号") ? "040100108" : "";
                    break;
                default:
                    break;
            }
            return queueInterfaceModel;
        }

        /// <summary>
        /// 队列插入方法
        /// </summary>
        /// <param name="queueInterfaceModels">实体对象</param>
        /// <param name="isTrue">插入是否成功</param>
        /// <param name="errorMSg">插入失败提示信息</param>
        /// <returns></returns>
        private void InsertOrUpdateQueue(List<QueueInterfaceModel> queueInterfaceModels, out bool isTrue, out string errorMSg)
        {
            // isInsert turns true after either batch write returns; it reaches isTrue only if
            // neither write threw.
            bool isInsert = false;
            string errorQueue = string.Empty;
            errorMSg = string.Empty;
            // paramaterInfo gathers one validation message per rejected model; it only goes to the
            // warning log, not to errorMSg or the reply.
            List<string> paramaterInfo = new List<string>();
            // New rows and changed rows are kept in separate lists so each can be written in a
            // single DAL call.
            List<Queue> queueI = new List<Queue>();
            List<Queue> queueU = new List<Queue>();
            foreach (QueueInterfaceModel q in queueInterfaceModels)
            {
                //限定必须的参数
                if (!string.IsNullOrEmpty(errorQueue))
                {
                    // errorQueue holds the message of the previous model; it is flushed at the
                    // start of the next pass and once more after the loop, so each rejection is
                    // logged once.
                    paramaterInfo.Add(errorQueue);
                }
                errorQueue = string.Empty;
                if (IsOpenHospitalConfig)
                {
                    // With IsOpenHospitalConfig on, a model for another hospital is skipped and
                    // errorMSg is overwritten, so only the last mismatch is kept; the comparison
                    // is exact and case-sensitive.
                    if (q.HospitalCode != hospitalid)
                    {
                        errorMSg = string.Format("同步患者信息失败，当前配置的院区是：{0}，传入的医院院区是：{1}", hospitalid, q.HospitalCode);
                        continue;
                    }
                }

                // Checks run in a fixed order and the first failure decides the message: visit
                // serial, patient ID, name, type, number, department, then doctor or room
                // depending on IsOrdinary and type.
                if (string.IsNullOrEmpty(q.SerialNumber))
                {
                    errorQueue = string.Format("患者名{0}id:{1}流水号SerialNumber不能为空！", q.PatiName, q.Patiid);
                    continue;
                }
                if (string.IsNullOrEmpty(q.Patiid))
                {
                    errorQueue = string.Format("流水号为:{1}患者名{0}主卡号PatiInfoID不能为空！", q.PatiName, q.SerialNumber);
                    continue;
                }
                if (string.IsNullOrEmpty(q.PatiName))
                {
                    errorQueue = string.Format("流水号为:{1}患者id:{0}姓名PatiInfoName不能为空！", q.Patiid, q.SerialNumber);
                    continue;
                }
                // An empty IsOrdinary defaults to "2", which then requires a DoctorID.
                if (string.IsNullOrEmpty(q.IsOrdinary) || q.IsOrdinary == "")
                {
                    q.IsOrdinary = "2";
                }
                // Only types A, B and E are accepted.
                if (q.QueueOrderType != "A" && q.QueueOrderType != "B" && q.QueueOrderType != "E")
                {
                    errorQueue = string.Format("流水号为:{2}患者名{0}id:{1}挂号类型QueueOrderType数据有误，请核对文档后重试！", q.PatiName, q.Patiid, q.SerialNumber);
                    continue;
                }
                // SerialNo must be a non-negative integer; a non-numeric value makes
                // Convert.ToInt32 throw here, outside any try, so the whole call fails and the
                // caller's catch replies with the exception message.
                if (string.IsNullOrEmpty(q.SerialNo) || Convert.ToInt32(q.SerialNo) < 0)
                {
                    errorQueue = string.Format("流水号为:{2}患者名{0}id:{1}排队号QueueNO数据有误，请核对文档后重试！", q.PatiName, q.Patiid, q.SerialNumber);
                    continue;
                }
                if (string.IsNullOrEmpty(q.DepartmentID))
                {
                    errorQueue = string.Format("流水号为:{2}患者名{0}id:{1}科室id：DepartmentID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                    continue;
                }
                // IsOrdinary "2" needs a doctor and "3" needs a room; "0" and other values need
                // neither at this point.
                if (q.IsOrdinary == "2")
                {
                    if (string.IsNullOrEmpty(q.DoctorID))
                    {
                        errorQueue = string.Format("流水号为:{2}患者名{0}id:{1}挂号指定医生名下DoctorID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                        continue;
                    }
                }
                else if (q.IsOrdinary == "3")
                {
                    if (string.IsNullOrEmpty(q.RoomID))
                    {
                        errorQueue = string.Format("流水号为:{2}患者名{0}id:{1}挂号诊室RoomID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                        continue;
                    }
                }
                // Type B always needs a room, whatever IsOrdinary is.
                if (q.QueueOrderType == "B")
                {
                    if (string.IsNullOrEmpty(q.RoomID))
                    {
                        errorQueue = string.Format("流水号为:{2}患者名{0}id:{1}挂号诊室RoomID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                        continue;
                    }
                }

                // The visit serial is the key: an existing row is updated, otherwise a new one is
                // built. Two models with the same serial in one batch both miss the lookup and
                // both go to the insert list; if the store rejects the duplicate, the catch
                // reports it.
                Queue queue = oQueueDal.GetQueueDataBySerialNumber(q.SerialNumber);
                if (queue == null)
                {
                    Queue queueModel = new Queue();
                    // New rows get a GUID QueueID and zeroed counters; PrintQueueNO keeps the
                    // number as text while QueueNO holds it as an integer, so "007" is printed as
                    // "007" and stored as 7.
                    queueModel.QueueID = Guid.NewGuid().ToString();
                    queueModel.SerialNumber = q.SerialNumber;
                    queueModel.PatiInfoID = q.Patiid;
                    queueModel.PatiInfoName = q.PatiName;
                    queueModel.QueueOrderType = q.QueueOrderType;
                    // Convert.ToInt32 on a null StateID or EmergencyLevel gives 0 instead of
                    // throwing; a non-numeric value throws and fails the whole call.
                    queueModel.StateID = Convert.ToInt32(q.StateID);
                    queueModel.PrintQueueNO = q.SerialNo;
                    queueModel.QueueNO = Convert.ToInt32(q.SerialNo);
                    queueModel.EmergencyLevel = Convert.ToInt32(q.EmergencyLevel);
                    queueModel.SourceID = !string.IsNullOrEmpty(q.SourceID) ? q.SourceID : "040100100";//默认按照普通患者进行分类
                    queueModel.QueueOrder = 5; //设置默认为最低优先级排队
                    queueModel.IsOrdinary = Convert.ToInt32(q.IsOrdinary);
                    queueModel.DepartmentID = q.DepartmentID;
                    queueModel.DepartmentName = q.DepartmentName;
                    // Doctor and room are stored only for IsOrdinary "0"; for any other value they
                    // are set to null, so a flag-"2" model's DoctorID serves only the validation
                    // above.
                    queueModel.DoctorID = q.IsOrdinary == "0" ? q.DoctorID : null;
                    queueModel.DoctorName = q.IsOrdinary == "0" ? q.Doctor : null;
                    queueModel.RoomID = q.IsOrdinary == "0" ? q.RoomID : null;
                    queueModel.RoomName = q.IsOrdinary == "0" ? q.RoomName : null;
                    queueModel.ValidDate = q.ValidDate;
                    queueModel.AppointmentTime = q.AppointmentTime;
                    queueModel.RegDate = q.ValidDate;
                    queueModel.RsrctypeID = q.Rsrctype;
                    queueModel.age = "";
                    queueModel.PatiSex = q.PatiSex;
                    queueModel.IsDelete = 0;
                    queueModel.ShiftNo = "-1";
                    queueModel.Note = q.Note;
                    queueModel.EntryName = "";
                    queueModel.IsAppointment = 0;
                    queueModel.CallCount = 0;
                    queueModel.PassCount = 0;
                    queueModel.TreatmentTime = 0;
                    queueModel.IsReferral = 0;
                    queueModel.StateName = "";
                    queueModel.IsInterval = 0;
                    queueModel.RevisitState = 0;
                    queueModel.SlotTime = "";
                    // Only type E rows record the doctor as CallDoctorID.
                    queueModel.CallDoctorID = q.QueueOrderType == "E" ? q.DoctorID : null;
                    queueI.Add(queueModel);
                }
                else
                {
                    // The update overwrites patient, number, doctor, room, state, type, source and
                    // dates, but leaves QueueID, counters, priority and the other insert-time
                    // fields as stored.
                    queue.PatiInfoID = q.Patiid;
                    queue.PatiInfoName = q.PatiName;
                    queue.QueueNO = Convert.ToInt32(q.SerialNo);
                    queue.DoctorID = q.IsOrdinary == "0" ? q.DoctorID : null;
                    queue.DoctorName = q.IsOrdinary == "0" ? q.Doctor : null;
                    queue.DepartmentID = q.DepartmentID;
                    queue.DepartmentName = q.DepartmentName;
                    queue.RoomID = q.IsOrdinary == "0" ? q.RoomID : null;
                    queue.RoomName = q.IsOrdinary == "0" ? q.RoomName : null;
                    queue.StateID = Convert.ToInt32(q.StateID);
                    queue.QueueOrderType = q.QueueOrderType;
                    queue.PrintQueueNO = q.SerialNo;
                    queue.EmergencyLevel = Convert.ToInt32(q.EmergencyLevel);
                    queue.SourceID = !string.IsNullOrEmpty(q.SourceID) ? q.SourceID : "040100100";//默认按照普通患者进行分类
                    queue.ValidDate = q.ValidDate;
                    queue.AppointmentTime = q.AppointmentTime;
                    queue.RegDate = q.ValidDate;
                    queue.RsrctypeID = q.Rsrctype;
                    queueU.Add(queue);
                }
            }
            // Flushes the message of the last model, which had no following pass to add it.
            if (!string.IsNullOrEmpty(errorQueue))
            {
                paramaterInfo.Add(errorQueue);
            }
            try
            {
                // Inserts are written before updates; if either write throws, isTrue is false and
                // errorMSg describes the failure.
                if (queueI.Count > 0)
                {
                    oQueueDal.InsertQueueList(queueI);
                    isInsert = true;
                }
                if (queueU.Count > 0)
                {
                    oQueueDal.UpdateQueueList(queueU);
                    isInsert = true;
                }
                // When every model was rejected or skipped, nothing is written, isTrue ends false
                // and errorMSg gets a generic missing-fields text.
                if (queueI.Count == 0 && queueU.Count == 0)
                {
                    errorMSg = "参数数据不全，缺少必须字段的值，如流水号，患者id等";
                }
                isTrue = isInsert;
            }
            catch (Exception ex)
            {
                isTrue = false;
                // The check looks for 重复键 in the exception message, so the duplicate-serial text
                // appears only when the database words its duplicate-key error that way.
                errorMSg = ex.Message.ToString().Contains("重复键") ? "流水号唯一，单次流水号有重复值，同步数据失败" : "同步数据失败";
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            if (paramaterInfo.Count > 0)
            {
                // The collected messages are serialized as a JSON array and logged as a warning;
                // errorQueue is reused only to hold this text.
                errorQueue = oJson.SerializeObject(paramaterInfo);
                Log.Warn(errorQueue);
            }
        }

        /// <summary>
        /// 重复的医生数据也需要更新医生ID
        /// </summary>
        /// <param name="employees"></param>
        /// <returns></returns>
        private List<string> InsertOrUpdateDoctor(List<Employee> employees)
        {
            // Collects the IDs of employees written; GetEmployeeInfo treats a non-empty list as
            // success.
            List<string> IDs = new List<string>();
            foreach (Employee item in employees)
            {
                // Records missing ID, name, department ID, department name or employee type are
                // skipped without a log entry; employee type stays unset when the staff-type node
                // was absent.
                if (string.IsNullOrEmpty(item.DoctorID))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(item.DoctorName))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(item.DepartmentID))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(item.DepartmentName))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(item.EmployeeType))
                {
                    continue;
                }
                // The lookup is by doctor and department together, so the same doctor in two
                // departments is kept as two rows.
                Employee doc = employeeDal.GetByDoctorId_DepId(item.DoctorID, item.DepartmentID);
                if (doc == null)
                {
                    try
                    {
                        // New employees start with an empty password and IsVisit 3.
                        item.Password = "";
                        item.IsVisit = 3;
                        employeeDal.InsertEmployeee(item);
                        IDs.Add(item.DoctorID);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                        continue;
                    }
                }
                else
                {
                    try
                    {
                        // The update copies every listed field from the parsed item onto the
                        // stored row, including position, profession and job, whatever values the
                        // item holds.
                        doc.DoctorID = item.DoctorID;
                        doc.DoctorName = item.DoctorName;
                        doc.DoctorSex = item.DoctorSex;
                        doc.DepartmentID = item.DepartmentID;
                        doc.DepartmentName = item.DepartmentName;
                        doc.DoctorTitle = item.DoctorTitle;
                        doc.DoctorIntroduction = item.DoctorIntroduction;
                        doc.Note = item.Note;
                        doc.EmployeeType = item.EmployeeType;
                        doc.DoctorPosition = item.DoctorPosition;
                        doc.Profession = item.Profession;
                        doc.doctorJob = item.doctorJob;
                        employeeDal.UpdateEmployeee(doc);
                        IDs.Add(item.DoctorID);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                        continue;
                    }
                }
            }
            return IDs;
        }
        #endregion

        #region 医护人员接口
        /// <summary>
        /// 同步医护人员数据
        /// </summary>
        /// <param name="xmlEmployee">xml格式的医护人员数据</param>
        /// <param name="OutJson">返回值</param>
        public void GetEmployeeInfo(string xmlEmployee, out string OutJson)
        {
            // Failure-first defaults; only a non-empty result list together with a set HospitalId
            // gives "0".
            string ResultCode = "-1";
            string ResultContent = "医护人员数据同步失败";
            try
            {
                if (string.IsNullOrEmpty(xmlEmployee))
                {
                    ResultCode = "-1"; ResultContent = "传入的医护人员数据为空,医护人员数据同步失败";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                //解析XML数据跟插入或修改医护人员数据
                List<Employee> employees = AnalysisXML_EmployeeInfo(xmlEmployee);
                List<string> EmployeeIDs = InsertOrUpdateDoctor(employees);
                // This check runs after InsertOrUpdateDoctor has already written, so a "-1" reply
                // can follow saved rows; e.g. if the last record lacks CTHU_HosCode the field is
                // null and the call reports failure.
                if (string.IsNullOrEmpty(HospitalId))
                {
                    ResultCode = "-1";
                    ResultContent = "请检查院区是否有为空值的存在";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                // Any written employee counts as success, even if others were skipped.
                if (EmployeeIDs.Count > 0)
                {
                    ResultCode = "0";
                    ResultContent = "医护人员数据同步成功";
                }
                else
                {
                    ResultCode = "-1";
                    ResultContent = "医护人员数据同步失败";
                }
                OutJson = returnMsg(ResultCode, ResultContent);
            }
            catch (Exception ex)
            {
                // Unlike the other public methods, this one builds OutJson inside each branch
                // instead of once at the end.
                ResultCode = "-1"; ResultContent = ex.Message.ToString();
                OutJson = returnMsg(ResultCode, ResultContent);
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
        }

        /// <summary>
        /// 解析XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private List<Employee> AnalysisXML_EmployeeInfo(string xml)
        {
            List<Employee> employees = new List<Employee>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // CT_HisUserList names the list element; its absence throws before the try and reaches
            // the caller's catch.
            XmlNode nodes = doc.SelectSingleNode(BasedNodeConfig.AppSettings.Settings["CT_HisUserList"].Value);
            XmlNodeList chidchidren = nodes.ChildNodes;
            try
            {
                for (int i = 1; i <= chidchidren.Count; i++)
                {
                    Employee employee = new Employee();
                    // HospitalId is the instance field, not a local, so its last value is still
                    // visible to GetEmployeeInfo after parsing.
                    HospitalId = XpathData(doc, "CTHU_HosCode", i);
                    employee.DoctorID = XpathData(doc, "CTHU_Id", i);
                    employee.DoctorName = XpathData(doc, "CTHU_Name", i);
                    employee.DepartmentID = XpathData(doc, "CTHU_DeptCode", i);
                    employee.DepartmentName = XpathData(doc, "CTHU_DeptDesc", i);
                    employee.DoctorIntroduction = XpathData(doc, "CTHU_DocIntroduction", i);
                    employee.DoctorTitle = XpathData(doc, "CTHU_TitleOfTechCode", i);
                    // The staff type is read with its template directly instead of through
                    // XpathData but formatted the same way; a missing node leaves EmployeeType
                    // unset, so InsertOrUpdateDoctor skips the record.
                    string value = string.Format(BasedNodeConfig.AppSettings.Settings["CTHU_StaffType"].Value, i);
                    XmlNode isken = doc.SelectSingleNode(value);
                    if (isken != null)
                    {
                        employee.EmployeeType = isken.InnerText.Trim() == "NURSE" ? "02" : "01";
                    }
                    // Only records whose hospital code equals the configured hospitalid exactly
                    // are kept; others are dropped without a message.
                    if (HospitalId == hospitalid)
                    {
                        employees.Add(employee);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop and the employees parsed so far are still returned.
                Log.Error(ex.Message.ToString());
            }
            return employees;
        }
        #endregion

        #region 科室接口
        /// <summary>
        /// 同步科室数据
        /// </summary>
        /// <param name="xmlDepartment">xml格式的科室数据</param>
        /// <param name="OutJson">返回值</param>
        public void GetDepartmentInfo(string xmlDepartment, out string OutJson)
        {
            // Failure-first defaults, as in the other public methods.
            string ResultCode = "-1";
            string ResultContent = "科室数据同步失败";
            try
            {
                if (string.IsNullOrEmpty(xmlDepartment))
                {
                    ResultCode = "-1"; ResultContent = "传入的科室数据为空,科室数据同步失败";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                //解析XML数据跟插入或修改科室数据
                List<Department> employees = AnalysisXML_Department(xmlDepartment);
                List<string> EmployeeIDs = InsertOrUpdateDepartment(employees);
                // The check runs after InsertOrUpdateDepartment has written, so a "-1" reply here
                // can follow saved rows.
                if (string.IsNullOrEmpty(HospitalId))
                {
                    ResultCode = "-1";
                    ResultContent = "请检查院区是否有为空值的存在";
                    OutJson = returnMsg(ResultCode, ResultContent);
                    return;
                }
                if (EmployeeIDs.Count > 0)
                {
                    ResultCode = "0";
                    ResultContent = "科室数据同步成功";
                }
                else
                {
                    ResultCode = "-1";
                    ResultContent = "科室数据同步失败";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                ResultCode = "-1";
                ResultContent = ex.Message.ToString();
            }
            // One reply is built here for the result and exception paths; the early returns build
            // their own.
            OutJson = returnMsg(ResultCode, ResultContent);
        }

        /// <summary>
        /// 解析XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private List<Department> AnalysisXML_Department(string xml)
        {
            List<Department> employees = new List<Department>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // CT_DeptList names the list element; a missing match throws outside the try and
            // reaches GetDepartmentInfo's catch.
            XmlNode nodes = doc.SelectSingleNode(BasedNodeConfig.AppSettings.Settings["CT_DeptList"].Value);
            XmlNodeList chidchidren = nodes.ChildNodes;
            try
            {
                for (int i = 1; i <= chidchidren.Count; i++)
                {
                    Department employee = new Department();
                    // Written to the instance field so GetDepartmentInfo can check it after
                    // parsing.
                    HospitalId = XpathData(doc, "CTD_HosCode", i);
                    employee.DepartmentID = XpathData(doc, "CTD_Code", i);
                    employee.DepartmentName = XpathData(doc, "CTD_Desc", i);
                    // The category code is mapped at parse time, so the type is never empty;
                    // InsertOrUpdateDepartment may still replace it from the dictionary table.
                    employee.DepartmentType = GetDepartmentType(XpathData(doc, "CTD_CategoryCode", i));
                    // Records for other hospitals are dropped without a message.
                    if (HospitalId == hospitalid)
                    {
                        employees.Add(employee);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message.ToString());
            }
            return employees;
        }
        #endregion

        /// <summary>
        /// 返回消息
        /// </summary>
        /// <param name="ResultCode">返回值</param>
        /// <param name="msg">消息</param>
        /// <returns></returns>
        private string returnMsg(string ResultCode, string msg)
        {
            // A fixed Response skeleton with empty SourceSystem and MessageID; code and message
            // are placed into ResultCode and ResultContent by string.Format, e.g. ("0", "成功")
            // gives <ResultCode>0</ResultCode> and <ResultContent>成功</ResultContent>.
            string xmlString = string.Format("<Response>\r\n    <Header>\r\n        <SourceSystem></SourceSystem>\r\n        <MessageID></MessageID>\r\n    </Header>\r\n    <Body>\r\n        <ResultCode>{0}</ResultCode>\r\n        <ResultContent>{1}</ResultContent>\r\n    </Body>\r\n</Response>", ResultCode, msg);
            return xmlString;
        }

        /// <summary>
        /// 数据获取
        /// </summary>
        /// <param name="xmlDoc">Xml格式数据</param>
        /// <param name="baseNode">节点配置项</param>
        /// <param name="i">遍历数</param>
        /// <returns></returns>
        private string XpathData(XmlDocument xmlDoc, string baseNode, int i)
        {
            // The config value for baseNode is an XPath template whose {0} receives the 1-based
            // record index; a template ending in Item[{0}]/zs with i = 2 selects the zs element of
            // the second item. A key missing from BasedNode.config makes Settings return null and
            // the .Value access throw.
            string departCode = string.Format(BasedNodeConfig.AppSettings.Settings[baseNode].Value, i);
            XmlNode hisId = xmlDoc.SelectSingleNode(departCode);
            // A template that matches nothing yields null rather than an empty string, which is
            // why callers test with IsNullOrEmpty.
            if (hisId != null)
            {
                // InnerText joins the text of all descendants, so a node with child elements
                // returns their text run together.
                return hisId.InnerText;
            }
            return null;
        }
    }
}
