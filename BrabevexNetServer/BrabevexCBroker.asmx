<%@ WebService Language="C#" Class="BrabevexNetServer.BrabevexCBroker" %>
