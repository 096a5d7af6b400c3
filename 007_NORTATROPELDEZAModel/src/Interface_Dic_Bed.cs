/*
 * Describes one bed as six string properties for its department, ward, room and bed, each null
 * until assigned. The lower-case property names repeat the backing field names without the
 * underscore. Nothing links a code property to its name property, so a caller must set dept_sn
 * with dept_name, and ward_sn with ward_name, to keep each pair consistent.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    /// Interface_Dic_Bed
    [Serializable]
    [DescriptionAttribute("Primary:")]
    public class Interface_Dic_Bed
    {
        private string _dept_sn = null;
        private string _dept_name = null;
        private string _ward_sn = null;
        private string _ward_name = null;
        private string _room_no = null;
        private string _bed_no = null;
        public Interface_Dic_Bed()
        {
        }

        /// 科室代碼
        public string dept_sn
        {
            get { return _dept_sn; }
            set { _dept_sn = value; }
        }

        /// 科室名稱
        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }

        /// 病區代碼
        public string ward_sn
        {
            get { return _ward_sn; }
            set { _ward_sn = value; }
        }

        /// 病區名稱
        public string ward_name
        {
            get { return _ward_name; }
            set { _ward_name = value; }
        }

        /// 房號
        public string room_no
        {
            get { return _room_no; }
            set { _room_no = value; }
        }

        /// 床號
        public string bed_no
        {
            get { return _bed_no; }
            set { _bed_no = value; }
        }
    }
}
