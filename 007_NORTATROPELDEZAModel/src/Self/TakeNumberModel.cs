/*
 * Holds the result of taking a number; the constructor sets QueueSum to 0 and IsSuccess to false
 * and creates the queue entry, so nothing starts unset.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Self
{
    public class TakeNumberModel
    {
        public int QueueSum { get; set; }
        public Queue queue { get; set; }
        public bool IsSuccess { get; set; }
        public string Msg { get; set; }
        public TakeNumberModel()
        {
            QueueSum = 0;
            IsSuccess = false;
            queue = new Queue();
        }
    }
}
