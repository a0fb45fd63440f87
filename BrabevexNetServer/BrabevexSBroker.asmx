<%@ WebService Language="C#" Class="BrabevexNetServer.BrabevexSBroker" %>
