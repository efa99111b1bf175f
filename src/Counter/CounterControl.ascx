<%@ Control Language="C#" AutoEventWireup="false" Inherits="lantaLia.CounterControls" %>
<div class="counter">
    <asp:Label ID="lblHeader" runat="server" />
    <asp:Label ID="lblVisitor" runat="server" />
    <asp:Label ID="lblFooter" runat="server" />
</div>
