/*
 * Serves the BI statistics endpoints: one dispatcher reads the "action" parameter and calls one
 * private handler per report or configuration task. Each report handler parses a BIParameter from
 * the "dataJson" parameter, gets department, room or doctor rows from HWGBIDAL, and flattens them
 * with TransformationBI into BIdtModel rows. TransformationBI also attaches metric ids and display
 * labels to the first row. The configuration handlers (button lookups, template and user-template
 * maintenance, statistical types) return DAL lists or a success message. Every handler writes one
 * ResponseModel with First set to true and the payload in Second, through the inherited
 * ResponseWrite.
 */
using RendaDex.Media.Model.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Constant;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.HWGBI;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// Holds one JsonHelper and one HWGBIDAL per responder instance, and every handler that uses
    /// the fields shares them.
    /// </summary>
    public class BIResponder : BaseResponder
    {
        JsonHelper oJson = new JsonHelper();
        HWGBIDAL oHWGBIDAL = new HWGBIDAL();

        public void BIResponderMethod(HttpRequest request, HttpResponse response)
        {
            try
            {
                // The action is read from request.Params, so it can come from the query string or
                // from a posted form.
                string action = request.Params.Get("action");
                // An action matching no case writes nothing to the response and raises no error.
                switch (action)
                {
                    case "GetDepartment_VisitSum_LateVisitSum"://科室接诊病人数-迟到病人数
                        GetDepartment_VisitSum_LateVisitSum(request, response);
                        break;
                    case "GetDepartment_AppointmentSum_RegisterSum"://科室预约病人数-挂号病人数
                        GetDepartment_AppointmentSum_RegisterSum(request, response);
                        break;
                    case "GetDepartment_VisitSum_SecondVisitSum_PassVisitSum"://科室接诊病人数-复诊病人数-过号病人数
                        GetDepartment_VisitSum_SecondVisitSum_PassVisitSum(request, response);
                        break;
                    case "GetDepartment_AverageWaitTime_AverageVisitTime"://科室病人平均等待时长-科室病人平均就诊时长
                        GetDepartment_AverageWaitTime_AverageVisitTime(request, response);
                        break;
                    case "GetRoom_VisitSum"://诊室医生接诊人数
                        GetRoom_VisitSum(request, response);
                        break;
                    case "GetRoom_AverageVisitTime"://诊室病人平均就诊时长
                        GetRoom_AverageVisitTime(request, response);
                        break;
                    case "GetDoctor_AverageVisitTime"://医生病人平均就诊时长
                        GetDoctor_AverageVisitTime(request, response);
                        break;
                    case "GetDoctor_VisitSum"://医生接诊病人数
                        GetDoctor_VisitSum(request, response);
                        break;
                    case "GetDoctor_VisitTime"://医生出诊时长
                        GetDoctor_VisitTime(request, response);
                        break;
                    case "GetBtnInfo"://隐藏科室，医生等按钮接口
                        GetBtnInfo(request, response);
                        break;
                    case "TemplateUser"://后台模板用户配置
                        TemplateUser(request, response);
                        break;
                    case "GetStatisticalType"://统计方式
                        GetStatisticalType(request, response);
                        break;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        #region 转换

        /// <summary>
        /// 转换BI 车体表
        /// </summary>
        /// <param name="Department"></param>
        /// <param name="Room"></param>
        /// <param name="Doctor"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        private List<BIdtModel> TransformationBI(List<Department_BIModel> Department, List<Room_BIModel> Room, List<Doctor_BIModel> Doctor, int[] num)
        {
            // The result starts empty, so null or empty input gives back an empty list and never
            // null.
            List<BIdtModel> dtModel = new List<BIdtModel>();
            //科室接诊病人数
            if (Department != null)
            {
                foreach (var item in Department)
                {
                    BIdtModel Model = new BIdtModel();
                    Model.Date = item.Date;
                    Model.DepartmentID = item.DepartmentID;
                    Model.DepartmentName = item.DepartmentName;
                    Model.dt1 = item.VisitSum;
                    Model.dt2 = item.LateVisitSum;
                    Model.dt3 = item.SecondVisitSum;
                    Model.dt4 = item.PassVisitSum;
                    Model.dt5 = item.AppointmentSum;
                    Model.dt6 = item.RegisterSum;
                    Model.dt7 = item.AverageWaitTime;
                    Model.dt8 = item.AverageVisitTime;
                    dtModel.Add(Model);
                }
            }
            else if (Room != null)//诊室医生接诊/病人平均就诊时长
            {
                // Room rows fill only dt1 (visit count) and dt8 (average visit time). dt2 to dt7
                // and dt9 stay null.
                foreach (var item in Room)
                {
                    BIdtModel Model = new BIdtModel();
                    Model.Date = item.Date;
                    Model.DepartmentID = item.DepartmentID;
                    Model.DepartmentName = item.DepartmentName;
                    Model.dt1 = item.VisitSum;
                    Model.dt8 = item.AverageVisitTime;
                    dtModel.Add(Model);
                }
            }
            else if (Doctor != null)//医生病人平均就诊时长/医生接诊人数/医生出诊时长
            {
                // Doctor rows fill dt1, dt8 and dt9 (doctor visit time), and leave the other
                // metric columns null.
                foreach (var item in Doctor)
                {
                    BIdtModel Model = new BIdtModel();
                    Model.Date = item.Date;
                    Model.DepartmentID = item.DepartmentID;
                    Model.DepartmentName = item.DepartmentName;
                    Model.dt1 = item.VisitSum;
                    Model.dt8 = item.AverageVisitTime;
                    Model.dt9 = item.DoctorVisitTime;
                    dtModel.Add(Model);
                }
            }
            // dtModel is never null here, so the check that matters is the count. With no rows, no
            // labels are attached and the caller gets an empty list.
            if (dtModel != null && dtModel.Count > 0)
            {
                List<string> list = new List<string>();
                // Turns each requested metric id into its display label, in the same order as num,
                // so numName[i] names num[i] for every id that matches a case.
                for (int i = 0; i < num.Length; i++)
                {
                    // An id that matches no case adds no label, and numName then ends up shorter
                    // than num.
                    switch (num[i])
                    {
                        case (int)BIDataEnum.看诊人数:
                            list.Add("看诊人数");
                            break;
                        case (int)BIDataEnum.迟到人数:
                            list.Add("迟到人数");
                            break;
                        case (int)BIDataEnum.复诊人数:
                            list.Add("复诊人数");
                            break;
                        case (int)BIDataEnum.过号人数:
                            list.Add("过号人数");
                            break;
                        case (int)BIDataEnum.预约病人人数:
                            list.Add("预约患者人数");
                            break;
                        case (int)BIDataEnum.现场挂号病人人数:
                            list.Add("现场挂号患者人数");
                            break;
                        case (int)BIDataEnum.病人平均等候时长:
                            list.Add("患者平均等候时长");
                            break;
                        case (int)BIDataEnum.病人平均就诊时长:
                            list.Add("患者平均就诊时长");
                            break;
                        case (int)BIDataEnum.医生出诊时长:
                            list.Add("医生出诊时长");
                            break;
                    }
                }
                // The metric ids and labels go only on the first row, so a client reads the
                // chart's series list from row 0. Example: the ids for 看诊人数 and 迟到人数 give numName
                // ["看诊人数","迟到人数"] on row 0, and every later row has num and numName null.
                dtModel[0].num = num;
                dtModel[0].numName = list.ToArray();
            }
            return dtModel;
        }

        /// <summary>
        /// One flattened row of a BI table. Date, DepartmentID and DepartmentName identify the row,
        /// dt1 to dt9 hold the metric columns, and num/numName are set only on the first row of a
        /// result.
        /// </summary>
        public class BIdtModel
        {
            /// <summary>
            /// Metric ids (BIDataEnum values cast to int) that the client should chart from this
            /// result.
            /// </summary>
            public int[] num { get; set; }

            /// <summary>
            /// Display labels that match num position by position.
            /// </summary>
            public string[] numName { get; set; }

            /// <summary>
            /// Copied unchanged as a string from the source model's Date.
            /// </summary>
            public string Date { get; set; }

            /// <summary>
            /// 科室id
            /// </summary>
            public string DepartmentID { get; set; }

            /// <summary>
            /// 科室名称
            /// </summary>
            public string DepartmentName { get; set; }

            /// <summary>
            /// 看诊人数
            /// </summary>
            public int? dt1 { get; set; }

            /// <summary>
            /// 迟到人数
            /// </summary>
            public int? dt2 { get; set; }

            /// <summary>
            /// 复诊人数
            /// </summary>
            public int? dt3 { get; set; }

            /// <summary>
            /// 过号人数
            /// </summary>
            public int? dt4 { get; set; }

            /// <summary>
            /// 预约人数
            /// </summary>
            public int? dt5 { get; set; }

            /// <summary>
            /// 挂号人数
            /// </summary>
            public int? dt6 { get; set; }

            /// <summary>
            /// 平均等候时长
            /// </summary>
            public int? dt7 { get; set; }

            /// <summary>
            /// 平均就诊时长
            /// </summary>
            public int? dt8 { get; set; }

            /// <summary>
            /// 出诊时间/间隔
            /// </summary>
            public int? dt9 { get; set; }

        }
        #endregion

        /// <summary>
        /// 科室-接诊病人数-迟到病人数
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDepartment_VisitSum_LateVisitSum(HttpRequest request, HttpResponse response)
        {
            try
            {
                // Filter criteria arrive as JSON in the "dataJson" parameter and are parsed into a
                // BIParameter that is passed whole to the DAL.
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));

                // Department rows are passed in the first argument, so TransformationBI fills dt1
                // to dt8 from them.
                List<Department_BIModel> lsit = oHWGBIDAL.GetDepartment_VisitSum_LateVisitSum(oModel);
                // The two requested ids make dt1 (visit count) and dt2 (late count) the columns to
                // chart.
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(lsit, null, null, new int[] {
                        (int)BIDataEnum.看诊人数,(int) BIDataEnum.迟到人数
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 科室-预约病人数-挂号病人数
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDepartment_AppointmentSum_RegisterSum(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));
                // Only the appointment (dt5) and on-site registration (dt6) ids are attached, so
                // the client charts those two columns of the department rows.
                List<Department_BIModel> lsit = oHWGBIDAL.GetDepartment_AppointmentSum_RegisterSum(oModel);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(lsit, null, null, new int[] {
                        (int)BIDataEnum.预约病人人数,(int)BIDataEnum.现场挂号病人人数                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 科室-接诊病人数-复诊病人数-过号病人数
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDepartment_VisitSum_SecondVisitSum_PassVisitSum(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));
                // The three ids point the client at dt1, dt3 and dt4: visit, return-visit and
                // passed-number counts.
                List<Department_BIModel> lsit = oHWGBIDAL.GetDepartment_VisitSum_SecondVisitSum_PassVisitSum(oModel);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(lsit, null, null, new int[] {
                        (int)BIDataEnum.看诊人数,(int) BIDataEnum.复诊人数,(int) BIDataEnum.过号人数                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        ///科室病人平均等待时长-科室病人平均就诊时长
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDepartment_AverageWaitTime_AverageVisitTime(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));

                // The ids point the client at dt7 (average wait) and dt8 (average visit time) of
                // each department row.
                List<Department_BIModel> lsit = oHWGBIDAL.GetDepartment_AverageWaitTime_AverageVisitTime(oModel);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(lsit, null, null, new int[] {
                        (int)BIDataEnum.病人平均等候时长,(int)BIDataEnum.病人平均就诊时长
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        ///诊室接诊人数
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetRoom_VisitSum(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));

                // Room rows go in the second argument, and only the visit-count id is attached, so
                // dt1 is the charted column.
                List<Room_BIModel> lsit = oHWGBIDAL.GetRoom_VisitSum(oModel);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(null, lsit, null, new int[] {
                        (int)BIDataEnum.看诊人数
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        ///诊室病人平均就诊时长
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetRoom_AverageVisitTime(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));

                // Same room path as GetRoom_VisitSum, but the attached id points at dt8, the
                // average visit time.
                List<Room_BIModel> lsit = oHWGBIDAL.GetRoom_AverageVisitTime(oModel);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(null, lsit, null, new int[] {
                        (int)BIDataEnum.病人平均就诊时长
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        ///医生病人平均就诊时长
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDoctor_AverageVisitTime(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));
                // SearchStartDates is a millisecond count added to the Unix epoch shown in local
                // time. It is then cut to a yyyyMMdd string, so any time of day is dropped.
                // Example: 86,400,000 ms lands one day after the local epoch date, and begin is
                // that day's date string.
                DateTime dtstar = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddMilliseconds(oModel.SearchStartDates);
                string begin = dtstar.ToString("yyyyMMdd");

                // The end bound is built the same way from SearchLastDates, so both bounds are
                // whole days.
                DateTime dtend = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddMilliseconds(oModel.SearchLastDates);
                string end = dtend.ToString("yyyyMMdd");


                // This handler builds its own HWGBIDAL, and unlike the other report handlers it
                // passes the DAL the two date strings and the doctor id instead of the parsed
                // model.
                HWGBIDAL dal = new HWGBIDAL();
                // Doctor rows go in the third argument, where TransformationBI copies dt1, dt8 and
                // dt9, and the attached id points at dt8.
                List<Doctor_BIModel> lsit = dal.GetDoctor_AverageVisitTime(begin, end, oModel.SearchDoctorID);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(null, null, lsit, new int[] {
                        (int)BIDataEnum.病人平均就诊时长
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 医生接诊病人数
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDoctor_VisitSum(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));


                // Returns one Doctor_BIModel per row from the DAL, each with its own VisitSum.
                List<Doctor_BIModel> lsit = oHWGBIDAL.GetDoctor_VisitSum(oModel);

                var lsit2 = lsit.GroupBy(p => new
                {
                    p.DepartmentID,
                    p.DepartmentName,
                    p.DoctorName,
                    p.CallDoctorID
                }).Select(g => new
                {
                    g.Key.DepartmentID,
                    g.Key.DoctorName,
                    g.Key.CallDoctorID,
                    g.Key.DepartmentName,
                    VisitSum = g.Sum(p => p.VisitSum)
                });

                // The DAL rows go through the doctor branch of TransformationBI, labelled only
                // with the visit-count id, so the client charts dt1.
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(null, null, lsit, new int[] {
                        (int)BIDataEnum.看诊人数
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 医生出诊时长
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetDoctor_VisitTime(HttpRequest request, HttpResponse response)
        {
            try
            {
                BIParameter oModel = oJson.ParseFormByJson<BIParameter>(request.Params.Get("dataJson"));

                // The attached id is the doctor visit time, which the doctor branch copies into
                // dt9.
                List<Doctor_BIModel> lsit = oHWGBIDAL.GetDoctor_VisitTime(oModel);
                ResponseModel rm = new ResponseModel
                {
                    First = true,
                    Second = TransformationBI(null, null, lsit, new int[] {
                        (int)BIDataEnum.医生出诊时长
                    })
                };
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 获取科室，诊室和医生用于控制按钮隐藏与否
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetBtnInfo(HttpRequest request, HttpResponse response)
        {
            try
            {
                // First is set before the lookup, so even an unmatched getdata value returns a
                // success response whose Second is left unset.
                ResponseModel rm = new ResponseModel
                {
                    First = true
                };
                // getdata chooses which list to return: "DepInfo", "RoomInfo" or "DocInfo".
                string getdata = request.Params.Get("getdata");
                // Used only by the room and doctor lookups to narrow the result to one department.
                // The department lookup ignores it.
                string seachDepID = request.Params.Get("seachDepID");//需要查询的科室或医生ID
                switch (getdata)
                {
                    case "DepInfo"://科室信息
                        DepartmentDAL department = new DepartmentDAL();
                        // Returns departments from DepartmentDAL.Get with no filter.
                        List<Department> departmentlist = department.Get();
                        rm.Second = departmentlist;
                        break;
                    case "RoomInfo"://诊室信息
                        RoomDAL room = new RoomDAL();
                        // Rooms for the department given in seachDepID.
                        List<Room> roomlist = room.GetByDepId(seachDepID);
                        rm.Second = roomlist;
                        break;
                    case "DocInfo"://医生信息
                        EmployeeDal doctor = new EmployeeDal();
                        // Doctors for the department given in seachDepID.
                        List<Employee> doctorlist = doctor.GetDoctorByDepId(seachDepID);
                        rm.Second = doctorlist;
                        break;
                }
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }


        /// <summary>
        /// 模板用户信息配置
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void TemplateUser(HttpRequest request, HttpResponse response)
        {
            try
            {
                // As in GetBtnInfo, an unmatched OperationID still writes First = true with no
                // Second.
                ResponseModel rm = new ResponseModel
                {
                    First = true
                };
                // OperationID chooses among template reads and writes and user-template binding
                // reads and writes. Each case is scoped in braces so the local names can repeat.
                string OperationID = request.Params.Get("OperationID");//操作类型
                switch (OperationID)
                {
                    case "GetAllBITemplate":
                        {
                            List<BITemplate> BITemplatelist = oHWGBIDAL.GetAllBITemplate();
                            rm.Second = BITemplatelist;
                            break;
                        }
                    case "InserBITemplate":
                        {
                            // A single BITemplate is parsed from "dataJson" for insert. The delete
                            // and update cases below expect a JSON array instead.
                            BITemplate model = oJson.ParseFormByJson<BITemplate>(request.Params.Get("dataJson"));
                            oHWGBIDAL.InserBITemplate(model);
                            // The success text is set only after the DAL call returns. If the call
                            // throws, the exception propagates and no response model is written.
                            rm.Second = "新增模板成功！";
                            break;
                        }
                    case "DeleteBITemplateList":
                        {
                            // Delete and update take a list, so one request can act on several
                            // templates at once.
                            List<BITemplate> list = oJson.ParseFormByJson<List<BITemplate>>(request.Params.Get("dataJson"));
                            oHWGBIDAL.DeleteBITemplateList(list);
                            rm.Second = "删除模板成功！";
                            break;
                        }
                    case "UpdateBITemplateList":
                        {
                            List<BITemplate> list = oJson.ParseFormByJson<List<BITemplate>>(request.Params.Get("dataJson"));
                            oHWGBIDAL.UpdateBITemplateList(list);
                            rm.Second = "更新模板成功！";
                            break;
                        }
                    case "GetAllBIUserTemplate":
                        {
                            List<BIUserTemplate> BIUserTemplatelist = oHWGBIDAL.GetAllBIUserTemplate();
                            rm.Second = BIUserTemplatelist;
                            break;
                        }
                    case "GetBIUserTemplate":
                        {
                            // Filters user-template bindings by the "UserID" parameter.
                            // GetAllBIUserTemplate above applies no filter.
                            string uid = request.Params.Get("UserID");
                            List<BIUserTemplate> BIUserTemplatelist = oHWGBIDAL.GetBIUserTemplate(uid);
                            rm.Second = BIUserTemplatelist;
                            break;
                        }
                    case "InserBindBITemplate":
                        {
                            // Binding, unbinding and updating all take a JSON array of
                            // BIUserTemplate rows from "dataJson".
                            List<BIUserTemplate> oModel = oJson.ParseFormByJson<List<BIUserTemplate>>(request.Params.Get("dataJson"));
                            oHWGBIDAL.InserBindBITemplate(oModel);
                            rm.Second = "用户绑定模板成功！";
                            break;
                        }
                    case "DeleteBIUserTemplateList":
                        {
                            List<BIUserTemplate> oModel = oJson.ParseFormByJson<List<BIUserTemplate>>(request.Params.Get("dataJson"));
                            oHWGBIDAL.DeleteBIUserTemplateList(oModel);
                            rm.Second = "删除用户绑定记录成功！";
                            break;
                        }
                    case "UpdateBIUserTemplateList":
                        {
                            List<BIUserTemplate> oModel = oJson.ParseFormByJson<List<BIUserTemplate>>(request.Params.Get("dataJson"));
                            oHWGBIDAL.UpdateBIUserTemplateList(oModel);
                            rm.Second = "更新用户绑定记录成功！";
                            break;
                        }
                }
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 统计方式
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private void GetStatisticalType(HttpRequest request, HttpResponse response)
        {
            try
            {
                ResponseModel rm = new ResponseModel
                {
                    First = true
                };
                // Returns the list of statistical types from StatisticalTypeDAL with no request
                // parameters.
                StatisticalTypeDAL statisticalType = new StatisticalTypeDAL();
                List<StatisticalType> statisticalTypelist = statisticalType.Get();
                rm.Second = statisticalTypelist;
                ResponseWrite(rm);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
    }
}
