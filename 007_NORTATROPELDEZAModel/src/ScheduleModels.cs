/*
 * Models a doctor schedule listing. Doctors describes one doctor with id, name, title, info,
 * image, department and schedule text. ScheduleModel holds a page of those doctors with paging
 * counts and a fixed check code.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class Doctors
    {
        private String _doctorId;

        public String doctorId
        {
            get { return _doctorId; }
            set { _doctorId = value; }
        }
        private String _doctorName;

        public String doctorName
        {
            get { return _doctorName; }
            set { _doctorName = value; }
        }
        private String _doctorTitle;

        public String doctorTitle
        {
            get { return _doctorTitle; }
            set { _doctorTitle = value; }
        }
        private String _doctorInfo;

        public String doctorInfo
        {
            get { return _doctorInfo; }
            set { _doctorInfo = value; }
        }
        private String _doctorImage;

        public String doctorImage
        {
            get { return _doctorImage; }
            set { _doctorImage = value; }
        }
        private String _departmentName;

        public String departmentName
        {
            get { return _departmentName; }
            set { _departmentName = value; }
        }

        /// <summary>
        /// One string, not a structured list of sessions.
        /// </summary>
        private String _schedule;
        public String schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

    }
    public class ScheduleModel {

        /// <summary>
        /// Both counts default to 0, and nothing here derives them from the Doctors list; the
        /// caller sets them.
        /// </summary>
        public int totalSize;
        public int curPage;
        /// <summary>
        /// The field shares its name with the Doctors type; it is null until setDoctors stores the
        /// caller's list.
        /// </summary>
        public List<Doctors> Doctors;
        public void setDoctors(List<Doctors> docs)
        {
            this.Doctors = docs;
        }
        public String checkCode = "StyleADScheduleModel"; 

    }
}
