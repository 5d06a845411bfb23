<%@ Page Language="C#" %>
<%@ Import Namespace="Sample.Models" %>
<table>
<% foreach (var o in OrderRepository.GetAllRecords()) { %>
<tr><td><%: o.OrderID %><td><%: o.ShipName %><td><%: o.Freight %><td><%: o.Verified %>
<% } %>
</table>
<table>
<% foreach (var e in EmployeeRepository.GetAllRecords()) { %>
<tr><td><%: e.ShipCity %><td><%: e.ContactTitle %><td><%: e.Country %>
<% } %>
</table>
