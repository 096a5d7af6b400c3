/*
 * Wraps one FastReport Report that loads a report file, sets its parameters and registers data
 * sets, then either prints without a dialog or opens the designer. Print and Design both run
 * InitReport first and dispose the report in a finally block, so an instance serves only one call.
 * Errors come back as a return code of -1 with the exception text in Msg, not as thrown
 * exceptions.
 */
using System;
using System.Collections.Generic;
using FastReport;
using FastReport.Data;
using System.Data;
using System.IO;
using System.Reflection;

namespace NORTATRO.PELDEZA.RptManager
{
    /// <summary>
    /// 快速打印类
    /// </summary>
    public class FastRpt
    {
        /// <summary>
        /// Created in the constructor and disposed at the end of Print or Design, and never
        /// recreated.
        /// </summary>
        private FastReport.Report report;

        public FastRpt()
        {
            report = new FastReport.Report();
        }

        #region 初始化打印
        /// <summary>
        /// Loading runs before the parameter and data steps, which need a loaded report. An empty
        /// file name skips loading, and a null dictionary or list skips its step.
        /// </summary>
        private void InitReport(String RptFileName,Dictionary<string,string> DicList,List<DataSet> Datasets, bool IsPrint)
        {
           try
            {   
                //1. 加载报表 
                if (RptFileName != "")
                {
                    string fileName = RptFileName;
                    // A name not found relative to the working directory is retried beside the
                    // executing assembly, so "HospitalCheckInReceiptRpt.frx" becomes the
                    // assembly's folder plus that name.
                    if (!System.IO.File.Exists(fileName))
                    {
                        fileName =GetAssemblyPath() + RptFileName;
                    }
                   
                    report.Load(fileName);
                }
                //2. 设置报表的关联参数                             
                if (DicList != null)
                {
                    foreach (var Item in DicList)
                    {                     
                        report.SetParameterValue(Item.Key, Item.Value);
                    }
                }
                //3. 注册数据集
                if (Datasets != null)
                {                 
                    foreach (var Item in Datasets)
                    {
                        report.RegisterData(Item);                        
                        if (!IsPrint)
                        {
                            // When designing, the data source named after each DataSet's first
                            // table is enabled, so every DataSet must hold at least one table.
                            report.GetDataSource(Item.Tables[0].TableName).Enabled = true;                           
                        }                       
                    }
                }               
            }
            catch {
                throw;
            }           
        }        
        #endregion
     
        #region 打印
        public int Print(String RptFileName, Dictionary<string, string> DicList, List<DataSet> Datasets, ref String Msg)
        {             
            try
            {
                InitReport(RptFileName, DicList, Datasets, true);
                report.PrintSettings.ShowDialog = false;//取消打印选项对话框
                report.Print();//打印单据
                
                // 0 signals success, and -1 signals failure with details in Msg.
                return 0;
            }
            catch (Exception ex)
            {                
                Msg = string.Format("FastReport打印异常：{0}{1}", Environment.NewLine, ex.ToString());
                return -1;
            }
            finally
            {
                report.Dispose();
            }
        }

        /// <summary>
        /// 设计模块
        /// </summary>
        public int Design(String RptFileName, Dictionary<string, string> DicList, List<DataSet> Datasets,ref String Msg)
        {         
            try
            {
                InitReport(RptFileName, DicList, Datasets, false);
                report.Design();
                return 0;
            }
            catch (Exception ex)
            {
                Msg = string.Format("FastReport设计异常：{0}{1}", Environment.NewLine, ex.ToString());
                return -1;
            }
            finally
            {
                report.Dispose();
            }
           

        }
        #endregion

        #region 获取插件安装路径
        private string GetAssemblyPath()
        {
            string path = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
            // CodeBase is a URI, so LocalPath turns it into a file path; the trailing separator
            // lets a file name be appended directly.
            return Path.GetDirectoryName(path) + Path.DirectorySeparatorChar;
        }
        #endregion

    }
}
