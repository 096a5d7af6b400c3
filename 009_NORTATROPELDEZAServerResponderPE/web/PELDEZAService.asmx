<%@ WebService Language="C#" Class="NORTATRO.PELDEZA.Server.Responder.PELDEZA.PELDEZAService" %>
