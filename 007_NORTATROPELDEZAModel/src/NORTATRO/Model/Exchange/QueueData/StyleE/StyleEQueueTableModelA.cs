/*
 * Groups StyleE QueueRow entries into one table with a check code.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.Model.Exchange.QueueData.StyleE
{
  public class StyleEQueueTableModelA{
      /// <summary>
      /// Null until setQueueRows stores the caller's list; no empty list is created here.
      /// </summary>
      public List<QueueRow> queueRows;

      public List<QueueRow> getQueueRows() {
          return queueRows;
      }

      public void setQueueRows(List<QueueRow> queueRows) {
          this.queueRows = queueRows;
      }
      /// <summary>
      /// Starts as a fixed literal; setCheckCode replaces it.
      /// </summary>
      public String checkCode = "StyleEQueueTableModelA"; 

        public String getCheckCode() 
        {
            return checkCode;
        }

        public void setCheckCode(String checkCode) 
        {
            this.checkCode = checkCode;
        }
    }
}
