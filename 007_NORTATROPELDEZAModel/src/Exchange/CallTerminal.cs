/*
 * Holds two lists of terminals, and the constructor creates both empty, so callers can add items
 * without null checks.
 */
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model.Exchange
{
    public class CallTerminal
    {
        public List<Terminal> Terminal1;
        public List<Terminal> Terminal2;
        public CallTerminal()
        {
            Terminal1 = new List<Terminal>();
            Terminal2 = new List<Terminal>();
        }
    }
}
