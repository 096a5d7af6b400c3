/*
 * Describes one row of the StyleE queue table: room, doctor, patient name, patient status and
 * patient order, all as strings.
 */
using System;

namespace NORTATRO.Model.Exchange.QueueData.StyleE {
public class QueueRow{
    public String roomName;
    public String doctorName;
    public String patientName;
    public String patientStatus;
    /// <summary>
    /// Kept as text, so any numeric use of the order needs parsing by the caller.
    /// </summary>
    public String patientOrder;

    /// <summary>
    /// Each getter and setter reads or writes the public field directly, so field access and the
    /// methods see the same value.
    /// </summary>
    public String getRoomName()
    {
        return roomName;
    }

    public void setRoomName(String roomName)
    {
        this.roomName = roomName;
    } 

    public String getDoctorName()
    {
        return doctorName;
    }

    public void setDoctorName(String doctorName)
    {
        this.doctorName = doctorName;
    } 

    public String getPatientName()
    {
        return patientName;
    }

    public void setPatientName(String patientName)
    {
        this.patientName = patientName;
    } 

    public String getPatientStatus()
    {
        return patientStatus;
    }

    public void setPatientStatus(String patientStatus)
    {
        this.patientStatus = patientStatus;
    } 

    public String getPatientOrder()
    {
        return patientOrder;
    }

    public void setPatientOrder(String patientOrder)
    {
        this.patientOrder = patientOrder;
    } 
}
}
