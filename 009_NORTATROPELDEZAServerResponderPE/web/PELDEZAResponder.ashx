<%@ WebHandler Language="C#" Class="NORTATRO.PELDEZA.Server.Responder.PELDEZA.PELDEZAResponderHandler" %>
