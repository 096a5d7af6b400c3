/*
 * Lists the beds bound to a terminal, meaning Room rows whose RoomID is an AddressID of the device
 * in MTerminal. Each bed comes with its patient from MBed and, when they belong to the bed's
 * department, its doctor (EmployeeType '01') and nurse ('02').
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using Dapper;
namespace NORTATRO.PELDEZA.Server.DAL
{
    public class ViewWardDAL
    {
        public List<ViewWard> GetViewWard(string DeviceId)
        {
            try
            {
                // The LEFT JOINs keep beds without an MBed row or matching staff and leave those
                // columns NULL. RoomRowno is converted to INT so 2 sorts before 10; a non-numeric
                // value makes the query fail.
                string sql = @"SELECT bed.RoomId AS BedId,bed.RoomName AS BedName ,b.PatiName,
doc.DoctorID AS DocId,doc.DoctorName AS DocName,
nrs.DoctorID AS NrsId,nrs.DoctorName AS NrsName
FROM Room bed
INNER JOIN MTerminal mt ON bed.RoomID = mt.AddressID
LEFT JOIN MBed b ON bed.RoomID = b.BedID
LEFT JOIN Doctor doc ON doc.DoctorID = b.DoctorID AND bed.DepartmentID = doc.DepartmentID AND doc.EmployeeType = '01'
LEFT JOIN Doctor nrs ON nrs.DoctorID = b.NurseID AND bed.DepartmentID = nrs.DepartmentID AND nrs.EmployeeType = '02'
WHERE mt.DeviceId = @DeviceId
ORDER BY convert(INT,bed.RoomRowno)";
                var param = new DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewWard>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
