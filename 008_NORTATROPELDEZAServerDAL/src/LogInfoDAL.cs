/*
 * Writes log entries into one SQL Server table per calendar month and creates those tables on
 * demand. Each insert first makes sure a template table dbo.LogInfo_base exists. It then copies
 * that table's columns into dbo.LogInfo_ plus the current year and month if that monthly table is
 * absent, and only then inserts the row. Every call therefore runs two existence-check scripts
 * before its INSERT.
 */
using Dapper;
using System;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class LogInfoDAL
    {
        /// <summary>
        /// 插入日志信息
        /// </summary>
        /// <param name="logInfo"></param>
        /// <returns></returns>
        public bool InsertLogInfo(LogInfo logInfo)
        {
            try
            {
                CreateLogInfo();

                string sqlcommad_Insert = string.Empty;
                // The "yyyyMM" suffix is a four-digit year followed by a two-digit month, so all
                // entries written in the same month share one table, the same name CreateLogInfo
                // has just ensured.
                string table = " dbo.LogInfo_" + DateTime.Now.ToString("yyyyMM");

                sqlcommad_Insert = $@"INSERT INTO {table} (id, Type, CallerFilePath, CallerMemberName, Message, CreateTime)
VALUES(@id, @Type, @CallerFilePath , @CallerMemberName, @Message, @CreateTime)";
                var p = new DynamicParameters();
                p.Add("@id", logInfo.ID);
                p.Add("@Type", logInfo.Type);
                p.Add("@CallerFilePath", logInfo.CallerFilePath);
                p.Add("@CallerMemberName", logInfo.CallerMemberName);
                p.Add("@Message", logInfo.Message);
                p.Add("@CreateTime", logInfo.CreateTime);

                // Returns true whenever DB.ExecuteSql returns zero or more.
                return DB.ExecuteSql("sql", sqlcommad_Insert, p) >= 0;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Calls CreateLogInfoBase first because its SELECT INTO reads from LogInfo_base, which
        /// must already exist.
        /// </summary>
        public void CreateLogInfo()
        {
            try
            {
                CreateLogInfoBase();
                string tableName = "dbo.LogInfo_" + DateTime.Now.ToString("yyyyMM");
                // WHERE 1<>1 matches no rows, so SELECT INTO copies only the column definitions;
                // it does not copy the PK_LogInfo_base primary key, so the monthly tables do not
                // themselves reject duplicate ids.
                string scrip = $@"IF OBJECT_ID ('{tableName}') IS NULL
                                begin
	                                SELECT * INTO {tableName} FROM LogInfo_base where 1<>1
                                end";
                DB.ExecuteSql("sql", scrip, null);
            }
            catch (Exception)
            {

                throw;
            }

        }

        public void CreateLogInfoBase()
        {
            try
            {
                // Here this template table only supplies the column layout for each monthly table;
                // id is its sole NOT NULL column.
                string logTableScrip = $@"
IF OBJECT_ID ('dbo.LogInfo_base') IS NULL
BEGIN
	CREATE TABLE dbo.LogInfo_base
		(
	id               NVARCHAR (100) NOT NULL,
    Type             NVARCHAR (50),
	CallerFilePath   NVARCHAR (500),
	CallerMemberName NVARCHAR (500),
	Message          NVARCHAR (max),
	CreateTime       DATETIME,
		CONSTRAINT PK_LogInfo_base PRIMARY KEY (id)
		)
END
";
                DB.ExecuteSql("sql", logTableScrip, null);
            }
            catch (Exception)
            {

                throw;
            }
        }

    }

}
