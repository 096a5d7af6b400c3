/*
 * Holds the list of Exchange QueueRow entries, null until setQueueRows runs, with a fixed check
 * code string.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.Model.Exchange
{
    public class QueueTableModelA
    {
        public List<QueueRow> queueRows;

        public List<QueueRow> getQueueRows() {
            return queueRows;
        }

        public void setQueueRows(List<QueueRow> queueRows) {
            this.queueRows = queueRows;
        }

        public String checkCode = "StyleBQueueTableModelA"; 
    
    }
}
