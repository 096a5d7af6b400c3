/*
 * Builds the columns of the nurse screen's six grids from per-grid configuration. Each method
 * handles one kind of column, named in its summary. Given a configuration name, a method appends
 * that kind's pre-built column object to the matching grid, then shows or hides it according to
 * Check. The names with All, UnCheckIn, CheckIn, Old, Pass and Search in them lead to dgQueueAll,
 * dgUnCheckIn, dgCheckIn, dgQueueOld, dgQueuePass and dgSeach. Every call appends, so the order in
 * which a caller runs these methods for one grid becomes that grid's column order. The methods
 * share no state other than the form's grid and column fields.
 */
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using Color = System.Drawing.Color;
namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 医护管理界面
    /// </summary>
    public partial class Nurse : MetroAppForm
    {

        /// <summary>
        /// 显示患者资料
        /// </summary>
        private void AddPatiInfoName(string Name, bool Check)
        {
            // Inside these methods, Name is the parameter and hides the form's own Name property.
            // Matching is exact and case-sensitive. Any other string, including null, falls to
            // default and leaves every grid untouched.
            switch (Name)
            {
                
                // Example: AddPatiInfoName("AllNurseTableConfig2", false) appends
                // ColAllPatiInfoName to dgQueueAll and then hides it. The column still exists in
                // the grid and can be found by name, but it is not displayed.
                case "AllNurseTableConfig2":
                    // The string indexer looks the column up by its Name property, so the lookup
                    // only succeeds if that column's Name equals the literal given. A miss returns
                    // null, and setting Visible on it throws.
                    dgQueueAll.Columns.Add(ColAllPatiInfoName); if (Check)
                        dgQueueAll.Columns["ColAllPatiInfoName"].Visible = true;
                    else dgQueueAll.Columns["ColAllPatiInfoName"].Visible = false; break;
                // Each grid has its own column object because a DataGridViewColumn can belong to
                // only one DataGridView at a time. Reusing ColAllPatiInfoName here would throw.
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInPatiInfoName); if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInPatiInfoName"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInPatiInfoName"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInPatiInfoName); if (Check)
                        dgCheckIn.Columns["ColCheckInPatiInfoName"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInPatiInfoName"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(ColQueueOldPatiInfoName); if (Check)
                        dgQueueOld.Columns["ColQueueOldPatiInfoName"].Visible = true;
                    else dgQueueOld.Columns["ColQueueOldPatiInfoName"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(ColQueuePassPatiInfoName); if (Check)
                        dgQueuePass.Columns["ColQueuePassPatiInfoName"].Visible = true;
                    else dgQueuePass.Columns["ColQueuePassPatiInfoName"].Visible = false; break;
                // The search grid's column for this kind is dataGridViewLabelXColumn4 rather than
                // a Col-prefixed field. Its lookup string must therefore match that field's column
                // Name.
                case "SearchNurseTableConfig2":
                    dgSeach.Columns.Add(dataGridViewLabelXColumn4); if (Check)
                        dgSeach.Columns["dataGridViewLabelXColumn4"].Visible = true;
                    else dgSeach.Columns["dataGridViewLabelXColumn4"].Visible = false; break;
               

                // Unrecognised configuration names end here, with no column added and no
                // visibility changed.
                default: break;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        private void AddSerialNumber(string Name, bool Check)
        {
            // Same dispatch as AddPatiInfoName. Adding a column object that already belongs to a
            // grid makes DataGridView throw, so a caller that rebuilds a grid's columns has to
            // remove them first.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    // Add puts the column at the end of the collection. For example, if dgQueueAll
                    // already holds 2 columns and this runs before AddDepartmentName, this column
                    // lands at index 2 and the department column at index 3.
                    dgQueueAll.Columns.Add(ColAllSerialNumber); if (Check)
                    dgQueueAll.Columns["ColAllSerialNumber"].Visible = true;
                    else dgQueueAll.Columns["ColAllSerialNumber"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInSerialNumber); if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInSerialNumber"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInSerialNumber"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInSerialNumber); if (Check)
                        dgCheckIn.Columns["ColCheckInSerialNumber"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInSerialNumber"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(ColQueueOldSerialNumber); if (Check)
                        dgQueueOld.Columns["ColQueueOldSerialNumber"].Visible = true;
                    else dgQueueOld.Columns["ColQueueOldSerialNumber"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(ColQueuePassSerialNumber); if (Check)
                        dgQueuePass.Columns["ColQueuePassSerialNumber"].Visible = true;
                    else dgQueuePass.Columns["ColQueuePassSerialNumber"].Visible = false; break;
                case "SearchNurseTableConfig2":
                    // For this kind the search grid does use a Col-prefixed field,
                    // ColQueueSeachSerialNumber.
                    dgSeach.Columns.Add(ColQueueSeachSerialNumber); if (Check)
                        dgSeach.Columns["ColQueueSeachSerialNumber"].Visible = true;
                    else dgSeach.Columns["ColQueueSeachSerialNumber"].Visible = false; break;
                default: break;
            }
        }
        /// <summary>
        /// 科室
        /// </summary>
        private void AddDepartmentName(string Name, bool Check)
        {
            // Check only sets Visible after the add. Both branches leave the column in the grid's
            // collection, so its index is the same whether it is shown or hidden.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(ColAllDepartmentName); if (Check)
                        dgQueueAll.Columns["ColAllDepartmentName"].Visible = true;
                    else dgQueueAll.Columns["ColAllDepartmentName"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInDepartmentName); if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInDepartmentName"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInDepartmentName"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInDepartmentName); if (Check)
                        dgCheckIn.Columns["ColCheckInDepartmentName"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInDepartmentName"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(ColQueueOldDepartmentName); if (Check)
                        dgQueueOld.Columns["ColQueueOldDepartmentName"].Visible = true;
                    else dgQueueOld.Columns["ColQueueOldDepartmentName"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(ColQueuePassDepartmentName); if (Check)
                        dgQueuePass.Columns["ColQueuePassDepartmentName"].Visible = true;
                    else dgQueuePass.Columns["ColQueuePassDepartmentName"].Visible = false; break;
                case "SearchNurseTableConfig2":
                    // The search grid's column here is dataGridViewLabelXColumn7, found by that
                    // literal name.
                    dgSeach.Columns.Add(dataGridViewLabelXColumn7); if (Check)
                        dgSeach.Columns["dataGridViewLabelXColumn7"].Visible = true;
                    else dgSeach.Columns["dataGridViewLabelXColumn7"].Visible = false; break;
               
                default: break;
            }
        }

        /// <summary>
        /// 机房
        /// </summary>
        private void AddRoomName(string Name, bool Check)
        {
            // Both branches set Visible explicitly, so the result does not depend on whatever
            // Visible value the column object carried before it was added.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(ColAllRoomName); if (Check)
                        dgQueueAll.Columns["ColAllRoomName"].Visible = true;
                    else dgQueueAll.Columns["ColAllRoomName"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInRoomName); if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInRoomName"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInRoomName"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInRoomName); if (Check)
                        dgCheckIn.Columns["ColCheckInRoomName"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInRoomName"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(ColQueueOldRoomName); if (Check)
                        dgQueueOld.Columns["ColQueueOldRoomName"].Visible = true;
                    else dgQueueOld.Columns["ColQueueOldRoomName"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(ColQueuePassRoomName); if (Check)
                        dgQueuePass.Columns["ColQueuePassRoomName"].Visible = true;
                    else dgQueuePass.Columns["ColQueuePassRoomName"].Visible = false; break;
                case "SearchNurseTableConfig2":
                    // The search grid's column here is dataGridViewLabelXColumn9.
                    dgSeach.Columns.Add(dataGridViewLabelXColumn9); if (Check)
                        dgSeach.Columns["dataGridViewLabelXColumn9"].Visible = true;
                    else dgSeach.Columns["dataGridViewLabelXColumn9"].Visible = false; break;
               
                default: break;
            }

        }
        /// <summary>
        /// 门诊医生
        /// </summary>

        private void AddDoctorName(string Name, bool Check)
        {
            // Same add-then-set-visibility pattern for the doctor column. Only the line layout
            // differs between cases, not the steps.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(ColAllDoctorName); if (Check)
                        dgQueueAll.Columns["ColAllDoctorName"].Visible = true;
                    else dgQueueAll.Columns["ColAllDoctorName"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInDoctorName);
                    if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInDoctorName"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInDoctorName"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInDoctorName); if (Check)
                        dgCheckIn.Columns["ColCheckInDoctorName"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInDoctorName"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(ColQueueOldDoctorName); if (Check)
                        dgQueueOld.Columns["ColQueueOldDoctorName"].Visible = true;
                    else dgQueueOld.Columns["ColQueueOldDoctorName"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(ColQueuePassDoctorName);
                    if (Check)
                        dgQueuePass.Columns["ColQueuePassDoctorName"].Visible = true;
                    else dgQueuePass.Columns["ColQueuePassDoctorName"].Visible = false; break;
                // The search grid uses dataGridViewLabelXColumn11, so its lookup string differs
                // from the Col-prefixed names used by the other five grids.
                case "SearchNurseTableConfig2":
                    dgSeach.Columns.Add(dataGridViewLabelXColumn11);
                    if (Check)
                        dgSeach.Columns["dataGridViewLabelXColumn11"].Visible = true;
                    else dgSeach.Columns["dataGridViewLabelXColumn11"].Visible = false; break;

               
                default: break;
            }
        }
        /// <summary>
        /// 预约状态
        /// </summary>
        private void AddStateName(string Name, bool Check)
        {
            // Same pattern for the status column. Each grid gets a distinct column field, from
            // ColAllStateName through dataGridViewLabelXColumn12.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(ColAllStateName); if (Check)
                        dgQueueAll.Columns["ColAllStateName"].Visible = true;
                    else dgQueueAll.Columns["ColAllStateName"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInStateName);
                    if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInStateName"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInStateName"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInStateName); if (Check)
                        dgCheckIn.Columns["ColCheckInStateName"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInStateName"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(ColQueueOldStateName); if (Check)
                        dgQueueOld.Columns["ColQueueOldStateName"].Visible = true;
                    else dgQueueOld.Columns["ColQueueOldStateName"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(ColQueuePassStateName); if (Check)
                        dgQueuePass.Columns["ColQueuePassStateName"].Visible = true;
                    else dgQueuePass.Columns["ColQueuePassStateName"].Visible = false; break;
                // The search grid's status column is dataGridViewLabelXColumn12.
                case "SearchNurseTableConfig2": 
                    dgSeach.Columns.Add(dataGridViewLabelXColumn12);
                    if (Check)
                        dgSeach.Columns["dataGridViewLabelXColumn12"].Visible = true;
                    else dgSeach.Columns["dataGridViewLabelXColumn12"].Visible = false; break;
                   
                default: break;
            }
        }
        /// <summary>
        /// 预约备注
        /// </summary>
        private void AddNote(string Name, bool Check)
        {
            // Note columns use generic field names: Column1 through Column6, one per grid in the
            // order All, UnCheckIn, CheckIn, Old, Pass, Search. Each lookup string repeats that
            // field's name.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(Column1); if (Check)
                        dgQueueAll.Columns["Column1"].Visible = true;
                    else dgQueueAll.Columns["Column1"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(Column2); if (Check)
                        dgUnCheckIn.Columns["Column2"].Visible = true;
                    else dgUnCheckIn.Columns["Column2"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(Column3); if (Check)
                        dgCheckIn.Columns["Column3"].Visible = true;
                    else dgCheckIn.Columns["Column3"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(Column4); if (Check)
                        dgQueueOld.Columns["Column4"].Visible = true;
                    else dgQueueOld.Columns["Column4"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(Column5); if (Check)
                        dgQueuePass.Columns["Column5"].Visible = true;
                    else dgQueuePass.Columns["Column5"].Visible = false; break;
                case "SearchNurseTableConfig2":
                    dgSeach.Columns.Add(Column6); if (Check)
                        dgSeach.Columns["Column6"].Visible = true;
                    else dgSeach.Columns["Column6"].Visible = false; break;
               
                default: break;
            }
        }
        /// <summary>
        /// 预约时间
        /// </summary>
        private void AddUnCheckInTime(string Name, bool Check)
        {
            // Only the All and UnCheckIn grids use AppointmentTime-named fields here. CheckIn, Old
            // and Pass use Column13, Column16 and Column19, and Search uses
            // dataGridViewLabelXColumn13. Any change to a column's Name must be matched in the
            // literal below it.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(ColAllAppointmentTime);
                    if (Check)
                        dgQueueAll.Columns["ColAllAppointmentTime"].Visible = true;
                    else dgQueueAll.Columns["ColAllAppointmentTime"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(ColUnCheckInAppointmentTime); if (Check)
                        dgUnCheckIn.Columns["ColUnCheckInAppointmentTime"].Visible = true;
                    else dgUnCheckIn.Columns["ColUnCheckInAppointmentTime"].Visible = false; break;
                // dgCheckIn gets Column13 for this kind, a generic field name whose Name must
                // equal "Column13" for the lookup.
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(Column13); if (Check)
                        dgCheckIn.Columns["Column13"].Visible = true;
                    else dgCheckIn.Columns["Column13"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(Column16);
                    if (Check)
                        dgQueueOld.Columns["Column16"].Visible = true;
                    else dgQueueOld.Columns["Column16"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(Column19);
                    if (Check)
                        dgQueuePass.Columns["Column19"].Visible = true;
                    else dgQueuePass.Columns["Column19"].Visible = false; break;
                case "SearchNurseTableConfig2":
                    dgSeach.Columns.Add(dataGridViewLabelXColumn13);
                    if (Check)
                        dgSeach.Columns["dataGridViewLabelXColumn13"].Visible = true;
                    else dgSeach.Columns["dataGridViewLabelXColumn13"].Visible = false; break;
               
                default: break;
            }
        }
        /// <summary>
        /// 签到时间
        /// </summary>

        private void AddCheckInTime(string Name, bool Check)
        {
            // Only the CheckIn grid uses a descriptively named field here, ColCheckInCheckInTime.
            // The All, UnCheckIn, Old, Pass and Search grids use Column7, Column10, Column17,
            // Column20 and Column22.
            switch (Name)
            {
                case "AllNurseTableConfig2":
                    dgQueueAll.Columns.Add(Column7);
                    if (Check)
                        dgQueueAll.Columns["Column7"].Visible = true;
                    else dgQueueAll.Columns["Column7"].Visible = false; break;
                case "UnCheckInNurseTableConfig2":
                    dgUnCheckIn.Columns.Add(Column10);
                    if (Check)
                        dgUnCheckIn.Columns["Column10"].Visible = true;
                    else dgUnCheckIn.Columns["Column10"].Visible = false; break;
                case "CheckInNurseTableConfig2":
                    dgCheckIn.Columns.Add(ColCheckInCheckInTime);
                    if (Check)
                        dgCheckIn.Columns["ColCheckInCheckInTime"].Visible = true;
                    else dgCheckIn.Columns["ColCheckInCheckInTime"].Visible = false; break;
                case "OldNurseTableConfig2":
                    dgQueueOld.Columns.Add(Column17);
                    if (Check)
                        dgQueueOld.Columns["Column17"].Visible = true;
                    else dgQueueOld.Columns["Column17"].Visible = false; break;
                case "PassNurseTableConfig2":
                    dgQueuePass.Columns.Add(Column20);
                    if (Check)
                        dgQueuePass.Columns["Column20"].Visible = true;
                    else dgQueuePass.Columns["Column20"].Visible = false; break;
                // The search grid's column for this kind is Column22, looked up by that name.
                case "SearchNurseTableConfig2":
                    dgSeach.Columns.Add(Column22);
                    if (Check)
                        dgSeach.Columns["Column22"].Visible = true;
                    else dgSeach.Columns["Column22"].Visible = false; break;
                
                // As in the other methods, an unknown name leaves every grid as it was.
                default: break;
            }
        }
    }
}
