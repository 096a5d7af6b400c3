<%@ WebHandler Language="C#" Class="HospitalSystem.HospitalSystem, HospitalSystem" %>
