<%@ WebService Language="C#" Class="BrabevexNetServer.BrabevexResourceSv" %>
