/*
 * Holds a clinic room name and two patient lists, one for waiting patients and one for passed
 * patients, and both lists start null. The waiting list is also a public field, but the passed
 * list can be reached only through getpassPatients and setPassPatients.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class ClinicViewWaitsModel
    {
        public String clinicRoomName;
        public List<PatientModel> waitPatients;

        private List<PatientModel> passPatients;
        public void setClinicRoomName(String clinicRoomName)
        {
            this.clinicRoomName = clinicRoomName;
        }

        public List<PatientModel> getWaitPatients()
        {
            return this.waitPatients;
        }

        public void setWaitPatients(List<PatientModel> waitPatients)
        {
            this.waitPatients = waitPatients;
        }

        public List<PatientModel> getpassPatients()
        {
            return this.passPatients;
        }

        public void setPassPatients(List<PatientModel> passPatients)
        {
            this.passPatients = passPatients;
        }

        public string checkCode = "ClinicViewWaitsModel";
    }
}
