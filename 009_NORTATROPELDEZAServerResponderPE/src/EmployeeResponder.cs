/*
 * Dispatches HTTP requests by their "action" parameter to handlers that list, add, change and
 * remove employee and department records. Most handlers deserialize request parameters, pass them
 * to EmployeeDal, DepartmentDAL or EmployeeBLL, and write the result back through the inherited
 * ResponseWrite. The doctor-introduction import reads the first sheet of a spreadsheet over OLE DB
 * and issues one update per data row. The batch add first saves an uploaded file under a temp
 * folder and then hands its path to the business layer. AllEmployeeList is an instance field that
 * each listing call overwrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NLog;
using NORTATRO.PELDEZA.Server.DAL;
using System.Data.OleDb;
using System.Data;
using RendaDex.Media.Model.Web;
using System.Web;
using NORTATRO.PELDEZA.Server.BLL.WebBLL;
using RendaDex.Media.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class EmployeeResponder : BaseResponder
    {
        /// <summary>
        /// The data-access and business objects are created once per responder instance and reused
        /// by every handler it dispatches.
        /// </summary>
        EmployeeDal OEmDal=new EmployeeDal();

        DepartmentDAL ODeDal = new DepartmentDAL();
        /// <summary>
        /// Holds the list most recently fetched by GetAllEmployee or getAllPerson, replaced on each
        /// call rather than appended to.
        /// </summary>
        List<Employee> AllEmployeeList=new List<Employee>();
        List<Department> AllDepartmentList = new List<Department>();

        EmployeeBLL employeeBLL = new EmployeeBLL();
        public void EmployeeResponderMethod(HttpRequest request, HttpResponse response)
        {
            try
            {
                // Matching is exact and case-sensitive, so "getAllDepartment" and
                // "GetDepartmentList" are separate keys; a missing or unknown action matches no
                // case and nothing is written.
                switch (request.Params.Get("action"))
                {
                    case "GetAllEmployee":GetAllEmployee(request, response); break;
                    case "GetDepartmentList": GetDepartmentList(request, response); break;
                    // These four handlers return a Boolean that is written here as the response
                    // body, while the other handlers write their own output.
                    case "InsertEmployeeList": ResponseWrite(InsertEmployeeList(request, response)); break;
                    case "UpdateEmployeeList": ResponseWrite(UpdateEmployeeList(request, response)); break;
                    case "DeleteEmployeeList": ResponseWrite(DeleteEmployeeList(request, response)); break;
                    case "ImportDoctorIntroduction": ResponseWrite(ImportDoctorIntroduction(request, response)); break;
                    case "getAllDepartment": getAllDepartment(request, response); break;
                    case "getAllPerson": getAllPerson(request, response); break;
                    case "deletePerson": deletePerson(request, response); break;
                    case "addPerson": addPerson(request, response); break;
                    case "modifyPerson": modifyPerson(request, response); break;
                    case "batchAddPerson": batchAddPerson(request, response); break;
                    case "getPhoto": getPhoto(request, response); break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void GetAllEmployee(HttpRequest request, HttpResponse response)
        {
            AllEmployeeList= OEmDal.Get();

            ResponseWrite(AllEmployeeList);
        }
        public void GetDepartmentList(HttpRequest request, HttpResponse response)
        {
            // Projects each department into a pair of its ID and name, so the client receives only
            // those two fields.
            List<d<String, String>> AllList = ODeDal.Get().Select(x => new d<String, String>(x.DepartmentID,x.DepartmentName)).ToList();
            ResponseWrite(AllList);
        }
        public Boolean InsertEmployeeList(HttpRequest request, HttpResponse response)
        {
            List<Employee> EmployeeList=new List<Employee>();
            // EmployeeList carries a JSON array of employees; the deserialized list replaces the
            // empty one created above.
            EmployeeList=JsonHelper.DeserializeObject<List<Employee>>(request.Params.Get("EmployeeList"));

            return OEmDal.InsertEmployeeList(EmployeeList);
        }
        public Boolean UpdateEmployeeList(HttpRequest request, HttpResponse response)
        {
            List<Employee> EmployeeList=new List<Employee>();
            EmployeeList=JsonHelper.DeserializeObject<List<Employee>>(request.Params.Get("EmployeeList"));

            return OEmDal.UpdateEmployeeList(EmployeeList);
        }
        public Boolean DeleteEmployeeList(HttpRequest request, HttpResponse response)
        {
            List<Employee> EmployeeList=new List<Employee>();
            EmployeeList=JsonHelper.DeserializeObject<List<Employee>>(request.Params.Get("EmployeeList"));

            return OEmDal.DeleteEmployeeList(EmployeeList);
        }
        public Boolean ImportDoctorIntroduction(HttpRequest request, HttpResponse response)
        {
            DataTable dt = new DataTable();
            List<Employee> EmployeeList=new List<Employee>();
            String DoctorName = null;
            String DoctorIntroduction = null;
            String Recommend = null;
            String FilePath2 = null;
            FilePath2=request.Params.Get("FileName");
            try
            {
                // HDR=NO keeps the sheet's first row as ordinary data instead of column names, and
                // IMEX=1 reads mixed-type columns as text; the path is taken directly from the
                // FileName parameter, so it must name a file readable from the server.
                string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + FilePath2 + ";" + "Extended Properties='Excel 8.0;" + "HDR=NO;" + "IMEX=1';"; //此连接可以操作.xls与.xlsx文件 (支持Excel2003 和 Excel2007 的连接字符串) 
                using (OleDbConnection conn = new OleDbConnection(strConn))
                {
                    conn.Open();
                    //得到第一个表名
                    DataTable schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                    // Column 2 of the schema table is TABLE_NAME, so this selects every row of the
                    // first listed sheet; if there is no sheet, Rows[0] throws and the catch
                    // returns false.
                    string strSql = string.Format("SELECT * FROM [{0}]", schemaTable.Rows[0][2].ToString());
                    OleDbDataAdapter myCommand = new OleDbDataAdapter(strSql, strConn);
                    DataSet myDataSet = new DataSet();
                    myCommand.Fill(myDataSet);//填充数据
                    dt = myDataSet.Tables[0];
                }

                // Starts at index 1 because HDR=NO leaves the header row at index 0; a sheet with
                // 5 rows therefore makes 4 update calls, reading columns 2, 3 and 4 of each.
                for (int ds = 1; ds < dt.Rows.Count; ds++)
                {         
                    DoctorName = dt.Rows[ds][2].ToString();
                    DoctorIntroduction = dt.Rows[ds][3].ToString();
                    Recommend = dt.Rows[ds][4].ToString();
                    // Arguments go introduction first and name second, following the DAL method's
                    // parameter order rather than the sheet's column order.
                    OEmDal.UpdateDoctorIntroduction(DoctorIntroduction, DoctorName, Recommend);
                }

                return true;
            }
            catch (Exception)
            {
                // Any failure, whether opening the file, finding a sheet or updating a row, yields
                // false; rows already updated before the failure are not rolled back here.
                return false;
            }
        }
        /// <summary>
        /// Produces the same ID-name pairs as GetDepartmentList under a different action name.
        /// </summary>
        public void getAllDepartment(HttpRequest request, HttpResponse response)
        {
            List<d<String, String>> AllList = ODeDal.Get().Select(x => new d<String, String>(x.DepartmentID, x.DepartmentName)).ToList();
            ResponseWrite(AllList);
        }
        public void getAllPerson(HttpRequest request, HttpResponse response)
        {
            string departmentId = request.Params.Get("departmentId");
            string name = request.Params.Get("personName");
            // Either filter is null when the client omits it; how a null filter is handled is left
            // to GetByDepIdorDoctorName.
            AllEmployeeList = OEmDal.GetByDepIdorDoctorName(departmentId,name);

            ResponseWrite(AllEmployeeList);
        }
        public void deletePerson(HttpRequest request, HttpResponse response)
        {
            ResponseModel rp = new ResponseModel();
            // ids must be a JSON array of strings; the business layer's ResponseModel is written
            // with false as the second ResponseWrite argument, like the other person handlers.
            List<string> ids = JsonHelper.DeserializeObject<List<string>>(request.Params["ids"]);
            rp = employeeBLL.deletePerson(ids);
            ResponseWrite(rp, false);
        }

        public void addPerson(HttpRequest request, HttpResponse response)
        {
            ResponseModel rp = new ResponseModel();
                // The data parameter is parsed twice, first as a JObject only to pull photostr and
                // then into an Employee; if photostr is absent, the indexer yields null and
                // ToString throws.
                var jsonText = JsonConvert.DeserializeObject<JObject>(request.Params.Get("data"));
                var photostr = jsonText["photostr"].ToString();
                Employee employee = new Employee();
                employee = JsonHelper.DeserializeObject<Employee>(request.Params.Get("data"));
                // Photos are kept in opt\resources\doctor under the application base directory,
                // the same folder getPhoto reads from.
                string strPicPath = AppDomain.CurrentDomain.BaseDirectory + "opt\\resources\\doctor";
                rp = employeeBLL.addPerson(employee, photostr, strPicPath);

            ResponseWrite(rp, false);

        }

        public void getPhoto(HttpRequest request, HttpResponse response)
        {
            ResponseModel rp = new ResponseModel();

            var photostr = request.Params.Get("photostr");
            // GetFileName strips any directory part of photostr, so only a bare name plus ".png"
            // is looked up in the doctor folder; for example "a/b/x" resolves to
            // "...\doctor\x.png".
            string photopath = AppDomain.CurrentDomain.BaseDirectory + "opt\\resources\\doctor\\" + System.IO.Path.GetFileName(photostr) + ".png";
            rp = employeeBLL.getPhoto(photopath);

            ResponseWrite(rp, false);
        }

        public void modifyPerson(HttpRequest request, HttpResponse response)
        {
            ResponseModel rp = new ResponseModel();
                // Parses the data exactly as addPerson does, then asks the business layer to
                // modify the person instead of adding one.
                var jsonText = JsonConvert.DeserializeObject<JObject>(request.Params.Get("data"));
                var photostr = jsonText["photostr"].ToString();
                Employee employee = new Employee();
                employee = JsonHelper.DeserializeObject<Employee>(request.Params.Get("data"));
                string strPicPath = AppDomain.CurrentDomain.BaseDirectory + "opt\\resources\\doctor";
                rp = employeeBLL.modifyPerson(employee, photostr, strPicPath);

            ResponseWrite(rp, false);

        }

        public void batchAddPerson(HttpRequest request, HttpResponse response)
        {
            ResponseModel rp = new ResponseModel();
            try
            {
                // Only the first uploaded file is used; a request with no file makes Files[0]
                // throw.
                var fileName = System.IO.Path.GetFileName(request.Files[0].FileName);
                int contentLength = request.Files[0].ContentLength;
                var buffer = new byte[contentLength];
                request.Files[0].InputStream.Read(buffer, 0, contentLength);

                string strPath = AppDomain.CurrentDomain.BaseDirectory + "opt\\temp";
                if (!System.IO.Directory.Exists(strPath))
                {
                    System.IO.Directory.CreateDirectory(strPath);
                }
                // Prefixing the 14-digit local time to the second keeps same-named uploads apart,
                // unless two arrive within the same second.
                string path = AppDomain.CurrentDomain.BaseDirectory + "opt\\temp\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + fileName;
                var fs = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate);
                fs.Write(buffer, 0, buffer.Length);
                fs.Flush();
                fs.Close();
                fs.Dispose();

                // The business layer receives the saved path rather than the bytes, so the file
                // has to be written and closed before this call.
                rp = employeeBLL.batchAddPerson(path);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            ResponseWrite(rp, false);

        }

    }
}
