<%@ WebHandler Language="C#" Class="MediaAdmin.SignIn, MediaAdmin" %>
