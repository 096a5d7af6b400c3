/*
 * Serves the queue-entry screens. It looks up departments, nurse departments, rooms, doctors and
 * patient card numbers, adds a patient to a queue through QueueBLL, and reads and writes QueueSign
 * rows. Each method deserializes jsonStr into Param or a QueueSign list, calls one data source
 * held in an instance field, and serializes a result into OutJson. Lookups mostly return a TReslut
 * with IsSuccess false and a message on error. The QueueSign writes return a Reslut whose
 * IsSuccess follows the DAL's boolean. Exceptions caught inside a method are logged with the
 * method name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;

    public class QueueInputBLL
    {
        private JsonHelper oJson = new JsonHelper();
        private DepartmentDAL oDepDal = new DepartmentDAL();
        private RoomDAL oRoomDal = new RoomDAL();
        private EmployeeDal oEmployeeDal = new EmployeeDal();
        /// <summary>
        /// Source for the patient card-number lookup.
        /// </summary>
        private Search_Data_exchange_pati_DAL patiAal = new Search_Data_exchange_pati_DAL();

        /// <summary>
        /// Shared by the three QueueSign methods.
        /// </summary>
        private QueueDAL queueDAL = new QueueDAL();

        /// <summary>
        /// 取所有科室
        /// </summary>
        /// <param name="OutJson"></param>
        public void GetALLDep( out string OutJson)
        {
            try
            {
            
                // Unlike the other lookups, this returns a bare list. On error the client gets an
                // empty list with no error flag.
                OutJson = oJson.GetJSON<List<Department>>(oDepDal.Get());
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                OutJson = oJson.GetJSON<List<Department>>(new List<Department>());
            }
        }

        /// <summary>
        /// 根据护士类型获取科室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDepartmentByNurse(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.View.V_NurseDepartment> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.View.V_NurseDepartment>();

            try
            {

                // Only EmployeeID is read from the request.
                var oParam = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Param>(jsonStr);
                oTReslut.TList.AddRange(oDepDal.GetDepartmentByNurse(oParam.EmployeeID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.View.V_NurseDepartment>>(oTReslut);
        }

        /// <summary>
        /// 根据科室ID获得当前科室下面的所有房间
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetRoomByDepId(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Room> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Room>();

            try
            {
                var oParam = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Param>(jsonStr);
                // Only DepartmentID is read from the request.
                oTReslut.TList.AddRange(oRoomDal.GetByDepId(oParam.DepartmentID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Room>>(oTReslut);
        }

        /// <summary>
        /// 根据科室ID获得当前科室下面的所有医生
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDoctorByDepId(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Employee> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Employee>();

            try
            {
                var oParam = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Param>(jsonStr);
                // Uses the same DepartmentID parameter as the room lookup, but queries
                // EmployeeDal.
                oTReslut.TList.AddRange(oEmployeeDal.GetDoctorByDepId(oParam.DepartmentID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.Employee>>(oTReslut);
        }


        /// <summary>
        /// 根据患者ID获取患者卡号
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetPatiCardID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.Search_Data_exchange_pati> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.Search_Data_exchange_pati>();

            try
            {
                var oParam = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Param>(jsonStr);
                // Only PatiInfoID is read from the request.
                oTReslut.TList.AddRange(patiAal.GetPatiCardID(oParam.PatiInfoID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.Search_Data_exchange_pati>>(oTReslut);
        }




        /// <summary>
        /// 插入挂号数据 联下诊
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertQueue(string jsonStr, out string OutJson)
        {
            Reslut oReslt = new Reslut();
            // The failure message is set in advance, so a Jump that returns false and an exception
            // both send this text with IsSuccess false.
            oReslt.Msg = "添加失败！请联系管理员后重试！";
            try
            {

                var oParam = oJson.ParseFormByJson<NORTATRO.PELDEZA.Model.Param>(jsonStr);
                NORTATRO.PELDEZA.Server.BLL.CommonBLL.QueueBLL oQueueBLL = new NORTATRO.PELDEZA.Server.BLL.CommonBLL.QueueBLL();
                // When IsJump is true, the client's JumpSum is passed to Jump. Otherwise a fixed
                // 1000 is passed. Both calls pass false and an empty string as the last two
                // arguments.
                if (oParam.IsJump)
                {
                    //追加 
                    if (oQueueBLL.Jump(oParam.QueueType, oParam.queue, oParam.JumpSum, false, ""))
                    {
                        oReslt.IsSuccess = true;
                        oReslt.Msg = "添加成功！";
                    }
                }
                else
                {
                    //下诊用 插队第1位
                    if (oQueueBLL.Jump(oParam.QueueType, oParam.queue, 1000, false, "")) { oReslt.IsSuccess = true; oReslt.Msg = "添加成功！"; };
                }




            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
            }


            // This line sits outside the try, so one Reslut is serialized on every path that gets
            // past parsing.
            OutJson = oJson.GetJSON<Reslut>(oReslt);
        }


        /// <summary>
        /// Looks up QueueSign rows by the SerialNumber of the first element in a JSON array.
        /// Parsing happens before the try, so malformed JSON throws out of the method.
        /// </summary>
        public void GetGetQueueSignBySerialNumber(string jsonStr, out string OutJson)
        {
            var oListQueueSign = oJson.ParseFormByJson<List<NORTATRO.PELDEZA.Model.DB.QueueSign>>(jsonStr);
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.QueueSign> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.QueueSign>();

            try
            {

                // An empty array throws here and is reported as a failed TReslut.
                oTReslut.TList.AddRange(queueDAL.GetGetQueueSignBySerialNumber(oListQueueSign[0].SerialNumber));

                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.QueueSign>>(oTReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                oTReslut.IsSuccess = false;
                OutJson = oJson.GetJSON<PELDEZAService.TReslut<QueueSign>>(oTReslut);
            }
        }

        /// <summary>
        /// 根据患者IDqueue_id插入queuesign表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertQueueSignList(string jsonStr, out string OutJson)
        {
            // Parsed before the try, so malformed JSON throws out of the method instead of
            // returning a Reslut.
            List<QueueSign> oListQueueSign = oJson.ParseFormByJson<List<QueueSign>>(jsonStr);
            Reslut oReslut = new Reslut();

            try
            {
                // The whole list goes to the DAL in one call. IsSuccess is true only if that call
                // returns true; otherwise it keeps its default and no message is set.
                if (queueDAL.InsertQueueSignList(oListQueueSign))
                {
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON<Reslut>(oReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                OutJson = oJson.GetJSON<Reslut>(new Reslut());
            }
        }

        /// <summary>
        /// 根据患者IDqueue_id更新queuesign表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UpdateQueueSignList(string jsonStr, out string OutJson)
        {
            List<QueueSign> oListQueueSign = oJson.ParseFormByJson<List<QueueSign>>(jsonStr);
            Reslut oReslut = new Reslut();


            try
            {
                // Same contract as the insert: the whole list in one call, with IsSuccess taken
                // from the DAL's boolean.
                if (queueDAL.UpdateQueueSignList(oListQueueSign))
                {
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON<Reslut>(oReslut);

            }
            catch (Exception ex)
            {
                // Sends a new Reslut with no message; only the log records the cause.
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                OutJson = oJson.GetJSON<Reslut>(new Reslut());
            }
        }
    }
}
