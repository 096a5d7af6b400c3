/*
 * Holds the StyleH waiting-patient list behind a get/set method pair, plus a fixed check code.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleH
{
   public class StyleHQueueTableModelA{
      /// <summary>
      /// Null until setWaitPatients runs; the setter keeps the caller's list reference, not a copy.
      /// </summary>
      public List<PatientModel> waitPatients;

      public List<PatientModel> getwaitPatients() {
          return waitPatients;
      }

      public void setWaitPatients(List<PatientModel> waitPatients)
      {
          this.waitPatients = waitPatients;
      }

      public String checkCode = "StyleHQueueTableModelA"; 
    }
}
