/*
 * Bundles engine, device and call-content strings with a list of LEDEngineModel areas, which the
 * constructor creates empty rather than null.
 */
using System;
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model.LEDEngine
{
    public class LEDRoomInfo
    {
        public String ledengine;
        public String deviceId;
        public String callcontent;
        public List<LEDEngineModel> areas;
        public LEDRoomInfo()
        {
            areas = new List<LEDEngineModel>();
        }
    }
}
