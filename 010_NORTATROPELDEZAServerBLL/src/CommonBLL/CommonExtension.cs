/*
 * Validates a batch of incoming registration queue records and writes them to the queue store.
 * Records whose serial number already exists are updated, and the rest are inserted as new rows.
 * InsertOrUpdateQueue checks each model in turn, can reject models from another hospital district,
 * and builds or modifies Queue entities through the shared QueueDAL. All inserts then go out in
 * one batch call and all updates in another. Per-record validation messages are only logged as a
 * JSON array, while the caller gets a success flag and one error message through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.BLL;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    public class CommonExtension
    {
        /// <summary>
        /// Read once when the instance is constructed. Convert.ToBoolean returns false for an
        /// absent setting, so the district check is off by default, and a value that is not a
        /// boolean string makes construction throw.
        /// </summary>
        bool IsOpenHospitalConfig = System.Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IsOpenHospitalConfig"]);
        /// <summary>
        /// Compared by exact string equality with each model's HospitalCode, but only when the
        /// district check is on.
        /// </summary>
        string hospitalid = System.Configuration.ConfigurationManager.AppSettings["HospitalId"];
        /// <summary> 
        /// Json解析器
        /// </summary> 
        JsonHelper oJson = new JsonHelper();
        
        /// <summary>
        /// One DAL instance serves both the lookup by serial number for each record and the two
        /// batch writes at the end.
        /// </summary>
        QueueDAL oQueueDal = new QueueDAL();

        #region 队列相关业务
        /// <summary>
        /// 流水号唯一，挂号状态已挂号;A和B类业务需要医院提供排队号码。A类业务排号不一定需要连续，只需保证每日A类业务号码唯一即可，
        /// 但此处定义接口为必传参数。E类接口号码可不传。
        /// 增加或更新队列队列
        /// </summary>
        /// <param name="queueInterfaceModels"></param>
        public void InsertOrUpdateQueue(List<QueueInterfaceModel> queueInterfaceModels,out bool isTrue,out string errorMSg)
        {
            // Becomes true once either batch write returns without throwing, and is reported
            // through isTrue unless the catch block replaces it.
            bool QueueOK = false;
            //队列相关
            string jsonString = string.Empty;
            errorMSg = string.Empty;
            List<String> jsonList = new List<string>();

            List<Queue> addqueues = new List<Queue>();
            List<Queue> updatequeues = new List<Queue>();
            foreach (QueueInterfaceModel q in queueInterfaceModels)
            {
                // jsonString holds at most one message, for the previous record, and it is moved
                // into jsonList here and once more after the loop. This works because every
                // rejecting branch sets it and then either continues or falls through to the end
                // of the loop body.
                if (!string.IsNullOrEmpty(jsonString))
                {
                    jsonList.Add(jsonString);
                    jsonString = string.Empty;
                }
                //配置了院区的必传院区，目的是分辨多个院区之间的不同患者等
                if (IsOpenHospitalConfig)
                {
                    //如果不是这个院区传过来的，告诉第三方应该传什么院区
                    if (q.HospitalCode != hospitalid)
                    {
                        // A district mismatch skips the record without adding a jsonString entry.
                        // errorMSg keeps only the last such message, and it can be overwritten by
                        // the empty-batch or exception message, or left in place beside isTrue
                        // true when other records were written.
                        errorMSg = string.Format("同步患者信息失败，当前配置的院区是：{0}，传入的医院院区是：{1}", hospitalid, q.HospitalCode);
                        continue;
                    }
                }
                if (String.IsNullOrEmpty(q.SerialNumber))
                    jsonString = String.Format("患者名{0}id:{1}流水号SerialNumber不能为空！", q.PatiName, q.Patiid);
                else if (String.IsNullOrEmpty(q.Patiid))
                    jsonString = String.Format("流水号为:{1}患者名{0}主卡号PatiInfoID不能为空！", q.PatiName, q.SerialNumber);
                else if (String.IsNullOrEmpty(q.PatiName))
                    jsonString = String.Format("流水号为:{1}患者id:{0}姓名PatiInfoName不能为空！", q.Patiid, q.SerialNumber);
                else
                {
                    #region 数据校验
                    
                    // A missing or empty IsOrdinary becomes "2", so the record then needs a
                    // DoctorID; for example, IsOrdinary "" with no DoctorID is rejected at the
                    // doctor check below.
                    if (q.IsOrdinary==null||q.IsOrdinary=="")
                    {
                        q.IsOrdinary = "2";
                    }

                    // The checks run in order and only the first failure is recorded for a record,
                    // so a record with a bad type and a missing department reports only the type.
                    if (q.QueueOrderType != "A" && q.QueueOrderType != "B" && q.QueueOrderType != "E")
                        jsonString = String.Format("流水号为:{2}患者名{0}id:{1}挂号类型QueueOrderType数据有误，请核对文档后重试！", q.PatiName, q.Patiid,q.SerialNumber);
                    else if (String.IsNullOrEmpty(q.SerialNo) || Convert.ToInt32(q.SerialNo) < 0)
                        jsonString = String.Format("流水号为:{2}患者名{0}id:{1}排队号QueueNO数据有误，请核对文档后重试！", q.PatiName, q.Patiid, q.SerialNumber);
                    else if (String.IsNullOrEmpty(q.DepartmentID))
                        jsonString = String.Format("流水号为:{2}患者名{0}id:{1}科室id：DepartmentID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                    else
                    {
                        //0随便，2指定医生，3指定诊室
                        if (q.IsOrdinary == "2")
                        {
                            if (String.IsNullOrEmpty(q.DoctorID))
                            {
                                jsonString = String.Format("流水号为:{2}患者名{0}id:{1}挂号指定医生名下DoctorID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                                continue;
                            }
                        }
                        else if (q.IsOrdinary == "3")
                        {
                            if (String.IsNullOrEmpty(q.RoomID))
                            {
                                jsonString = String.Format("流水号为:{2}患者名{0}id:{1}挂号诊室RoomID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                                continue;
                            }
                        }
                        // Type B needs a room whatever IsOrdinary is, so a B record with
                        // IsOrdinary "2" must carry both a DoctorID and a RoomID.
                        if (q.QueueOrderType == "B")
                        {
                            if (String.IsNullOrEmpty(q.RoomID))
                            {
                                jsonString = String.Format("流水号为:{2}患者名{0}id:{1}挂号诊室RoomID不能为空！", q.PatiName, q.Patiid, q.SerialNumber);
                                continue;
                            }
                        }

                        #endregion

                        // The stored serial number decides insert versus update, with one lookup
                        // per record. Two models in the same batch sharing a new serial number
                        // therefore both go to addqueues, and the catch block has a dedicated
                        // message for a duplicate-key failure.
                        Queue modifyQuene = oQueueDal.GetQueueDataBySerialNumber(q.SerialNumber);
                        //要增加
                        if (modifyQuene == null)
                        {
                            // New rows get a fresh GUID id and fixed defaults. Doctor and room
                            // fields are copied only when IsOrdinary is "0" and stay null for "2"
                            // or "3", and CallDoctorID carries the doctor only for type E.
                            Queue queue = new Queue
                            {
                                QueueID = System.Guid.NewGuid().ToString(),
                                SerialNumber = q.SerialNumber,
                                PatiInfoID = q.Patiid,
                                PatiInfoName = q.PatiName,
                                QueueOrderType = q.QueueOrderType,
                                StateID = Convert.ToInt32(q.StateID),
                                PrintQueueNO = q.SerialNo,
                                QueueNO = Convert.ToInt32(q.SerialNo),
                                EmergencyLevel = Convert.ToInt32(q.EmergencyLevel),//0正常，1加急，2急
                                SourceID = !string.IsNullOrEmpty(q.SourceID) ? q.SourceID : "040100100",
                                QueueOrder = 5,//优先级：5挂号，15复诊，其余为保留
                                IsOrdinary = Convert.ToInt32(q.IsOrdinary),//0随便，2指定医生，3指定诊室
                                DepartmentID = q.DepartmentID,
                                DepartmentName = q.DepartmentName,
                                DoctorID = q.IsOrdinary == "0" ? q.DoctorID : null,
                                DoctorName = q.IsOrdinary == "0" ? q.Doctor : null,
                                RoomID = q.IsOrdinary == "0" ? q.RoomID : null,
                                RoomName = q.IsOrdinary == "0" ? q.RoomName : null,
                                //预约的时候把预约日期传过来，否则传过来当前日期
                                ValidDate = q.ValidDate,//挂号日期（或者预约日期）+时分秒 2020/10/26 10:57:33
                                AppointmentTime = q.AppointmentTime,//预约时间时分秒
                                RegDate = q.ValidDate,//挂号日期（年月日）
                                RsrctypeID = q.Rsrctype,//诊次代码
                                age = "",
                                PatiSex = q.PatiSex,
                                IsDelete = 0,//0，1被删除
                                ShiftNo = "-1",//预约排班号，-1表示非预约
                                Note = q.Note,//备注
                                EntryName = "",//操作员
                                IsAppointment = 0,//是否为预约挂号
                                CallCount = 0,//呼叫完成次数
                                PassCount = 0,//过号次数       
                                TreatmentTime = 0,//就诊次数
                                IsReferral = 0,//1转诊
                                StateName = "",//挂号状态名称
                                IsInterval = 0,//1表示间隔（页面用来做颜色区分用的，上一个和下一个显示为黄色），表示间隔的位置不同颜色展示
                                RevisitState = 0,//1是复诊
                                SlotTime = "",//asc码0-3840，只针对复诊时间片大小不一
                                CallDoctorID=q.QueueOrderType=="E"?q.DoctorID:null//Qtype是E的时候，记录下医生
                            };
                            addqueues.Add(queue);
                        }
                        else//修改
                        {
                            // The update overwrites only patient, number, department, doctor,
                            // room, state, type, source and date fields. IsOrdinary, Note,
                            // PatiSex, the call and pass counters and the other stored values keep
                            // what the row already had.
                            modifyQuene.PatiInfoID = q.Patiid;
                            modifyQuene.PatiInfoName = q.PatiName;
                            modifyQuene.QueueNO = Convert.ToInt32(q.SerialNo);
                            modifyQuene.DoctorID = q.IsOrdinary=="0"? q.DoctorID:null;
                            modifyQuene.DoctorName = q.IsOrdinary=="0"? q.Doctor:null;
                            modifyQuene.DepartmentID = q.DepartmentID;
                            modifyQuene.DepartmentName = q.DepartmentName;
                            modifyQuene.RoomID = q.IsOrdinary == "0" ? q.RoomID : null;
                            modifyQuene.RoomName = q.IsOrdinary=="0"? q.RoomName:null;
                            modifyQuene.StateID = Convert.ToInt32(q.StateID);
                            modifyQuene.QueueOrderType = q.QueueOrderType;
                            modifyQuene.PrintQueueNO = q.SerialNo;
                            modifyQuene.EmergencyLevel = Convert.ToInt32(q.EmergencyLevel);//0正常，1加急，2急
                            //故障期没有传医院渠道，这种直接修改值就不对了
                            modifyQuene.SourceID = !string.IsNullOrEmpty(q.SourceID) ? q.SourceID : "040100100";
                            //预约的时候把预约日期传过来，否则传过来当前日期
                            modifyQuene.ValidDate = q.ValidDate;
                            modifyQuene.AppointmentTime = q.AppointmentTime;//预约时间时分秒
                            modifyQuene.RegDate = q.ValidDate;
                            modifyQuene.RsrctypeID = q.Rsrctype;//诊次代码
                            updatequeues.Add(modifyQuene);
                        }

                    }
                }
            }
            if (!string.IsNullOrEmpty(jsonString))
            {
                jsonList.Add(jsonString);
            }

            try
            {
                // Inserts are sent before updates; if the update batch throws after the insert
                // batch returned, isTrue is still set to false by the catch block.
                if (addqueues.Count > 0)
                {
                    oQueueDal.InsertQueueList(addqueues);
                    QueueOK = true;
                }
                if (updatequeues.Count > 0)
                {
                    oQueueDal.UpdateQueueList(updatequeues);
                    QueueOK = true;
                }
                // Both lists are empty only when every record was rejected or skipped, so isTrue
                // stays false and this generic message replaces any district message.
                if (addqueues.Count == 0 && updatequeues.Count == 0)
                {
                    errorMSg = "参数数据不全，缺少必须字段的值，如流水号，患者id等";
                }
                isTrue = QueueOK;
            }
            catch (Exception ex)
            {
                isTrue = false;
                // The exception text is searched for "重复键" (duplicate key) to give a serial-number
                // specific message; any other failure gets a generic message, and the full
                // exception is logged either way.
                errorMSg = ex.Message.ToString().Contains("重复键") ? "流水号唯一，单次流水号有重复值，同步数据失败" : "同步数据失败";
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            // Validation messages are only logged as a warning and are not returned to the caller.
            // Example: with three models, where the first lacks a serial number, the second is new
            // and the third exists, one message is logged, one row is inserted, one is updated and
            // isTrue is true.
            if (jsonList.Count > 0)
            {
                jsonString = oJson.SerializeObject(jsonList);
                Log.Warn(jsonString);
            }
        }
        #endregion
    }
}
