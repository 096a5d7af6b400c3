<%@ Application Language="C#" Inherits="NORTATRO.PELDEZA.Server.Responder.PELDEZA.Global" %>
