<%@ Application Inherits="PRMIntegrationService.Global" Language="C#" %>
