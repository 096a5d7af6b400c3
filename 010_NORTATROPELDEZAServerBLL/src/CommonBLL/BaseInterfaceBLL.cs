/*
 * Receives department, staff and surgery-schedule records pushed from another system and stores
 * them through the DAL objects held as fields. Each XML entry point parses a Request/Msg document
 * into a model with its private AnalysisXML_ method, checks the required fields in a fixed order,
 * then inserts a new record or, for departments and staff, updates the stored one. Only the first
 * failing check is reported. The XML entry points answer through the out parameter with a small
 * Response/RetInfo XML document. The JSON surgery entry point deserializes its input directly and
 * answers with a serialized Reslut_Operation. Exceptions are caught and turned into the result
 * text rather than thrown to the caller.
 */
using System;
using System.Reflection;
using System.Xml;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    public class BaseInterfaceBLL
    {
        /// <summary>
        /// The DAL and JSON helpers are created once per instance and shared by every call made on
        /// that instance.
        /// </summary>
        DepartmentDAL departmentDAL = new DepartmentDAL();
        EmployeeDal employeeDal = new EmployeeDal();
        OperationScheduleDAL operationScheduleDAL = new OperationScheduleDAL();
        JsonHelper oJson = new JsonHelper(); 
        /// <summary>
        /// Returns stored when incoming is the type's default (null for strings, 0 for int) or, for
        /// strings, the empty string; otherwise returns incoming. For example, incoming "" with
        /// stored "A12" gives "A12", and incoming "B3" gives "B3". The update paths use it so that
        /// a value the request did not carry cannot overwrite what is stored.
        /// </summary>
        private static T KeepIfUnset<T>(T incoming, T stored)
        {
            if (Equals(incoming, default(T)) || Equals(incoming, string.Empty))
                return stored;
            return incoming;
        }
        #region 科室
        /// <summary>
        /// Builds a Department from the children of Request/Msg, matching element names exactly and
        /// case-sensitively. Comments and unknown elements are skipped, and a repeated element
        /// overwrites the earlier value. Any field whose element is absent keeps the model's
        /// default.
        /// </summary>
        private Model.Department AnalysisXML_Department(string xml)
        {
            Model.Department oDepartment = new Model.Department();

            XmlDocument xDoc = new XmlDocument();
            // With no resolver, the document does not load external resources such as DTDs or
            // external entities while parsing.
            xDoc.XmlResolver = null;
            // LoadXml throws on malformed text. That exception escapes this method and is caught
            // by the outer handler in GetDepartment.
            xDoc.LoadXml(xml);

            // If Request/Msg is missing, SelectSingleNode returns null and reading ChildNodes
            // throws. That exception also reaches the caller's outer handler.
            XmlNodeList mXmlNodeList = xDoc.SelectSingleNode("Request/Msg").ChildNodes;
            foreach (XmlNode item in mXmlNodeList)
            {
                // The try sits inside the loop, so one failing element is logged by name and the
                // remaining elements are still parsed.
                try
                {
                    if (item.Name == "#comment")
                    {
                        continue;
                    }
                    if (item.Name == "DEPT_CODE")
                        oDepartment.DepartmentID = item.InnerText;
                    //-- 诊室类型：1-专科科室，2-专科诊区，3专科诊室，4职能科室，5职能诊区，6门诊药房，7门诊收费处,8三级诊疗
                    else if (item.Name == "CLINIC_DEPT_FLAG")
                    {
                        string Departmenttype = item.InnerText;
                        // Code 8 is stored as 5, so a request carrying "8" saves "5". Every other
                        // code, including an empty one, passes through unchanged.
                        if (Departmenttype == "8") Departmenttype = "5";
                        oDepartment.DepartmentType = Departmenttype;
                    }
                    else if (item.Name == "DEPT_NAME")
                        oDepartment.DepartmentName = item.InnerText;
                    else if (item.Name == "DESCR")
                            oDepartment.Note = item.InnerText;
                    else
                        continue;
                }
                catch (Exception ex)
                {
                    Server.Common.Log.Error(" 解析科室xml请求参数 " + item.Name + "：" + ex.Message.ToString());
                }
            }
            return oDepartment;
        }
        /// <summary>
        /// 科室
        /// </summary>
        /// <param name="xmlDepartment"></param>
        public void GetDepartment(string xmlDepartment, out string OutJson)
        {
            // RetCode starts at "0" and becomes "1" only after a successful insert or update.
            // Every validation failure or exception therefore answers "0", with RetCon saying why.
            string RetCode = "0";
            string RetCon = "";
            try
            {
                Model.Department oDepartment = AnalysisXML_Department(xmlDepartment);
                // The checks run in the order ID, type, name, and only the first missing value is
                // reported. DESCR is optional.
                if (oDepartment.DepartmentID == "" || oDepartment.DepartmentID == null)
                    RetCon = "科室ID不能为空值";
                else if (oDepartment.DepartmentType == "" || oDepartment.DepartmentType == null)
                    RetCon = "科室类型不能为空值";
                else if (oDepartment.DepartmentName == "" || oDepartment.DepartmentName == null)
                    RetCon = "科室名称不能为空值";
                else
                {
                    // The department ID is the key. An unknown ID inserts the parsed model as a
                    // new row; a known ID updates the stored row in place.
                    var obj = departmentDAL.GetBydeptId(oDepartment.DepartmentID);

                    if (obj == null)
                    {
                     
                        try
                        {
                            departmentDAL.InserDept(oDepartment);
                            RetCode = "1";
                            RetCon = "新增成功";
                        }
                        catch (Exception ex)
                        {
                            RetCon = ex.Message.ToString();
                        }
                      
                    }
                    else
                    {
                     
                        try
                        {
                            // Type, name and Note are overwritten with the parsed values, so when
                            // DESCR is absent the stored note becomes whatever default the parser
                            // left.
                            obj.DepartmentType = oDepartment.DepartmentType;
                            obj.DepartmentName = oDepartment.DepartmentName;
                            // The parser never sets DepartIntroduction or DepartmentNo, so this
                            // update keeps the stored values for them.
                            obj.DepartIntroduction = KeepIfUnset(oDepartment.DepartIntroduction, obj.DepartIntroduction);
                            obj.Note = oDepartment.Note;
                            obj.DepartmentNo = KeepIfUnset(oDepartment.DepartmentNo, obj.DepartmentNo); 
                            departmentDAL.UpdateDept(obj);
                            RetCode = "1";
                            RetCon = "修改成功";
                        }
                        catch (Exception ex)
                        {
                            RetCon = ex.Message.ToString();
                        }
                        

                    }
                }

            }
            catch (Exception ex)
            {
                // Parse failures from AnalysisXML_Department land here. The exception message
                // becomes RetCon while RetCode stays "0".
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString());
                RetCon = ex.Message.ToString();
            }



            // The out parameter receives an XML document, not JSON. RetCode and RetCon are
            // inserted into the template by string.Format exactly as they are.
            OutJson = string.Format(@"<Response>
    <RetInfo>
        <!--结果代码-->
        <RetCode>{0}</RetCode>
        <!--结果描述-->
        <RetCon>{1}</RetCon>
    </RetInfo>
</Response>", RetCode, RetCon);

        }
        #endregion
        #region 职工
        /// <summary>
        /// Parses a staff record in the same way as departments. IsVisit is set to 3 before
        /// parsing, and no element changes it, so every parsed employee carries 3.
        /// </summary>
        private Employee AnalysisXML_Employee(string xml)
        {
            Model.Employee oEmployee = new Model.Employee();
            oEmployee.IsVisit = 3;
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(xml);

            XmlNodeList mXmlNodeList = xDoc.SelectSingleNode("Request/Msg").ChildNodes;
            foreach (XmlNode item in mXmlNodeList)
            {
                try
                {
                    if (item.Name == "#comment")
                    {
                        continue;
                    }
                    else if (item.Name == "STAFF_CODE")
                        oEmployee.DoctorID = item.InnerText;
                    else if (item.Name == "STAFF_NAME")
                        oEmployee.DoctorName = item.InnerText;
                    else if (item.Name == "PHYSI_SEX_NAME")
                        oEmployee.DoctorSex = item.InnerText;
                    else if (item.Name == "SUBOR_DEPT_CODE")
                        oEmployee.DepartmentID = item.InnerText;
                    else if (item.Name == "SUBOR_DEPT_NAME")
                        oEmployee.DepartmentName = item.InnerText;
                    else if (item.Name == "TITLE_LEVEL_NAME")
                        oEmployee.DoctorTitle = item.InnerText;
                    else if (item.Name == "STAFF_BRIEFING")
                        oEmployee.DoctorIntroduction = item.InnerText;
                    else if (item.Name == "STAFF_CATEG_CODE")
                    {
                        //公司的 0 医生 1职能 护士
                        //门诊系统 01 医生 02职能 03 护士
                        string str = item.InnerText;
                        // Maps the sender's category codes to the outpatient codes: "0" becomes
                        // "01" and "1" becomes "02". Any other value, such as "03" or an empty
                        // string, is kept as is, and an empty one is later rejected by
                        // GetEmployee.
                        if (str == "0")
                            str = "01";
                        else if (str == "1")
                            str = "02";
                        oEmployee.EmployeeType = str;
                    }

                    else if (item.Name == "LOGIN_PASSWORD")
                        oEmployee.Password = item.InnerText;
                    else if (item.Name == "MAJOR_NAME")
                        oEmployee.Profession = item.InnerText;
                    else
                        continue;
                }
                catch (Exception ex)
                {
                    Server.Common.Log.Error(" 解析职工xml请求参数" + item.Name + "：" + ex.Message.ToString());
                }
            }
            return oEmployee;
        }
        /// <summary>
        /// 职工
        /// </summary>
        /// <param name="xmlEmployee"></param>
        public void GetEmployee(string xmlEmployee, out string OutJson)
        {
            // As with departments, RetCode stays "0" unless the insert or update completes.
            string RetCode = "0";
            string RetCon = "";

            try
            {
                Model.Employee oEmployee = AnalysisXML_Employee(xmlEmployee);


                // Required fields, in this order: staff code, name, department ID, department name
                // and category. Sex, title, introduction, password and major are optional.
                if (oEmployee.DoctorID == "" || oEmployee.DoctorID == null)
                    RetCon = "医生工号不能为空值";
                else if (oEmployee.DoctorName == "" || oEmployee.DoctorName == null)
                    RetCon = "医生名称不能为空值";
                else if (oEmployee.DepartmentID == "" || oEmployee.DepartmentID == null)
                    RetCon = "科室ID不能为空值";
                else if (oEmployee.DepartmentName == "" || oEmployee.DepartmentName == null)
                    RetCon = "科室名称不能为空值";
                else if (oEmployee.EmployeeType == "" || oEmployee.EmployeeType == null)
                    RetCon = "人员类别不能为空值";
                else
                {
                    // A staff member is identified by staff code together with department ID, so
                    // the same code under two departments yields two separate records.
                    var obj = employeeDal.GetByDoctorId_DepId(oEmployee.DoctorID, oEmployee.DepartmentID);
                    if (obj == null)
                    {
                        try
                        {
                            employeeDal.InsertEmployeee(oEmployee);
                            RetCode = "1";
                            RetCon = "新增成功";
                        }
                        catch (Exception ex)
                        {
                            RetCon = ex.Message.ToString();
                            
                        }
                    }
                    else
                    {
                        try
                        {
                            // Sex, title, introduction, major and IsVisit are copied as parsed. An
                            // element missing from the request therefore replaces the stored value
                            // with the model default, and IsVisit is always reset to 3.
                            obj.DoctorID = oEmployee.DoctorID;
                            obj.DoctorName = oEmployee.DoctorName;
                            obj.DoctorSex = oEmployee.DoctorSex;
                            obj.DepartmentID = oEmployee.DepartmentID;
                            obj.DepartmentName = oEmployee.DepartmentName;
                            obj.DoctorTitle = oEmployee.DoctorTitle;
                            obj.DoctorIntroduction = oEmployee.DoctorIntroduction;
                            // Note, DoctorPosition and doctorJob are never set by the parser, so
                            // an update keeps the stored values for them.
                            obj.Note = KeepIfUnset(oEmployee.Note, obj.Note);
                            obj.EmployeeType = oEmployee.EmployeeType;
                            // The password is taken from LOGIN_PASSWORD as sent; an update keeps
                            // the stored one when that element is absent.
                            obj.Password = oEmployee.Password ?? obj.Password;
                            obj.IsVisit = oEmployee.IsVisit;
                            obj.DoctorPosition = KeepIfUnset(oEmployee.DoctorPosition, obj.DoctorPosition);
                            obj.Profession = oEmployee.Profession;
                            obj.doctorJob = KeepIfUnset(oEmployee.doctorJob, obj.doctorJob);
                            employeeDal.UpdateEmployeee(obj);
                            RetCode = "1";
                            RetCon = "修改成功";
                        }
                        catch (Exception ex)
                        {
                            RetCon = ex.Message.ToString();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Reached when the XML cannot be loaded or Request/Msg is missing. The message is
                // returned in RetCon with RetCode "0".
                RetCon = ex.Message.ToString();
                Server.Common.Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString());
            }



            OutJson = string.Format(@"<Response>
    <RetInfo>
        <!--结果代码-->
        <RetCode>{0}</RetCode>
        <!--结果描述-->
        <RetCon>{1}</RetCon>
    </RetInfo>
</Response>", RetCode, RetCon);

        }
        #endregion

        #region 手术排班
        /// <summary>
        /// Element names here match the model's property names. The three date elements are
        /// converted only when their text is non-empty, so an empty OperationDate or BeginTime
        /// leaves the field unset and the later validation rejects it.
        /// </summary>
        private OperationSchedule AnalysisXML_Operation(string xml)
        {
            Model.OperationSchedule oOperationInfo = new Model.OperationSchedule();
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(xml);

            XmlNodeList mXmlNodeList = xDoc.SelectSingleNode("Request/Msg").ChildNodes;
            foreach (XmlNode item in mXmlNodeList)
            {
                try
                {
                    if (item.Name == "#comment")
                    {
                        continue;
                    }
                    else if (item.Name == "SerialNumber")
                        oOperationInfo.SerialNumber = item.InnerText;
                    else if (item.Name == "DotorOrder")
                        oOperationInfo.DotorOrder = item.InnerText;
                    else if (item.Name == "OperationDate")
                    {
                        // Convert.ToDateTime reads the text using the current culture. Text it
                        // cannot read throws, is logged by the per-element handler, and leaves the
                        // date unset.
                        if (item.InnerText != "")
                            oOperationInfo.OperationDate = Convert.ToDateTime(item.InnerText);
                    }
                    else if (item.Name == "OperationRoom")
                        oOperationInfo.OperationRoom = item.InnerText;
                    else if (item.Name == "OperationRoomID")
                        oOperationInfo.OperationRoomID = item.InnerText;
                    else if (item.Name == "Ward")
                        oOperationInfo.Ward = item.InnerText;
                    else if (item.Name == "DepartmentID")
                        oOperationInfo.DepartmentID = item.InnerText;
                    else if (item.Name == "Department")
                        oOperationInfo.Department = item.InnerText;
                    else if (item.Name == "PatientId")
                        oOperationInfo.PatientId = item.InnerText;
                    else if (item.Name == "PatientName")
                        oOperationInfo.PatientName = item.InnerText;
                    else if (item.Name == "Bed")
                        oOperationInfo.Bed = item.InnerText;
                    else if (item.Name == "Gender")
                        oOperationInfo.Gender = item.InnerText;
                    else if (item.Name == "GroupId")
                        oOperationInfo.GroupId = item.InnerText;
                    else if (item.Name == "BeginTime")
                    {
                        if (item.InnerText != "")
                            oOperationInfo.BeginTime = Convert.ToDateTime(item.InnerText);
                    }
                    else if (item.Name == "Diagnosis")
                        oOperationInfo.Diagnosis = item.InnerText;
                    else if (item.Name == "OpeartionName")
                        oOperationInfo.OpeartionName = item.InnerText;
                    else if (item.Name == "OperationGrade")
                        oOperationInfo.OperationGrade = item.InnerText;
                    else if (item.Name == "SuggestAnesthesia")
                        oOperationInfo.SuggestAnesthesia = item.InnerText;
                    else if (item.Name == "Operator")
                        oOperationInfo.Operator = item.InnerText;
                    else if (item.Name == "Ops1")
                        oOperationInfo.Ops1 = item.InnerText;
                    else if (item.Name == "Ops2")
                        oOperationInfo.Ops2 = item.InnerText;
                    else if (item.Name == "Ops3")
                        oOperationInfo.Ops3 = item.InnerText;
                    else if (item.Name == "Ops4")
                        oOperationInfo.Ops4 = item.InnerText;
                    else if (item.Name == "Anesthesiologist")
                        oOperationInfo.Anesthesiologist = item.InnerText;
                    else if (item.Name == "ScrubNurse")
                        oOperationInfo.ScrubNurse = item.InnerText;
                    else if (item.Name == "CirculatingNurse")
                        oOperationInfo.CirculatingNurse = item.InnerText;
                    else if (item.Name == "Status")
                        oOperationInfo.Status = item.InnerText;
                    else if (item.Name == "StatusChangeTime")
                    {
                        // Unlike the other two dates, an empty StatusChangeTime is explicitly set
                        // to null, which also discards any value from an earlier StatusChangeTime
                        // element.
                        if (item.InnerText != "")
                            oOperationInfo.StatusChangeTime = Convert.ToDateTime(item.InnerText);
                        else
                            oOperationInfo.StatusChangeTime = null;
                    }
                    else if (item.Name == "Platform")
                        oOperationInfo.Platform = item.InnerText;
                    else if (item.Name == "MainknifeDoctor1")
                        oOperationInfo.MainknifeDoctor1 = item.InnerText;
                    else if (item.Name == "MainknifeDoctor2")
                        oOperationInfo.MainknifeDoctor2 = item.InnerText;
                    else if (item.Name == "Age")
                        oOperationInfo.Age = item.InnerText;

                    else
                        continue;
                }
                catch (Exception ex)
                {
                    Server.Common.Log.Error(" 解析手术排班xml请求参数 " + item.Name + "：" + ex.Message.ToString());
                }
            }
            return oOperationInfo;
        }
        /// <summary>
        /// Inserts a surgery only when no record with the same SerialNumber exists. An existing
        /// record is reported and left unchanged; this path never updates.
        /// </summary>
        public void GetOperation_xml(string xmlOperation, out string OutJson)
        {
            // RetCode is a bool here, so the reply carries "True" or "False" rather than the
            // "1"/"0" used by the department and staff replies.
            bool RetCode = false;
            string RetCon = "";
            OperationSchedule operation = new OperationSchedule();
            try
            {
                operation = AnalysisXML_Operation(xmlOperation);

                // Required fields are serial number, order number, date, room, room ID, patient
                // ID, patient name, begin time, operation name and first surgeon. Only the first
                // one missing is reported.
                if (operation.SerialNumber == "" || operation.SerialNumber == null)
                    RetCon = "流水号不能为空值";
                else if (operation.DotorOrder == "" || operation.DotorOrder == null)
                    RetCon = "医嘱号不能为空值";
                else if (Convert.ToString(operation.OperationDate) == "" || operation.OperationDate == null || Convert.ToString(operation.OperationDate) == "0001/1/1 0:00:00")
                    RetCon = "手术日期不能为空值";
                else if (operation.OperationRoom == "" || operation.OperationRoom == null)
                    RetCon = "手术室不能为空值";
                else if (operation.OperationRoomID == "" || operation.OperationRoomID == null)
                    RetCon = "手术室编号不能为空值";
                else if (operation.PatientId == "" || operation.PatientId == null)
                    RetCon = "病人ID不能为空值";
                else if (operation.PatientName == "" || operation.PatientName == null)
                    RetCon = "病人名称不能为空值";
                else if (Convert.ToString(operation.BeginTime) == "" || operation.BeginTime == null || Convert.ToString(operation.BeginTime) == "0001/1/1 0:00:00")
                    RetCon = "开始时间不能为空值";
                else if (operation.OpeartionName == "" || operation.OpeartionName == null)
                    RetCon = "手术名称不能为空值";
                else if (operation.MainknifeDoctor1 == "" || operation.MainknifeDoctor1 == null)
                    RetCon = "主刀医生1不能为空值";
                else
                {
                    // The serial number is the duplicate key for both the XML and JSON entry
                    // points.
                    var oqueue = operationScheduleDAL.GetOperationBySerialNumber(operation.SerialNumber);
                    if (oqueue == null)
                    {
                        try
                        {
                            operationScheduleDAL.InserOperationInfo(operation);
                            RetCode = true;
                            RetCon = "添加成功";
                        }
                        catch (Exception ex)
                        {
                            RetCon = ex.Message.ToString();
                        }
                    }
                    else
                    {
                        RetCon = "当前的手术信息已经存在";
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures and any exception not caught by the inner handler end here with
                // RetCode false.
                RetCon = ex.Message.ToString();
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString());
            }
            OutJson = string.Format(@"<Response>
    <RetInfo>
        <!--结果代码 true代表成功，false代表失败-->
        <RetCode>{0}</RetCode>
        <!--结果描述-->
        <RetCon>{1}</RetCon>
    </RetInfo>
</Response>", RetCode, RetCon);
        }

        #endregion
        #region post接受json类型
        /// <summary>
        /// Applies the same required-field rules and duplicate check as GetOperation_xml, but reads
        /// JSON deserialized straight into OperationSchedule and answers with a serialized
        /// Reslut_Operation. The minimum-date text comparison is not part of these checks.
        /// </summary>
        public void GetOperation_json(string jsonOperation, out string OutJson)
        {
            OperationSchedule operation = new OperationSchedule();
            // IsSuccess starts false and becomes true only after the insert succeeds. Msg always
            // ends up holding either the validation, duplicate or success text or an exception
            // message.
            Reslut_Operation result = new Reslut_Operation();
            try
            {
                 operation = JsonHelper.DeserializeObject<OperationSchedule>(jsonOperation);
                if (operation.SerialNumber == "" || operation.SerialNumber == null)
                    result.Msg = "流水号不能为空值";
                else if (operation.DotorOrder == "" || operation.DotorOrder == null)
                    result.Msg = "医嘱号不能为空值";
                else if (Convert.ToString(operation.OperationDate) == "" || operation.OperationDate == null)
                    result.Msg = "手术日期不能为空值";
                else if (operation.OperationRoom == "" || operation.OperationRoom == null)
                    result.Msg = "手术室不能为空值";
                else if (operation.OperationRoomID == "" || operation.OperationRoomID == null)
                    result.Msg = "手术室编号不能为空值";
                else if (operation.PatientId == "" || operation.PatientId == null)
                    result.Msg = "病人ID不能为空值";
                else if (operation.PatientName == "" || operation.PatientName == null)
                    result.Msg = "病人名称不能为空值";
                else if (Convert.ToString(operation.BeginTime) == "" || operation.BeginTime == null)
                    result.Msg = "开始时间不能为空值";
                else if (operation.OpeartionName == "" || operation.OpeartionName == null)
                    result.Msg = "手术名称不能为空值";
                else if (operation.MainknifeDoctor1 == "" || operation.MainknifeDoctor1 == null)
                    result.Msg = "主刀医生1不能为空值";
                else
                {
                    var oqueue = operationScheduleDAL.GetOperationBySerialNumber(operation.SerialNumber);
                    if (oqueue == null)
                    {
                        try
                        {
                            operationScheduleDAL.InserOperationInfo(operation);
                            result.Msg = "添加成功";
                            result.IsSuccess = true;
                        }
                        catch (Exception ex)
                        {
                            result.Msg = ex.Message.ToString();
                        }
                    }
                    else
                    {
                        result.Msg = "当前的手术信息已经存在";
                    }

                }
            }
            catch (Exception ex)
            {
                // JSON that fails to deserialize lands here, and its error message is returned in
                // Msg.
                Log.Error(" 请求参数有误："+ex.Message.ToString());
                result.Msg = ex.Message.ToString();
            }
           
            // Serialization happens after every branch, so a reply is produced even when the
            // request was rejected or threw.
            OutJson = oJson.GetJSON<Reslut_Operation>(result);
        }
        #endregion
    }



    /// <summary>
    /// Reply body for GetOperation_json. IsSuccess defaults to false through its backing field, and
    /// Msg carries the outcome text.
    /// </summary>
    public class Reslut_Operation
    {
        private bool _isSuccess = false;


        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        public string Msg { get; set; }
    }
}
