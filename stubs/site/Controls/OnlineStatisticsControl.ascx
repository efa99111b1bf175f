<%-- Stand-in for the portal host's OnlineStatisticsControl: one plain line. --%>
<%@ Control Language="C#" Inherits="mojoPortal.Web.UI.OnlineStatisticsControl" %>
<div class="hoststandin">OnlineStatisticsControl</div>
