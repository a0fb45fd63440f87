<%@ Page Language="C#" AutoEventWireup="false" Inherits="BrabevexNetServer.BrabevexRptViewer" %>
