/*
 * Builds a T-SQL upgrade script from the configuration rows returned by ConfigsBFL and shows it in
 * the form's text box when the button is clicked. Each row becomes a guarded INSERT that runs only
 * if no Configs row with the same ParamCode exists, followed by a GO batch separator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using DevComponents.Editors;

namespace NORTATRO.PELDEZA.Client.Business.UpdateSql
{
    public partial class frmUpdateSql : Form
    {
        public frmUpdateSql()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ConfigsBFL bFL = new ConfigsBFL();
            
            List<Configs> configs = bFL.GetConfig();
            string sql = "";
            foreach (var obj in configs)
            {
                // Quotes are doubled before embedding, so a ParamName of O'Brien is written as
                // 'O''Brien'. An empty ParamValue or DefaultValue becomes an unquoted NULL.
                sql += string.Format(
@"IF (SELECT count(*) FROM Configs WHERE ParamCode = '{0}') = 0 
 INSERT INTO dbo.Configs (ParamCode, Module, DepartmentID, ParamName, InputStr, ParamValue, DefaultValue, StopFlag, Note, DepartmentName) 
 VALUES ('{1}', '{2}', '', '{3}', '{4}', {5}, {6}, {7}, '{8}', {9}) 
 GO 

",
EscapeSql(obj.ParamCode), EscapeSql(obj.ParamCode), obj.Module, EscapeSql(obj.ParamName), EscapeSql(obj.InputStr), string.IsNullOrEmpty(obj.ParamValue) ? "NULL" : "'" + obj.ParamValue.Replace("'","''") + "'", string.IsNullOrEmpty(obj.DefaultValue) ? "NULL" : "'" + obj.DefaultValue.Replace("'", "''") + "'", obj.StopFlag,EscapeSql(obj.Note),"NULL");
            }

            this.textBoxX1.Text = sql;
        }

        /// <summary>
        /// A null value is returned unchanged, and string.Format renders it as empty, which
        /// produces '' in the script.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
