/*
 * Holds one named piece of text, a name string and its content string, as read-write properties
 * with no checks.
 */
using System;
namespace NORTATRO.PELDEZA.Model.LEDEngine
{
    public class LEDEngineModel
    {
        private String _name;
        private String _content;

        public String name
        {
            get { return _name; }
            set { _name = value; }
        }
        public String content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}
