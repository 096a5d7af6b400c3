/*
 * Groups the patients for one room with its doctor name and shift number. StyleFQueueTableModelA
 * holds a list of these, so StyleF data nests patients under rooms.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.Model.Exchange.QueueData.StyleF
{
    public class RoomQueue{
       public String roomName ;
       public String doctorName;
       /// <summary>
       /// Null until setPatients stores the caller's list reference; later changes to that list
       /// show through this object.
       /// </summary>
       public List<Patient> patients ;
       /// <summary>
       /// Kept as a string.
       /// </summary>
       public String shiftNo;

        public String getRoomName() {
            return roomName;
        }

        public void setRoomName(String roomName) {
            this.roomName = roomName;
        }

        public String getDoctorName() {
            return doctorName;
        }

        public void setDoctorName(String doctorName) {
            this.doctorName = doctorName;
        }

        public List<Patient> getPatients() {
            return patients;
        }

        public void setPatients(List<Patient> patients) {
            this.patients = patients;
        }

        public String getShiftNo()
        {
            return shiftNo;
        }

        public void setShiftNo(String shiftNo)
        {
            this.shiftNo = shiftNo;
        }
    }
}
