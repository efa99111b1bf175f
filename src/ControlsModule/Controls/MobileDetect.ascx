<%@ Control Language="C#" AutoEventWireup="false" Inherits="lantaLia.MobileDetect" %>
