/*
 * Maintains doctor (employee) records and their photos. The list methods mirror the department
 * ones: JSON in, an EmployeeDal call, JSON out, with a fixed error message on read failures and an
 * empty Reslut on write failures. InsertEmployeeList imports interface records and adds only
 * doctor–department pairs not already stored. UploadPictures and GetDoctorPictures write and read
 * one PNG per doctor ID under a mapped server folder, and both build the path through
 * CombineInFolder. DeleteEmployeeByDoctorID and RecordEmployeeLog delegate to OperationRecord.
 */
using System;
using System.Reflection;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using NORTATRO.PELDEZA.Model;
    using NORTATRO.PELDEZA.Server.DAL;
    using NORTATRO.PELDEZA.Server.Common;
    using System.Collections.Generic;
    using NORTATRO.PELDEZA.Model.BLL;
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;
    using System.IO;
    using System.Drawing;

    #region 医生维护
    /// <summary>
    /// 医生维护
    /// </summary>
    public class DoctorMaintainBLL
    {

        JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 获取科室列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDeptList(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<Department> oReslut = new PELDEZAService.TReslut<Department>();

            try
            {
                DepartmentDAL oDal = new DepartmentDAL();
                // Same query as DepartmentMaintainBLL.GetDeptList, returning every department from
                // DepartmentDAL.Get.
                oReslut.TList.AddRange(oDal.Get());

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 获取医生列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetEmployeeList(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<Employee> oReslut = new PELDEZAService.TReslut<Employee>();

            try
            {
                EmployeeDal oDal = new EmployeeDal();
                // All employees from EmployeeDal.Get go into TList; the request string is not
                // consulted.
                oReslut.TList.AddRange(oDal.Get());

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 修改医生信息列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UpdateEmployeeList(string jsonStr, out string OutJson)
        {
            // Parsed outside the try, so invalid JSON throws to the caller instead of returning a
            // failed Reslut.
            List<Employee> oUptList = oJson.ParseFormByJson<List<Employee>>(jsonStr);
            Reslut oReslut = new Reslut();
            EmployeeDal oDal = new EmployeeDal();

            try
            {
                if (oDal.UpdateEmployeeList(oUptList))
                {
                    oReslut.IsSuccess = true;
                }

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                // A new Reslut is serialized, so the caller sees only default values and no
                // message on failure.
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 插入医生信息列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertEmployee(string jsonStr, out string OutJson)
        {
            // Takes a JSON array of Employee and passes it to EmployeeDal.InsertEmployeeList;
            // interface data is imported by the public method named InsertEmployeeList further
            // down.
            List<Employee> oInsList = oJson.ParseFormByJson<List<Employee>>(jsonStr);
            Reslut oReslut = new Reslut();
            EmployeeDal oDal = new EmployeeDal();

            try
            {
                if (oDal.InsertEmployeeList(oInsList))
                {
                    oReslut.IsSuccess = true;
                }

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 删除医生信息列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void DeleteEmployeeList(string jsonStr, out string OutJson)
        {
            List<Employee> oDelList = oJson.ParseFormByJson<List<Employee>>(jsonStr);
            Reslut oReslut = new Reslut();
            EmployeeDal oDal = new EmployeeDal();

            try
            {
                // IsSuccess depends only on DeleteEmployeeList returning true; a false result is
                // serialized with the Reslut defaults.
                if (oDal.DeleteEmployeeList(oDelList))
                {
                    oReslut.IsSuccess = true;
                }

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 用于插入医生接口传过来的数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertEmployeeList(string jsonStr, out string OutJson)
        {
            // Each element is a DoctorInterfaceModel rather than an Employee, so its fields are
            // copied one by one into a new Employee below.
            List<PELDEZAService.DoctorInterfaceModel> oInsList = oJson.ParseFormByJson<List<PELDEZAService.DoctorInterfaceModel>>(jsonStr);
            Reslut oReslut = new Reslut();
            EmployeeDal oDal = new EmployeeDal();

            try
            {

                foreach (var item in oInsList)
                {
                    // A pair counts as existing when the lookup by doctor ID and department ID
                    // returns a non-null Employee with a non-empty DoctorID. A doctor listed under
                    // two new departments therefore gets two rows, while a repeated pair is
                    // skipped.
                    Employee oEmployee = oDal.GetByDoctorId_DepId(item.DoctorID, item.DepartmentID);
                    if (oEmployee == null || string.IsNullOrEmpty(oEmployee.DoctorID))
                    {
                        // DoctorIntroduction is filled from DoctorCompany, and every inserted row
                        // gets IsVisit set to 3.
                        oDal.InsertEmployeee(new Employee
                        {
                            DoctorID = item.DoctorID,
                            DepartmentID = item.DepartmentID,
                            DoctorName = item.DoctorName,
                            DoctorSex = item.DoctorSex,
                            DepartmentName = item.DepartmentName,
                            DoctorTitle = item.DoctorTitle,
                            DoctorIntroduction = item.DoctorCompany,
                            EmployeeType = item.EmployeeType,
                            IsVisit = 3
                        });
                    }
                }

              
                    // Set after the loop whatever the number of inserts, including zero when every
                    // pair already exists. An exception midway skips this, and rows inserted
                    // before it are not removed by this method.
                    oReslut.IsSuccess = true;
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }


        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UploadPictures(string jsonStr, out string OutJson)
        {
            // Parsing and Base64 decoding run before the try, so invalid JSON or Base64 throws to
            // the caller.
            Picture _Form = oJson.ParseFormByJson<Picture>(jsonStr);
            byte[] file = Convert.FromBase64String(_Form.base64str);
            // The file name is the doctor ID plus .png, so a new upload for the same ID replaces
            // the earlier picture.
            string name = _Form.doctorId + ".png";
            try
            {
                // The bytes are decoded as an image first, so non-image data throws here and
                // nothing is written.
                using (Image iamge = System.Drawing.Image.FromStream(new MemoryStream(file)))
                {
                    //服务器保存的路径
                    string pathDescription = "/opt/resources/doctor";
                    // MapPath resolves the virtual path against the running web application and
                    // needs a current HTTP request.
                    string pathDescriptionUBigFile = System.Web.HttpContext.Current.Request.MapPath(pathDescription); //保存图片关联地址
                    // Throws ArgumentException if the doctor ID would carry the path outside the
                    // folder, for example one containing ..\; the catch logs it and nothing is
                    // saved.
                    string Destination = CombineInFolder(pathDescriptionUBigFile, name);
                    //删除已经存在的文件
                    deleteOneFile(Destination);
                    //保存
                    iamge.Save(Destination, System.Drawing.Imaging.ImageFormat.Png);
                    //释放资源
                    iamge.Dispose();
                }
            }
            catch (Exception e)
            {
                // Every failure ends here and is only logged; the reply is the same empty Reslut
                // whether or not the picture was saved.
                Log.Error(e.ToString());
            }
            OutJson = oJson.GetJSON(new Reslut());
        }

        /// <summary>
        /// 查询图片
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDoctorPictures(string jsonStr, out string OutJson)
        {
            try
            {
                string pathDescription = "/opt/resources/doctor";
                string pathDescriptionUBigFile = System.Web.HttpContext.Current.Request.MapPath(pathDescription); //保存图片关联地址
                // Here jsonStr is the bare doctor ID, not JSON, and names the file that
                // UploadPictures wrote.
                string fullpath = CombineInFolder(pathDescriptionUBigFile, jsonStr + ".png");

                // A missing file throws here, and the catch turns that into an empty Picture.
                FileStream fs = new FileStream(fullpath, FileMode.Open);
                System.Drawing.Image image = System.Drawing.Image.FromStream(fs);
                // Conversion must happen before fs is closed, because an Image created by
                // FromStream keeps reading from that stream.
                string str = ConvertImageToBase64(image);
                Picture newPicture = new Picture();
                newPicture.base64str = str; newPicture.doctorId = jsonStr;
                fs.Close();
                fs.Dispose();
                OutJson = oJson.GetJSON(newPicture);
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                // On any failure the caller receives a Picture with no data, which is the only
                // sign of the error.
                OutJson = oJson.GetJSON(new Picture());
            }
        }

        /// <summary>
        /// 拼接图片文件路径，且路径必须位于图片文件夹之内
        /// </summary>
        private static string CombineInFolder(string folder, string fileName)
        {
            // Example with folder C:\site\opt\resources\doctor: 123.png resolves to
            // C:\site\opt\resources\doctor\123.png, which starts with the prefix and is returned.
            // ..\x.png resolves to C:\site\opt\resources\x.png and throws.
            string baseFull = Path.GetFullPath(folder);
            // The trailing separator keeps a sibling folder such as doctor2 from passing the
            // prefix test.
            string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(baseFull, fileName));
            // Case is ignored, so a difference in letter case alone does not fail the check.
            if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file name: " + fileName);
            }
            return full;
        }

        /// <summary>
        /// 图片转换成base64
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public string ConvertImageToBase64(System.Drawing.Image file)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Saving in RawFormat keeps the format the image was loaded in, which is PNG for
                // files written by UploadPictures.
                file.Save(stream, file.RawFormat);
                byte[] arr = stream.ToArray();
                return Convert.ToBase64String(arr);
            }
        }

        /// <summary>
        /// 删除文件或文件夹
        /// </summary>
        /// <param name="fileFullPath">文件或文件夹路径</param>
        /// <returns>返回删除结果，成功或失败</returns>
        public static string deleteOneFile(string fileFullPath)
        {

            // A missing path returns a message instead of throwing; UploadPictures does not read
            // the returned text.
            if (Directory.Exists(fileFullPath) || File.Exists(fileFullPath))
            {
                FileAttributes attr = File.GetAttributes(fileFullPath);
                if (attr == FileAttributes.Directory)
                {
                    Directory.Delete(fileFullPath, true);
                }
                else
                {
                    File.Delete(fileFullPath);
                }
                File.Delete(fileFullPath);
                return "删除成功:" + fileFullPath;
            }
            else
                return "无该文件或文件夹:" + fileFullPath;
        }

        /// <summary>
        /// 按人员ID删除人员（各科室的记录）及其护士科室权限（入参为人员ID本身）
        /// </summary>
        public void DeleteEmployeeByDoctorID(string jsonStr, out string OutJson)
        {
            // The ID is bound as the @DoctorID parameter, not concatenated. MNurse rows with that
            // NurseID are removed first, then every Employee row with that DoctorID, across all
            // departments.
            OutJson = OperationRecord.Execute("删除人员", "DELETE FROM MNurse WHERE NurseID = @DoctorID; DELETE FROM Employee WHERE DoctorID = @DoctorID", new { DoctorID = jsonStr });
        }

        /// <summary>
        /// 人员维护的操作日志
        /// </summary>
        public void RecordEmployeeLog(string jsonStr, out string OutJson)
        {
            // Forwards the string unchanged to OperationRecord.Log under the label 记录 and returns
            // its result.
            OutJson = OperationRecord.Log("记录", jsonStr);
        }
    }
    #endregion

}
