/*
 * Holds a doctor's id, name and title as public string fields.
 */
using System;

namespace NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG
{
    public class Doct
    {
            public String doctorId;
            public String doctorName;
            public String doctorTitle;
    }
}
