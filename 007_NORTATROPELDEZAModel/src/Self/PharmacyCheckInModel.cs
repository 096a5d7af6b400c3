/*
 * Holds a pharmacy check-in outcome: a message, a success flag that starts false, and a Queue
 * entry that the constructor creates, so it is never null on a new object.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Self
{
    public class PharmacyCheckInModel
    {
        public Queue queue { get; set; }
        public string Msg { get; set; }
        private bool _isSuccess = false;
        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        public PharmacyCheckInModel()
        {
            queue = new Queue();
        }
    }
}
