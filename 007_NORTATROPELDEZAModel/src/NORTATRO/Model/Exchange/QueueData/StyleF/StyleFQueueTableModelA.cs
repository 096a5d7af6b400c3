/*
 * Top level of the StyleF queue data: a list of RoomQueue entries plus a fixed check code.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.Model.Exchange.QueueData.StyleF {
    public class StyleFQueueTableModelA {
        /// <summary>
        /// Null until setRoomQueues is called.
        /// </summary>
        public List<RoomQueue> roomQueues;

        public List<RoomQueue> getRoomQueues() {
            return roomQueues;
        }

        public void setRoomQueues(List<RoomQueue> roomQueues) {
            this.roomQueues = roomQueues;
        }
  
        public String checkCode = "StyleFQueueTableModelA";    
    }
}
