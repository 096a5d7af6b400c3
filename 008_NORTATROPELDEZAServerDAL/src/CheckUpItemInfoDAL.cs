/*
 * Reads check-up item data: the items tied to one patient's queue entry in a department, and the
 * CheckUpItem rows of a department, either all of them or one item.
 */
using Dapper;
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.CheckUpSelf;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class CheckUpItemInfoDAL
    {
        public List<ItemInfo> GetItemInfo(string PatiInfoID,string DepartmentID)
        {
            try
            {
                // Because the WHERE tests Queue columns, PatiAndItem rows with no matching Queue
                // row drop out, and a patient with two Queue rows in one department gets each item
                // twice; an item with no CheckUpItem match still appears, with null name, meal
                // flag and address.
                string sql = @"SELECT c.ItemName as ItmeName,c.IsBeforeMeal as IsBeforeMeal,c.Address as Address
                                FROM PatiAndItem p 
                                LEFT JOIN CheckUpItem c ON p.ItemID = c.ItemID AND p.DepID = c.DepID
                                LEFT JOIN Queue q ON p.DepID = q.DepartmentID AND p.PatiID = q.PatiInfoID
                                WHERE q.PatiInfoID = @PatiInfoID AND q.DepartmentID = @DepartmentID";

                DynamicParameters param = new DynamicParameters();
                param.Add("@PatiInfoID", PatiInfoID);
                param.Add("@DepartmentID", DepartmentID);

                return DB.ExecuteSql_ToList<ItemInfo>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 科室的检查项目
        /// </summary>
        public List<CheckUpItem> GetCheckUpItemByDepID(string DepID)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@DepID", DepID);
            return DB.ExecuteSql_ToList<CheckUpItem>("sql", "SELECT * FROM CheckUpItem WHERE DepID = @DepID ORDER BY ItemID", param);
        }

        /// <summary>
        /// 科室的一个检查项目
        /// </summary>
        public List<CheckUpItem> GetCheckUpItem(string DepID, string ItemID)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@DepID", DepID);
            param.Add("@ItemID", ItemID);
            // A list is returned even though both department and item ID are fixed; it holds more
            // than one row only if the pair repeats in CheckUpItem.
            return DB.ExecuteSql_ToList<CheckUpItem>("sql", "SELECT * FROM CheckUpItem WHERE DepID = @DepID AND ItemID = @ItemID", param);
        }
    }
}
