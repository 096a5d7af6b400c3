/*
 * Holds a clinic room name and its waiting patients in public fields. The accessors only assign or
 * return them, and waitPatients stays null until it is set.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class ClinicStyleE
    {
        public String clinicRoomName;

        public List<PatientModel> waitPatients;

        public void setClinicRoomName(String clinicRoomName){
            this.clinicRoomName = clinicRoomName;
        }
        
        public List<PatientModel> getWaitPatients(){
            return this.waitPatients;
        }

        public void setWaitPatients(List<PatientModel> waitPatients){
            this.waitPatients = waitPatients;
        }

        /// <summary>
        /// This text matches ClinicViewWaitsModel's checkCode, so this value alone cannot tell the
        /// two types apart.
        /// </summary>
        public string checkCode = "ClinicViewWaitsModel";
    }
}
