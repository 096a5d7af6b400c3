/*
 * Pairs one SycDeviecId string with a list of DeviecId strings. Both are null until set, and
 * assigning the list shares the caller's instance instead of copying it.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class SycGroupDeviec
    {
        public string SycDeviecId
        {
            get { return _sycDeviecId; }
            set { _sycDeviecId = value; }
        }
        private string _sycDeviecId;

        public List<string> DeviecId
        {
            get { return _deviecId; }
            set { _deviecId = value; }
        }
        private List<string> _deviecId; 
    }
}
