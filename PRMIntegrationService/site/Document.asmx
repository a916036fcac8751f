<%@ WebService Language="C#" Class="PRMIntegrationService.Document" %>
