<%@ WebService Language="C#" Class="PRMIntegrationService.Claims" %>
