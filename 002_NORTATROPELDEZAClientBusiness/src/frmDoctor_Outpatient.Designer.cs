namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmDoctor_Outpatient
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Setup

        private void Hide()
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\witLocal.xml");
            System.Xml.XmlNodeList xnlItems = xmlDoc.SelectSingleNode("NORTATRO").ChildNodes;

            foreach (System.Xml.XmlNode xn in xnlItems)
            {
                if (xn.Name != "Doctor" || xn.Attributes["DoctorID"].Value != NORTATRO.PELDEZA.Client.Common.Config.LoginID) //修改时注意
                {
                    continue;
                }
                System.Xml.XmlElement xe = (System.Xml.XmlElement)xn; // 转换类型

                System.Xml.XmlNodeList xnlAllSubItems1 = xe.GetElementsByTagName("DoctorTableConfig1");                 //交班头部
                System.Xml.XmlNodeList xnlAllSubItems2 = xe.GetElementsByTagName("AllDoctorTableConfig2");             //全部
                System.Xml.XmlNodeList xnlAllSubItems3 = xe.GetElementsByTagName("CheckInDoctorTableConfig2");         //检入
                System.Xml.XmlNodeList xnlAllSubItems4 = xe.GetElementsByTagName("OldDoctorTableConfig2");             //已交班
                System.Xml.XmlNodeList xnlAllSubItems5 = xe.GetElementsByTagName("PassDoctorTableConfig2");            //已过号
                System.Xml.XmlNodeList xnlAllSubItems6 = xe.GetElementsByTagName("SearchDoctorTableConfig2");          //查找

                //全部
                if (xnlAllSubItems2.Count != 0)
                {
                    this.dgQueueAll.Columns["ColAllPrintQueueNO"].Visible = false;
                    this.dgQueueAll.Columns["ColAllPatiInfoName"].Visible = false;
                    this.dgQueueAll.Columns["ColAllStateName"].Visible = false;
                    this.dgQueueAll.Columns["Column1"].Visible = false;
                    this.dgQueueAll.Columns["Column2"].Visible = false;
                    this.dgQueueAll.Columns["Note"].Visible = false;
                    this.dgQueueAll.Columns["ColAllAppointmentTime"].Visible = false;
                    this.dgQueueAll.Columns["Column3"].Visible = false;
                    this.dgQueueAll.Columns["Column4"].Visible = false;
                }
                //检入
                if (xnlAllSubItems3.Count != 0)
                {
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn3"].Visible = false;
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn4"].Visible = false;
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn12"].Visible = false;
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn13"].Visible = false;
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn14"].Visible = false;
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn15"].Visible = false;
                    this.dgCheckIn.Columns["dataGridViewLabelXColumn16"].Visible = false;
                    this.dgCheckIn.Columns["Column5"].Visible = false;
                    this.dgCheckIn.Columns["Column6"].Visible = false;
                }
                //已交班
                if (xnlAllSubItems4.Count != 0)
                {
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn19"].Visible = false;
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn20"].Visible = false;
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn28"].Visible = false;
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn29"].Visible = false;
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn30"].Visible = false;
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn31"].Visible = false;
                    this.dgQueueOld.Columns["Column7"].Visible = false;
                    this.dgQueueOld.Columns["dataGridViewLabelXColumn32"].Visible = false;
                    this.dgQueueOld.Columns["Column8"].Visible = false;
                }
                //已过号
                if (xnlAllSubItems5.Count != 0)
                {
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn35"].Visible = false;
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn36"].Visible = false;
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn44"].Visible = false;
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn45"].Visible = false;
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn46"].Visible = false;
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn47"].Visible = false;
                    this.dgQueuePass.Columns["Column9"].Visible = false;
                    this.dgQueuePass.Columns["Column10"].Visible = false;
                    this.dgQueuePass.Columns["dataGridViewLabelXColumn48"].Visible = false;
                }
                //搜索
                if (xnlAllSubItems6.Count != 0)
                {
                    this.dgSeach.Columns["dataGridViewLabelXColumn37"].Visible = false;
                    this.dgSeach.Columns["dataGridViewLabelXColumn49"].Visible = false;
                    this.dgSeach.Columns["dataGridViewLabelXColumn57"].Visible = false;
                    this.dgSeach.Columns["dataGridViewLabelXColumn58"].Visible = false;
                    this.dgSeach.Columns["dataGridViewLabelXColumn59"].Visible = false;
                    this.dgSeach.Columns["dataGridViewLabelXColumn60"].Visible = false;
                    this.dgSeach.Columns["Column11"].Visible = false;
                    this.dgSeach.Columns["Column12"].Visible = false;
                    this.dgSeach.Columns["dataGridViewLabelXColumn61"].Visible = false;
                }
            }
        }

        #endregion
    }
}
