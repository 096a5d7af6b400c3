<%@ WebService Language="C#" Class="MediaServer.MediaService, MediaServer" %>
