<%@ WebService Language="C#" Class="PRMIntegrationService.HL7" %>
