/*
 * Holds a button id and its info text as two plain strings, with no checks or defaults.
 */
namespace NORTATRO.PELDEZA.Model.YingHu
{
    public class YingHuModel
    {
        private string _BtnId;

        public string BtnId
        {
            get { return _BtnId; }
            set { _BtnId = value; }
        }

        private string _BtnInfo;

        public string BtnInfo
        {
            get { return _BtnInfo; }
            set { _BtnInfo = value; }
        }
    }
}
