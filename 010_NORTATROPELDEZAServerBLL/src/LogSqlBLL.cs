/*
 * Writes log entries tagged Info, Error or Debug to the database, each level offering a
 * composite-format overload and a plain-string overload. Every method finds its caller from the
 * stack and fills a LogInfo with a new GUID, a local timestamp, the message, the caller's method
 * name and the caller's type. It inserts the entry through LogInfoDAL on a separate thread wrapped
 * in Log.Guarded. The calling thread then sleeps 50 ms before returning.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class LogSqlBLL
    {
        /// <summary>
        /// The message goes through string.Format, so literal braces must be doubled and a mismatch
        /// with args throws FormatException in the caller before any thread starts. A call with no
        /// extra arguments binds to the single-string overload instead.
        /// </summary>
        public static void LogInfoSql([Localizable(false)] string InfoMsg, params object[] args)
        {
            // Frame 1 is the method that called LogInfoSql; its name and declaring type become
            // CallerMemberName and CallerFilePath, so the latter holds a type name rather than a
            // file path.
            StackFrame frame = new StackFrame(1);
            MethodBase method = frame.GetMethod();
            // CreateTime is local time turned to text by the current culture, so its format
            // follows the server's culture settings.
            LogInfo logInfo = new LogInfo
            {
                ID = Guid.NewGuid().ToString(),
                CreateTime = DateTime.Now.ToString(),
                Message = string.Format(InfoMsg, args),
                CallerMemberName = method.Name,
                CallerFilePath = method.ReflectedType.FullName,
                Type = "Info"
            };
            var logDAL = new LogInfoDAL();
            // The insert runs on a new foreground thread, so the caller does not wait for the
            // database write; a failure there is logged on that thread.
            var thread = new Thread(() =>
            {
                Log.Guarded(() => logDAL.InsertLogInfo(logInfo));
            });
            thread.Start();
            // The caller is held for 50 ms after starting the insert thread, whether the insert
            // has already finished or is still running.
            Thread.Sleep(50);
        }

        /// <summary>
        /// Stores InfoMsg verbatim with no formatting, so braces need no escaping.
        /// </summary>
        public static void LogInfoSql(string InfoMsg)
        {
            StackFrame frame = new StackFrame(1);
            MethodBase method = frame.GetMethod();
            LogInfo logInfo = new LogInfo
            {
                ID = Guid.NewGuid().ToString(),
                CreateTime = DateTime.Now.ToString(),
                Message = InfoMsg,
                CallerMemberName = method.Name,
                CallerFilePath = method.ReflectedType.FullName,
                Type = "Info"
            };
            var logDAL = new LogInfoDAL();
            var thread = new Thread(() =>
            {
                Log.Guarded(() => logDAL.InsertLogInfo(logInfo));
            });
            thread.Start();
            Thread.Sleep(50);
        }

        /// <summary>
        /// Same steps as the formatted LogInfoSql, but the entry is typed Error.
        /// </summary>
        public static void LogErrorSql([Localizable(false)] string ErrorMsg, params object[] args)
        {
            StackFrame frame = new StackFrame(1);
            MethodBase method = frame.GetMethod();
            LogInfo logInfo = new LogInfo
            {
                ID = Guid.NewGuid().ToString(),
                CreateTime = DateTime.Now.ToString(),
                Message = string.Format(ErrorMsg, args),
                CallerMemberName = method.Name,
                CallerFilePath = method.ReflectedType.FullName,
                Type = "Error"
            };
            var logDAL = new LogInfoDAL();
            var thread = new Thread(() =>
            {
                Log.Guarded(() => logDAL.InsertLogInfo(logInfo));
            });
            thread.Start();
            Thread.Sleep(50);
        }

        /// <summary>
        /// Plain-text Error entry; the message is stored exactly as given.
        /// </summary>
        public static void LogErrorSql(string ErrorMsg)
        {
            StackFrame frame = new StackFrame(1);
            MethodBase method = frame.GetMethod();
            LogInfo logInfo = new LogInfo
            {
                ID = Guid.NewGuid().ToString(),
                CreateTime = DateTime.Now.ToString(),
                Message = ErrorMsg,
                CallerMemberName = method.Name,
                CallerFilePath = method.ReflectedType.FullName,
                Type = "Error"
            };
            var logDAL = new LogInfoDAL();
            var thread = new Thread(() =>
            {
                Log.Guarded(() => logDAL.InsertLogInfo(logInfo));
            });
            thread.Start();
            Thread.Sleep(50);
        }

        /// <summary>
        /// Formatted Debug entry; identical steps apart from the Type value.
        /// </summary>
        public static void LogDebugSql([Localizable(false)] string DebugMsg, params object[] args)
        {
            StackFrame frame = new StackFrame(1);
            MethodBase method = frame.GetMethod();
            LogInfo logInfo = new LogInfo
            {
                ID = Guid.NewGuid().ToString(),
                CreateTime = DateTime.Now.ToString(),
                Message = string.Format(DebugMsg, args),
                CallerMemberName = method.Name,
                CallerFilePath = method.ReflectedType.FullName,
                Type = "Debug"
            };
            var logDAL = new LogInfoDAL();
            var thread = new Thread(() =>
            {
                Log.Guarded(() => logDAL.InsertLogInfo(logInfo));
            });
            thread.Start();
            Thread.Sleep(50);
        }

        /// <summary>
        /// Plain-text Debug entry, the last of the six variants.
        /// </summary>
        public static void LogDebugSql(string DebugMsg)
        {
            StackFrame frame = new StackFrame(1);
            MethodBase method = frame.GetMethod();
            LogInfo logInfo = new LogInfo
            {
                ID = Guid.NewGuid().ToString(),
                CreateTime = DateTime.Now.ToString(),
                Message = DebugMsg,
                CallerMemberName = method.Name,
                CallerFilePath = method.ReflectedType.FullName,
                Type = "Debug"
            };
            var logDAL = new LogInfoDAL();
            var thread = new Thread(() =>
            {
                Log.Guarded(() => logDAL.InsertLogInfo(logInfo));
            });
            thread.Start();
            Thread.Sleep(50);
        }

    }



}
