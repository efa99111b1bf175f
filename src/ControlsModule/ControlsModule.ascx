<%@ Control Language="C#" AutoEventWireup="false" Inherits="lantaLia.ControlsModule" %>
<portal:ModulePanel ID="pnlContainer" runat="server" CssClass="module">
    <portal:mojoPanel ID="mp1" runat="server">
        <mp:CornerRounderTop ID="ctop1" runat="server" />
        <asp:Panel ID="pnlWrapper" runat="server" CssClass="modulecontent">
            <portal:ModuleTitleControlCustom ID="Title1" runat="server" />
            <portal:mojoPanel ID="MojoPanel1" runat="server">
                <asp:Label ID="lblHeader" runat="server" />
                <asp:PlaceHolder ID="placeHolder" runat="server" />
                <asp:Label ID="lblFooter" runat="server" />
            </portal:mojoPanel>
        </asp:Panel>
        <mp:CornerRounderBottom ID="cbottom1" runat="server" />
    </portal:mojoPanel>
</portal:ModulePanel>
