<%-- Stand-in for the portal host's OnlineMemberListControl: one plain line. --%>
<%@ Control Language="C#" Inherits="mojoPortal.Web.UI.OnlineMemberListControl" %>
<div class="hoststandin">OnlineMemberListControl</div>
