/*
 * Manages doctor and nurse records and their photos for the web layer, on top of EmployeeDal. The
 * public methods other than Base64ToImage return a ResponseModel whose First flag reports the
 * outcome and whose Second carries a message or data, and they turn caught exceptions into that
 * message. Photos are files named DoctorID.png in a folder, and the paths used for writing and
 * deleting them are built by GetDoctorImagePath. batchAddPerson imports a spreadsheet, addPerson
 * and modifyPerson write one record and then its photo, deletePerson removes records and then any
 * photo that no remaining record uses, and getPhoto reads a file back as a data URI.
 */
using RendaDex.Media.Model.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL.WebBLL
{
    public class EmployeeBLL
    {
        /// <summary>
        /// Shared DAL instance that every method uses for duplicate checks, inserts, updates,
        /// lookups and deletes.
        /// </summary>
        EmployeeDal OEmDal = new EmployeeDal();
        /// <summary>
        /// Imports employees from the sheet named "Sheet1" of an .xlsx file: the first row supplies
        /// column names, each later row becomes a record, and rows whose duplicate check finds a
        /// match are skipped. An insert failure stops the import at that row.
        /// </summary>
        public ResponseModel batchAddPerson(string FilePath)
        {
            ResponseModel result = new ResponseModel();
            string message = string.Empty;
            try
            {
               
                // Set when the header width is not 13; that layout is read with an extra leading
                // column holding DoctorID, and the workbook's embedded pictures are saved as
                // photos.
                bool isChart = false;
                // Every imported record gets this fixed Sex value, because no column is read for
                // it.
                int Sex = 3;
                DataTable dt = new DataTable();
                NPOI.XSSF.UserModel.XSSFWorkbook workbook = null;
                // FileShare.ReadWrite lets the workbook be opened even while another process holds
                // the file open for writing.
                using (FileStream FS = File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(FS);
                    FS.Close();
                }
                // GetSheet returns null when no sheet has this name, and the GetRow call that
                // follows then throws, which the outer catch returns as the failure message.
                NPOI.SS.UserModel.ISheet sheet = workbook.GetSheet("Sheet1");
                NPOI.SS.UserModel.IRow cell = sheet.GetRow(0);
                // LastCellNum is one past the last cell index, so a header with 13 cells gives 13
                // here.
                int cellcount = cell.LastCellNum;
                int rowcount = sheet.LastRowNum;
                if(cellcount != 13)
                {
                    isChart = true;
                }
                // Header cell text becomes the DataTable column names, which assumes every header
                // cell holds a string.
                for (int j = cell.FirstCellNum; j < cellcount; j++)
                {
                    DataColumn column = new DataColumn(cell.GetCell(j).StringCellValue);
                    dt.Columns.Add(column);
                }
                // Data starts on the row after the first, and LastRowNum is the index of the last
                // row, hence the <= comparison.
                for (int i = (sheet.FirstRowNum + 1); i <= rowcount; i++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.GetRow(i);
                    DataRow dataRow = dt.NewRow();
                    // A missing sheet row still adds an all-empty DataRow, so row positions in the
                    // table keep matching the sheet.
                    if (row != null)
                    {
                        // Cells are copied by index up to the header width; cells absent from the
                        // sheet stay DBNull, whose ToString is an empty string.
                        for (int j2 = row.FirstCellNum; j2 < cellcount; j2++)
                        {
                            if (row.GetCell(j2) != null)
                            {
                                dataRow[j2] = row.GetCell(j2);
                            }
                        }
                    }
                    dt.Rows.Add(dataRow);
                }
                if (isChart)
                {
                    for (int b = 0; b < dt.Rows.Count; b++)
                    {
                        // Column 0 holds DoctorID in this layout. Any row where it is empty aborts
                        // the whole import before any picture is saved or any record inserted; the
                        // message asks the user to check that each row's doctor has a photo.
                        if (dt.Rows[b][0].ToString() == "")
                        {
                            message = "请检查模板中每行的医生是否有头像";
                            result.First = false;
                            result.Second = message;
                            result.Success = false;
                            return result;
                        }
                    }
                    // Photos go under opt\resources\doctor beneath the physical folder that
                    // MapPath("") maps for the current request.
                    string savePath = System.Web.HttpContext.Current.Server.MapPath("") + "\\opt\\resources\\doctor";
                    if (!Directory.Exists(savePath))
                        Directory.CreateDirectory(savePath);
                    System.Collections.IList pictures = workbook.GetAllPictures();
                    int count = 0;
                    // Pictures are matched to rows by order: the nth embedded picture belongs to
                    // DataTable row n, and count advances for every picture whether or not it is
                    // saved.
                    foreach (NPOI.XSSF.UserModel.XSSFPictureData pictureData in pictures)
                    {
                        string str = string.Empty;
                        System.Drawing.Image img = System.Drawing.Image.FromStream(new MemoryStream(pictureData.Data));
                        string doctorId = dt.Rows[count][1].ToString();
                        string depId = dt.Rows[count][4].ToString();
                        List<Employee> repeatInfo = new List<Employee>();
                        // The picture is written to a file named after the column 1 value only
                        // when no existing record matches this row's column 1 and column 4 values;
                        // otherwise it is skipped.
                        repeatInfo = OEmDal.GetByDoctorIdorDepId(doctorId, depId, 0);
                        if (repeatInfo.Count == 0)
                        {
                            str = GetDoctorImagePath(savePath, doctorId);
                            img.Save(str);
                        }
                        count++;
                    }
                }
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    string DoctorID;
                    string Name;
                    string Phone;
                    string HeadUrl;
                    string DepartmentID;
                    string DepartmentName;
                    string Position;
                    string HospitalId;
                    string Type;
                    string Remark;
                    string Worked;
                    string Skilled;
                    string Orders;
                    string Sort;
                    // The two layouts differ only by the leading DoctorID column, so every index
                    // in the else branch is one lower.
                    if (isChart)
                    {
                        DoctorID = dt.Rows[k][0].ToString();
                        Name = dt.Rows[k][1].ToString();
                        Phone = dt.Rows[k][2].ToString();
                        HeadUrl = dt.Rows[k][3].ToString();
                        DepartmentID = dt.Rows[k][4].ToString();
                        DepartmentName = dt.Rows[k][5].ToString();
                        Position = dt.Rows[k][6].ToString();
                        HospitalId = dt.Rows[k][7].ToString();
                        Remark = dt.Rows[k][8].ToString();

                        // The type text "医生" (doctor) maps to code "01" and "护士" (nurse) maps to
                        // "02"; any other value, including empty, is stored as written after
                        // trimming.
                        Type = dt.Rows[k][9].ToString().Trim();
                        if (Type == "医生" && Type != "")
                        {
                            Type = "01";
                        }
                        if (Type == "护士" && Type != "")
                        {
                            Type = "02";
                        }
                        Worked = dt.Rows[k][10].ToString();
                        Skilled = dt.Rows[k][11].ToString();
                        Orders = dt.Rows[k][12].ToString();
                        Sort = dt.Rows[k][13].ToString();
                    }
                    else
                    {
                        Name = dt.Rows[k][0].ToString();
                        Phone = dt.Rows[k][1].ToString();
                        HeadUrl = dt.Rows[k][2].ToString();
                        DepartmentID = dt.Rows[k][3].ToString();
                        DepartmentName = dt.Rows[k][4].ToString();
                        Position = dt.Rows[k][5].ToString();
                        HospitalId = dt.Rows[k][6].ToString();
                        Remark = dt.Rows[k][7].ToString();

                        Type = dt.Rows[k][8].ToString().Trim();
                        if (Type == "医生" && Type != "")
                        {
                            Type = "01";
                        }
                        if (Type == "护士" && Type != "")
                        {
                            Type = "02";
                        }
                        Worked = dt.Rows[k][9].ToString();
                        Skilled = dt.Rows[k][10].ToString();
                        Orders = dt.Rows[k][11].ToString();
                        Sort = dt.Rows[k][12].ToString();
                    }
                    List<Employee> repeatInfo = new List<Employee>();
                    // Duplicate check on the row's Name and DepartmentID; when a match exists, the
                    // row is skipped and the import moves on to the next row.
                    repeatInfo = OEmDal.GetByDoctorIdorDepId(Name, DepartmentID,0);
                    if (repeatInfo.Count == 0)
                    {
                        try
                        {
                            // Any insert exception returns failure at once; this method does not
                            // undo rows inserted earlier in the loop.
                            OEmDal.InsertDoctorInfo(Name, Phone, HeadUrl, DepartmentID, DepartmentName, Position, HospitalId, Remark, Type, Worked, Sex, Skilled, Orders, Sort);
                        }
                        catch (Exception)
                        {
                            message = "导入失败！";
                            result.First = false;
                            result.Second = message;
                            result.Success = false;
                            return result;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                // Reached only after every row has been either inserted or skipped as a duplicate.
                message = "导入成功！";
                result.First = true;
                result.Second = message;
                result.Success = true;
                return result;
            }
            catch (Exception e)
            {
                message = e.Message;
                result.First = false;
                result.Second = message;
                result.Success = false;
                return result;
            }
        }
        /// <summary>
        /// Builds folder\doctorId.png as an absolute path and throws ArgumentException when the
        /// result falls outside folder. Example: folder C:\site\opt\resources\doctor with doctorId
        /// D01 gives C:\site\opt\resources\doctor\D01.png. With doctorId ..\x the path resolves to
        /// C:\site\opt\resources\x.png, which does not start with the base folder and is rejected.
        /// </summary>
        private static string GetDoctorImagePath(string folder, string doctorId)
        {
            // The trailing separator makes the prefix test compare whole folder names, so a
            // sibling folder such as doctor2 cannot pass as doctor.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, doctorId + ".png"));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("医生编号无效：" + doctorId);
            return fullPath;
        }
        ///<summary>
        /// 将Base64字符转换成图片保存
        /// </summary>
        /// <param name="imgBase64">完整的Base64字符</param>
        /// <param name="imgPath">路径</param>
        public void Base64ToImage(string imgBase64, string imgPath)
        {
            // Expects bare Base64 text without a data URI header, which callers strip first.
            // FileMode.Create overwrites an existing file. Any failure is rethrown wrapped with
            // the message "image upload error", and the finally block closes whichever streams
            // were opened.
            MemoryStream memoryStream = null;
            FileStream fileStream = null;
            try
            {
                //将Base64字符转换成字节数组
                byte[] bt = Convert.FromBase64String(imgBase64);
                //内存流，传入字节数组
                memoryStream = new MemoryStream(bt);
                fileStream = new FileStream(imgPath, FileMode.Create);
                //写入流
                memoryStream.WriteTo(fileStream);
            }
            catch (Exception ex)
            {
                throw new Exception("图片上传异常:", ex);
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }
        /// <summary>
        /// Ids are record IDs held as strings and parsed with Convert.ToInt32. A non-numeric ID, or
        /// one for which the lookup returns no row, throws, and the catch returns that exception's
        /// message as the failure.
        /// </summary>
        public ResponseModel deletePerson(List<string> Ids)
        {
            ResponseModel result = new ResponseModel();
            string message = string.Empty;
            try
            {
                // DoctorIDs are gathered before the delete because the records that link IDs to
                // DoctorIDs are gone afterwards; repeated DoctorIDs are dropped because several
                // records can share one.
                List<string> doctorids = new List<string>();
                for (int i = 0; i < Ids.Count; i++)
                {
                    var doctorid = OEmDal.GetDoctorIdById(Convert.ToInt32(Ids[i]));
                    if (!doctorids.Contains(doctorid[0].DoctorID))
                        doctorids.Add(doctorid[0].DoctorID);
                }
                if (OEmDal.DeletePerson(Ids))
                {
                    // A photo is keyed by DoctorID and can belong to several records, so it is
                    // deleted only when GetDoctorByDoctorId finds no record left with that
                    // DoctorID.
                    for (int j = 0; j < doctorids.Count; j++)
                    {
                        string file = GetDoctorImagePath(System.Web.HttpContext.Current.Server.MapPath("") + "\\opt\\resources\\doctor", doctorids[j]);
                        var doctorinfo = OEmDal.GetDoctorByDoctorId(doctorids[j]);
                        if(doctorinfo.Count==0)
                        {
                            if (File.Exists(file))
                                File.Delete(file);
                        }
                        
                    }
                
                    message = "删除成功！";
                    result.First = true;
                    result.Second = message;
                    result.Success = true;
                    return result;
                }
                else
                {
                    message = "删除失败！";
                    result.First = false;
                    result.Second = message;
                    result.Success = false;
                    return result;
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                result.First = false;
                result.Second = message;
                result.Success = false;
                return result;
            }
        }
        /// <summary>
        /// Checks for an existing record with the same DoctorID and DepartmentID, passing 0 as the
        /// ID, then inserts the record and afterwards writes the photo. A photo failure returns its
        /// exception message, while the record stays inserted.
        /// </summary>
        public ResponseModel addPerson(Employee EmployeeInfo, string imgBase64, string filePath)
        {
            ResponseModel result = new ResponseModel();
            string message = string.Empty;
            try
            {
                List<Employee> repeatInfo = new List<Employee>();
                repeatInfo = OEmDal.GetByDoctorIdorDepId(EmployeeInfo.DoctorID, EmployeeInfo.DepartmentID,0);
                if (repeatInfo.Count == 0)
                {
                    if (OEmDal.InsertEmployeee(EmployeeInfo))
                    {
                        // A null or empty imgBase64 skips the photo step and leaves any existing
                        // file untouched.
                        if (imgBase64 != "" && imgBase64 != null)
                        {
                            string base64 = imgBase64;
                            // Strips a data URI header: "data:image/png;base64,AAAA" becomes
                            // "AAAA"; text without a comma is used as it is.
                            int index = imgBase64.IndexOf(",");
                            if (index != -1)
                                base64 = imgBase64.Substring(index + 1);
                            if (!Directory.Exists(filePath))
                                Directory.CreateDirectory(filePath);

                            // A DoctorID that would resolve outside filePath makes
                            // GetDoctorImagePath throw after the insert has already succeeded.
                            Base64ToImage(base64, GetDoctorImagePath(filePath, EmployeeInfo.DoctorID));
                        }

                        message = "添加成功！";
                        result.First = true;
                        result.Second = message;
                        result.Success = true;
                        return result;
                    }
                    else
                    {
                        message = "添加失败！";
                        result.First = false;
                        result.Second = message;
                        result.Success = false;
                        return result;
                    }
                }
                else
                {
                    message = "添加失败，当前医生已存在当前科室！";
                    result.First = false;
                    result.Second = message;
                    result.Success = false;
                    return result;
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                result.First = false;
                result.Second = message;
                result.Success = false;
                return result;
            }
        }
        /// <summary>
        /// Same flow as addPerson, except that it updates the record and passes the record's own ID
        /// to the duplicate check instead of 0. A new photo is written under the DoctorID carried
        /// in EmployeeInfo.
        /// </summary>
        public ResponseModel modifyPerson(Employee EmployeeInfo, string imgBase64, string filePath)
        {
            ResponseModel result = new ResponseModel();
            string message = string.Empty;
            try
            {
                List<Employee> repeatInfo = new List<Employee>();
                // Convert.ToInt32 throws if ID cannot be converted, and the catch below returns
                // that exception's message.
                repeatInfo = OEmDal.GetByDoctorIdorDepId(EmployeeInfo.DoctorID, EmployeeInfo.DepartmentID,Convert.ToInt32(EmployeeInfo.ID));
                if (repeatInfo.Count == 0)
                {
                    if (OEmDal.UpdateEmployeee(EmployeeInfo))
                    {
                        if (imgBase64 != "" && imgBase64 != null)
                        {
                            string base64 = imgBase64;
                            int index = imgBase64.IndexOf(",");
                            if (index != -1)
                                base64 = imgBase64.Substring(index + 1);
                            if (!Directory.Exists(filePath))
                                Directory.CreateDirectory(filePath);
                            Base64ToImage(base64, GetDoctorImagePath(filePath, EmployeeInfo.DoctorID));
                        }
                        message = "修改成功！";
                        result.First = true;
                        result.Second = message;
                        result.Success = true;
                        return result;
                    }
                    else
                    {
                        message = "修改失败！";
                        result.First = false;
                        result.Second = message;
                        result.Success = false;
                        return result;
                    }
                }
                else
                {
                    message = "修改失败，当前医生已存在当前科室！";
                    result.First = false;
                    result.Second = message;
                    result.Success = false;
                    return result;
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                result.First = false;
                result.Second = message;
                result.Success = false;
                return result;
            }
        }
        /// <summary>
        /// Reads the file at filePath as given, without GetDoctorImagePath, and returns it as a PNG
        /// data URI in Second. A missing file gives First false with an empty Second, and Success
        /// is left unset on both paths.
        /// </summary>
        public ResponseModel getPhoto(string filePath)
        {
            ResponseModel result = new ResponseModel();
            string message = string.Empty;
            string base64 = string.Empty;
            try
            {
                if (File.Exists(filePath))
                {
                    base64 = Convert.ToBase64String(File.ReadAllBytes(filePath));
                    result.First = true;
                    // Example: file bytes 0x01 0x02 0x03 give "data:image/png;base64,AQID". The
                    // PNG prefix is added whatever the file actually holds.
                    result.Second = "data:image/png;base64," + base64;
                }
                else
                {
                    message = base64;
                    result.First = false;
                    result.Second = message;
                }
                return result;
            }
            catch (Exception e)
            {
                message = e.Message;
                result.First = false;
                result.Second = message;
                return result;
            }
        }
        
    }
}
