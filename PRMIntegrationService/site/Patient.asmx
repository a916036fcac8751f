<%@ WebService Language="C#" Class="PRMIntegrationService.Patient" %>
