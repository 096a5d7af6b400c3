/*
 * Builds the columns of the five queue grids of the outpatient doctor form from a per-grid column
 * configuration. GetConcent takes a field key and a grid configuration name, and passes them to
 * one Add method per field. Each Add method uses the configuration name to pick dgQueueAll,
 * dgCheckIn, dgQueueOld, dgQueuePass or dgSeach, appends that grid's own column field for the
 * field, and shows or hides it according to Check. Grids and columns are form fields shared by all
 * these methods, so the order of calls sets the column order and each column instance can be
 * attached only once. AddHide appends a fixed set of columns to four grids, and moves two columns
 * that the Add methods may already have placed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Client.BFL;
using DevComponents.DotNetBar;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Drive;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.InteropServices.ComTypes;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 页面名称:门诊医生工作站
    /// 功能描述:门诊医生看诊
    /// </summary>
    public partial class frmDoctor_Outpatient : MetroAppForm
    {
        #region 窗体显示隐藏
        /// <summary>
        /// 获取窗体要显示的列
        /// </summary>
        /// <param name="Concent"></param>
        /// <param name="Check"></param>

        private void GetConcent(string Concent, string Name, bool Check)        //字段列名 Concent
        {
            // Dispatches on the field key. For example, GetConcent("StateID",
            // "PassDoctorTableConfig2", false) reaches AddStateName, which appends
            // dataGridViewLabelXColumn44 to dgQueuePass and hides it. A key with no matching case,
            // including null, matches nothing, so no grid changes.
            switch (Concent)
            {
                case "PrintQueueNO":          //排队号
                    AddPrintQueueNO(Name, Check);
                    break;
                case "PatiInfoName":          //患者姓名
                    AddPatiInfoName(Name, Check);
                    break;
                // The serial number key is matched but this case does nothing: no column is
                // attached through this path and Check is not read.
                case "SerialNumber":          //序号
                    break;
                case "StateID":               //候诊状态
                    AddStateName(Name, Check);
                    break;
                case "Note":                  //备注
                    AddNote(Name, Check);
                    break;
                case "AppointmentTime":       //未报到应到时间
                    AddUnCheckInTime(Name, Check);
                    break;
                // Routes to AddTreatmentbegintime, whose return-visit column is also handled by
                // AddHide, so the relative order of these two calls matters for dgQueueOld.
                case "Treatmentbegintime":    //初诊看诊时间
                    AddTreatmentbegintime(Name, Check);
                    break;
                // Routes to AddPassNumberTime, whose pass-grid column is also handled by AddHide,
                // with the same order rule for dgQueuePass.
                case "PassNumberTime":        //过号时间
                    AddPassNumberTime(Name, Check);
                    break;
                // String cases compare ordinally and case-sensitively, so the key must be exactly
                // "RsrctypeID"; any other spelling falls through and adds nothing.
                case "RsrctypeID":             //科室类型   
                    AddRsrctypeID(Name, Check);
                    break;

            }
        }

        /// <summary>
        /// 是否可见 排队号
        /// </summary>
        private void AddPrintQueueNO(string Name, bool Check)
        {
            // Each configuration name maps to one grid and to that grid's own queue-number column.
            // A single DataGridViewColumn cannot belong to two grids at once, so each grid needs
            // its own instance. A name outside the five cases, or null, leaves every grid
            // unchanged.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    // Columns.Add appends at the end, so this column lands after whatever was
                    // attached before it. Calling this a second time for the same grid would add a
                    // column that already belongs to that grid, and DataGridView rejects that with
                    // an exception.
                    dgQueueAll.Columns.Add(ColAllPrintQueueNO);
                    if (Check)
                    {
                        // The string lookup finds the column by its Name property, which must be
                        // "ColAllPrintQueueNO". If the Name differed, the indexer would return
                        // null and setting Visible would throw.
                        dgQueueAll.Columns["ColAllPrintQueueNO"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["ColAllPrintQueueNO"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    // Same pattern for the checked-in grid: attach its own instance first, then
                    // find it by its Name to set visibility.
                    dgCheckIn.Columns.Add(dataGridViewLabelXColumn3);
                    if (Check)
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn3"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn3"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    // The return-visit grid uses its own column instance, so this grid's
                    // visibility is set independently of the others.
                    dgQueueOld.Columns.Add(dataGridViewLabelXColumn19);
                    if (Check)
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn19"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn19"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(dataGridViewLabelXColumn35);
                    if (Check)
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn35"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn35"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(dataGridViewLabelXColumn37);
                    if (Check)
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn37"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn37"].Visible = false;
                    }
                    break;
                // An unrecognised configuration name is ignored silently, so a mistyped
                // RelatedDataGridViewName value shows up only as a missing column.
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 患者姓名
        /// </summary>
        private void AddPatiInfoName(string Name, bool Check)
        {
            // Same shape as the queue-number method: the name picks the grid, that grid gets its
            // own patient-name column, and Check sets Visible. A hidden column stays attached and
            // can be shown later by changing Visible alone, without adding it again.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    dgQueueAll.Columns.Add(ColAllPatiInfoName);
                    if (Check)
                    {
                        dgQueueAll.Columns["ColAllPatiInfoName"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["ColAllPatiInfoName"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(dataGridViewLabelXColumn4);
                    if (Check)
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn4"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn4"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns.Add(dataGridViewLabelXColumn20);
                    if (Check)
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn20"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn20"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(dataGridViewLabelXColumn36);
                    if (Check)
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn36"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn36"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(dataGridViewLabelXColumn49);
                    if (Check)
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn49"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn49"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 序号
        /// </summary>
        private void AddSerialNumber(string Name, bool Check)
        {
            // Unlike the other Add methods, this one ignores both Name and Check. It appends one
            // serial-number column to each of the five grids in one call and leaves each column's
            // visibility as it already was. Running it twice would re-add columns that are already
            // attached.
            dgQueueAll.Columns.Add(ColSerialNumber1);
            dgCheckIn.Columns.Add(ColSerialNumber2);
            dgQueueOld.Columns.Add(ColSerialNumber3);
            dgQueuePass.Columns.Add(ColSerialNumber4);
            dgSeach.Columns.Add(ColSerialNumber5);
        }

        /// <summary>
        /// 是否可见 候诊状态
        /// </summary>
        private void AddStateName(string Name, bool Check)
        {
            // The waiting-state column follows the same grid mapping. With Check false the column
            // is still attached but hidden, so it stays in the grid's Columns collection and its
            // rows keep a cell for it.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    // Adding happens before the visibility lookup in every case, because the
                    // string indexer can only find a column once it belongs to the grid.
                    dgQueueAll.Columns.Add(ColAllStateName);
                    if (Check)
                    {
                        dgQueueAll.Columns["ColAllStateName"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["ColAllStateName"].Visible = false;
                    }

                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(dataGridViewLabelXColumn12);
                    if (Check)
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn12"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn12"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns.Add(dataGridViewLabelXColumn28);
                    if (Check)
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn28"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn28"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(dataGridViewLabelXColumn44);
                    if (Check)
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn44"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn44"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(dataGridViewLabelXColumn57);
                    if (Check)
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn57"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn57"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 叫号次数
        /// </summary>
        private void AddCallCount(string Name, bool Check)
        {
            // This method attaches nothing. It looks up a column that must already be in the
            // chosen grid and always sets it visible, so a false Check does not hide it. If the
            // named column is not attached, the lookup yields null and the assignment throws.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    // The whole-queue grid uses the name "Column1" for this column; the other
                    // grids use their own numbered names, so a rename in one grid does not affect
                    // the rest.
                    dgQueueAll.Columns["Column1"].Visible = true;
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns["dataGridViewLabelXColumn13"].Visible = true;
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns["dataGridViewLabelXColumn29"].Visible = true;
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns["dataGridViewLabelXColumn45"].Visible = true;
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns["dataGridViewLabelXColumn58"].Visible = true;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 过号次数
        /// </summary>
        private void AddPassCount(string Name, bool Check)
        {
            // Works like AddCallCount: no column is appended, the pass-count column must already
            // be attached to the chosen grid, and it is made visible whatever Check is.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    dgQueueAll.Columns["Column2"].Visible = true;
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns["dataGridViewLabelXColumn14"].Visible = true;
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns["dataGridViewLabelXColumn30"].Visible = true;
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns["dataGridViewLabelXColumn46"].Visible = true;
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns["dataGridViewLabelXColumn59"].Visible = true;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 备注
        /// </summary>
        private void AddNote(string Name, bool Check)
        {
            // For the whole-queue grid, the note column field is named Note and is found by the
            // name "Note"; the other grids use numbered label columns. As elsewhere, only the
            // column of the matched grid is attached.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    dgQueueAll.Columns.Add(Note);
                    if (Check)
                    {
                        dgQueueAll.Columns["Note"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["Note"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(dataGridViewLabelXColumn15);
                    if (Check)
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn15"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn15"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns.Add(dataGridViewLabelXColumn31);
                    if (Check)
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn31"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn31"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(dataGridViewLabelXColumn47);
                    if (Check)
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn47"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn47"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(dataGridViewLabelXColumn60);
                    if (Check)
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn60"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn60"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 未报到应到时间
        /// </summary>
        private void AddUnCheckInTime(string Name, bool Check)
        {
            // Reached from the AppointmentTime key. This attaches each grid's appointment-time
            // column, so no later AddRange may list the same instance for the same grid.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    dgQueueAll.Columns.Add(ColAllAppointmentTime);
                    if (Check)
                    {
                        dgQueueAll.Columns["ColAllAppointmentTime"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["ColAllAppointmentTime"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(dataGridViewLabelXColumn16);
                    if (Check)
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn16"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["dataGridViewLabelXColumn16"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    // The return-visit, pass and search grids use plain Column fields here instead
                    // of label columns, and each is looked up by its own Name string.
                    dgQueueOld.Columns.Add(Column7);
                    if (Check)
                    {
                        dgQueueOld.Columns["Column7"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["Column7"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(Column9);
                    if (Check)
                    {
                        dgQueuePass.Columns["Column9"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["Column9"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(Column11);
                    if (Check)
                    {
                        dgSeach.Columns["Column11"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["Column11"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 初诊看诊时间
        /// </summary>
        private void AddTreatmentbegintime(string Name, bool Check)
        {
            // Reached from the Treatmentbegintime key. The column attached for the return-visit
            // grid, dataGridViewLabelXColumn32, is also listed in AddHide, which removes it if
            // present and re-appends it.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    dgQueueAll.Columns.Add(Column3);
                    if (Check)
                    {
                        dgQueueAll.Columns["Column3"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["Column3"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(Column5);
                    if (Check)
                    {
                        dgCheckIn.Columns["Column5"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["Column5"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    // If this runs before AddHide, AddHide later moves this column to the end of
                    // dgQueueOld. If it runs after AddHide, this Add meets a column that is
                    // already attached and DataGridView throws, so this call must come first.
                    dgQueueOld.Columns.Add(dataGridViewLabelXColumn32);
                    if (Check)
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn32"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["dataGridViewLabelXColumn32"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(Column10);
                    if (Check)
                    {
                        dgQueuePass.Columns["Column10"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["Column10"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(Column12);
                    if (Check)
                    {
                        dgSeach.Columns["Column12"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["Column12"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 是否可见 过号时间
        /// </summary>

        private void AddPassNumberTime(string Name, bool Check)
        {
            // Reached from the PassNumberTime key. Its pass-grid column,
            // dataGridViewLabelXColumn48, is the second column that AddHide removes and
            // re-appends.
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    dgQueueAll.Columns.Add(Column4);
                    if (Check)
                    {
                        dgQueueAll.Columns["Column4"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["Column4"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(Column6);
                    if (Check)
                    {
                        dgCheckIn.Columns["Column6"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["Column6"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns.Add(Column8);
                    if (Check)
                    {
                        dgQueueOld.Columns["Column8"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["Column8"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    // Because of that, this call must run before AddHide: afterwards the column
                    // would already belong to dgQueuePass and the Add would throw.
                    dgQueuePass.Columns.Add(dataGridViewLabelXColumn48);
                    if (Check)
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn48"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["dataGridViewLabelXColumn48"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(dataGridViewLabelXColumn61);
                    if (Check)
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn61"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["dataGridViewLabelXColumn61"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Reached from the RsrctypeID key. Each grid has its own column field named after that
        /// grid, and each string lookup depends on the field's Name matching exactly the string
        /// used below.
        /// </summary>
        private void AddRsrctypeID(string Name, bool Check)
        {
            switch (Name)          //根据后台表格配置字段名“RelatedDataGridViewName”区分列表
            {
                case "AllDoctorTableConfig2"://全部
                    // As in the other Add methods, attaching comes first so the lookup by
                    // "ColAllRsrctypeID" can succeed.
                    dgQueueAll.Columns.Add(ColAllRsrctypeID);
                    if (Check)
                    {
                        dgQueueAll.Columns["ColAllRsrctypeID"].Visible = true;
                    }
                    else
                    {
                        dgQueueAll.Columns["ColAllRsrctypeID"].Visible = false;
                    }
                    break;
                case "CheckInDoctorTableConfig2":   //已经报到
                    dgCheckIn.Columns.Add(ColCheckInRsrctypeID);
                    if (Check)
                    {
                        dgCheckIn.Columns["ColCheckInRsrctypeID"].Visible = true;
                    }
                    else
                    {
                        dgCheckIn.Columns["ColCheckInRsrctypeID"].Visible = false;
                    }
                    break;
                case "OldDoctorTableConfig2":   //复诊
                    dgQueueOld.Columns.Add(ColQueueOldRsrctypeID);
                    if (Check)
                    {
                        dgQueueOld.Columns["ColQueueOldRsrctypeID"].Visible = true;
                    }
                    else
                    {
                        dgQueueOld.Columns["ColQueueOldRsrctypeID"].Visible = false;
                    }
                    break;
                case "PassDoctorTableConfig2":   //过号
                    dgQueuePass.Columns.Add(ColQueuePassRsrctypeID);
                    if (Check)
                    {
                        dgQueuePass.Columns["ColQueuePassRsrctypeID"].Visible = true;
                    }
                    else
                    {
                        dgQueuePass.Columns["ColQueuePassRsrctypeID"].Visible = false;
                    }
                    break;
                case "SearchDoctorTableConfig2":  //查询
                    dgSeach.Columns.Add(ColQueueSeachRsrctypeID);
                    if (Check)
                    {
                        dgSeach.Columns["ColQueueSeachRsrctypeID"].Visible = true;
                    }
                    else
                    {
                        dgSeach.Columns["ColQueueSeachRsrctypeID"].Visible = false;
                    }
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Appends a fixed set of columns to four grids with one AddRange each; dgSeach gets none
        /// here. AddRange appends after the columns already present, so these columns end up after
        /// any configured columns added earlier.
        /// </summary>
        private void AddHide()
        {
            // The dgQueueAll and dgCheckIn lists have no Contains check, so none of their columns
            // may already be attached to those grids. A second call of this method would therefore
            // throw at this first AddRange.
            dgQueueAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {//全部
               this.ColAllCheck,
                this.ColStateID1,
               this.ColAllQueueID,
               this.EntryName,
               this.ColAllDoctorID,
               this.ColAllDoctorName,
                this.ColAllRoomID,
               this.ColAllRoomName,
               this.ColAllDepartmentID,
               this.ColAllDepartmentName
            });
            //已经报到
            dgCheckIn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewCheckBoxXColumn1,
               this.dataGridViewLabelXColumn1,
               this.dataGridViewLabelXColumn2,
                this.EntryName1,
               this.dataGridViewLabelXColumn6,
               this.dataGridViewLabelXColumn7,
               this.dataGridViewLabelXColumn8,
               this.dataGridViewLabelXColumn9,
               this.dataGridViewLabelXColumn10,
               this.dataGridViewLabelXColumn11
            });
            //复诊
            if (dgQueueOld.Columns.Contains(this.dataGridViewLabelXColumn32))
            {
                // Detaching dataGridViewLabelXColumn32 first lets the AddRange below include it
                // without the already-attached exception. It then ends up last in dgQueueOld,
                // whether or not AddTreatmentbegintime had placed it earlier.
                dgQueueOld.Columns.Remove(this.dataGridViewLabelXColumn32);
            }
            // The list ends with dataGridViewLabelXColumn32, so after this call it is the
            // rightmost column of dgQueueOld. The other entries have no Contains check and must
            // not be attached yet.
            dgQueueOld.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewCheckBoxXColumn2,
               this.dataGridViewLabelXColumn17,
               this.dataGridViewLabelXColumn18,
                this.EntryName2,
               this.dataGridViewLabelXColumn22,
               this.dataGridViewLabelXColumn23,
               this.dataGridViewLabelXColumn24,
               this.dataGridViewLabelXColumn25,
               this.dataGridViewLabelXColumn26,
               this.dataGridViewLabelXColumn27,
               this.dataGridViewLabelXColumn32
            });
            //过号
            if (dgQueuePass.Columns.Contains(this.dataGridViewLabelXColumn48))
            {
                // Same detach step for dataGridViewLabelXColumn48, which AddPassNumberTime may
                // already have attached to dgQueuePass.
                dgQueuePass.Columns.Remove(this.dataGridViewLabelXColumn48);
            }
            // dataGridViewLabelXColumn48 closes this list, so it becomes the last column of
            // dgQueuePass. The remaining entries must not already be attached to this grid.
            dgQueuePass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewCheckBoxXColumn3,
               this.dataGridViewLabelXColumn33,
               this.dataGridViewLabelXColumn34,
                this.EntryName3,
               this.dataGridViewLabelXColumn38,
               this.dataGridViewLabelXColumn39,
               this.dataGridViewLabelXColumn40,
               this.dataGridViewLabelXColumn41,
               this.dataGridViewLabelXColumn42,
               this.dataGridViewLabelXColumn43,
               this.dataGridViewLabelXColumn48
            });
        }
        #endregion
    }
}
