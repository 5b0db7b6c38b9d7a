<%@ WebService Class="Stubs.DCService, Stubs" %>
