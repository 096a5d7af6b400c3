/*
 * Persists one CallQueue object by passing it to DB.Insert and returning its bool result; no SQL
 * is written here.
 */
using Dapper;
using System;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class CallQueueDAL
    {
        #region 插入保存队列
        /// <summary>
        /// 插入保存队列
        /// </summary>
        /// <returns></returns>
        public bool InsertCallQueue(CallQueue saveCallQueue)
        {
            try
            {
                return DB.Insert("sql", saveCallQueue);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
