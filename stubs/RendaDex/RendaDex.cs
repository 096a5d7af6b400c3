// Stand-in for RendaDex.Media, another product's library that the server's responders, the BLL and the
// DAL use: only the members they call (the answer model of the responders, JSON text, a web setting, the media
// server's player and user models, the ward screens' inpatient and bed models).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RendaDex.Media.Model.Web
{
    /// <summary>The responders' answer: First tells success, Second holds the data, Fourth the message.</summary>
    public class ResponseModel
    {
        public bool First { get; set; }
        public object Second { get; set; }
        public string Fourth { get; set; }
        public bool Success { get; set; }
    }
}

namespace RendaDex.Media.Serialization
{
    public static class JsonHelper
    {
        public static string SerializeObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>Dates as yyyy-MM-dd HH:mm:ss.</summary>
        public static string SerializeObjectIosDateTime(object obj)
        {
            return JsonConvert.SerializeObject(obj, new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" });
        }

        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}

namespace RendaDex.Media.Web.BehindCode.Utility
{
    public static class WebConfiguration
    {
        /// <summary>药房队列的 QueueOrderType（appSettings DrugIsAorBorE）</summary>
        public static string DrugIsAorBorE
        {
            get { return ConfigurationManager.AppSettings["DrugIsAorBorE"]; }
        }
    }
}

namespace RendaDex.Media.Model.DB
{
    public class PlayerModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string DeviceId { get; set; }
        public List<PlayerAttributeModel> Attributes { get; set; }
    }

    public class PlayerAttributeModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class UserModel
    {
        public string Account { get; set; }
        public string Name { get; set; }
        public DateTime CreateTime { get; set; }
    }
}

namespace RendaDex.Media.Model.DB.WM.Player.avc.inpatient
{
    /// <summary>A patient in a ward bed (table ward_PatiInfo).</summary>
    public class Inpatient
    {
        public string bed { get; set; }
        public string wardCode { get; set; }
        public string patientName { get; set; }
        public string patientId { get; set; }
        public string ageDesc { get; set; }
        public string bak { get; set; }
        public string birthday { get; set; }
        public string diagnosis { get; set; }
        public string doctorName { get; set; }
        public string doctorId { get; set; }
        public string sex { get; set; }
        public string nurseName { get; set; }
        public string nurseLevelId { get; set; }
        public string nurseLevelName { get; set; }
        public string nurseLevelColor { get; set; }
        public string inHospitalTime { get; set; }
        public string inHospitalId { get; set; }
        public string chargeType { get; set; }
    }
}

namespace RendaDex.Media.Model.DB.WM.Player.avc.bed
{
    using RendaDex.Media.Model.DB.WM.Player.avc.inpatient;

    public class BedMac
    {
        public string bed { get; set; }
        public string bedId { get; set; }
        public string wardCode { get; set; }
        public Inpatient inpatient { get; set; }
    }

    /// <summary>A ward's beds and its count of patients per nursing level.</summary>
    public class InterfaceBedMacs
    {
        public List<BedMac> bedMacs { get; set; }
        public Hashtable wardStatistic { get; set; }
    }
}
