<%-- Stand-in for the portal host's MembershipStatisticsControl: one plain line. --%>
<%@ Control Language="C#" Inherits="mojoPortal.Web.UI.MembershipStatisticsControl" %>
<div class="hoststandin">MembershipStatisticsControl</div>
