<%@ WebService Class="PelsaVex.WebServiceDemo.CustomersService" %>
