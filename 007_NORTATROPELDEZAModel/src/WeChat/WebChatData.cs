/*
 * Pairs a template slot's text with a color. The color starts at a fixed default string, so a slot
 * whose color is never set still carries it.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WebChatData
    {
        private string _value;
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _color = "%23173177";
        public string color
        {
            get { return _color; }
            set { _color = value; }
        }
    }
}
