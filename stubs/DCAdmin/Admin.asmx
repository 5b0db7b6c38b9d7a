<%@ WebService Class="Stubs.Admin, Stubs" %>
