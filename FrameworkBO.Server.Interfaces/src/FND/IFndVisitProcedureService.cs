/*
 * Declares the work on procedures recorded against a visit: listing them with their DPNs and
 * diagnosis links, adding, editing, deleting and reordering them, sending orders, and saving
 * procedure notes and DPNs. Most members carry an OrderServiceDetailDto or a visit id through an
 * ObjectContext. The DPN-related members also take a userId and TokenType. Several members return
 * plain values or void rather than CommandResult.
 */
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using System;
using System.Collections.Generic;
using AppService.Core.Models.Patients.Orders;
using AppService.Core.Models.Security;

namespace FrameworkBO.Server.Interfaces.FND
{
    public interface IFndVisitProcedureService
    {
        /// <summary>
        /// Returns a plain list rather than a CommandResult.
        /// </summary>
        List<VisitProcedureDXAssociationDto> GetVisitProcedureDXAssociation(ObjectContext objectContext, OrderServiceDetailDto dto);

        /// <summary>
        /// The DPN user settings arrive as an XML string.
        /// </summary>
        List<DPNDto> GetDPNs(ObjectContext objectContext, OrderServiceDetailDto dto, string dpnUserSettingXml, Guid userId, TokenType currentUserTokenType);
        /// <summary>
        /// isPerformed is also passed to GetOutstandingOrders, which takes a patient id rather than
        /// a visit id.
        /// </summary>
        CommandResult<IList<OrderServiceDetailDto>> GetCurrentVisitProcedures(ObjectContext objectContext, Guid visitId, CurrentUserDPNSettingsDto userSettingsDto, bool isPerformed, Guid userId, TokenType currentUserTokenType);
        CommandResult<IList<OutstandingOrderDetailDto>> GetOutstandingOrders(ObjectContext objectContext, Guid patientId, bool isPerformed);
        /// <summary>
        /// dstConfigId defaults to null, so a DST configuration is optional here.
        /// </summary>
        CommandResult<CreatedVisitProcedureResultDto> AddVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, CurrentUserSettingsDto currentUserSettings, Guid visitId,
            OrderServiceDetailDto orderServiceDetail, Guid? dstConfigId = null);
        CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, 
            OrderServiceDetailDto orderServiceDetail);

        CommandResult<OrderServiceDetailDto> EditVisitProcedure(ObjectContext objectContext, OrderServiceDetailDto orderServiceDetail);

        /// <summary>
        /// Takes a List and returns an IList of the same DTO type.
        /// </summary>
        CommandResult<IList<OrderServiceDetailDto>> UpdateVisitProcedureDisplayOrder(ObjectContext objectContext, List<OrderServiceDetailDto> orderServiceDetailList);

        CommandResult<List<VisitProcedureDXAssociationDto>> UpdateVisitProcedureDXAssociation(ObjectContext objectContext, Guid visitId, List<VisitProcedureDXAssociationDto> visitProcedureDXAssociations);

        /// <summary>
        /// sendAll comes alongside an explicit orders list, and labTechnician defaults to null.
        /// </summary>
        CommandResult<bool> SendOrders(ObjectContext objectContext, IChartAccessUtility cau, CurrentUserDto user, Guid visitId, bool sendAll, List<FndCheckoutOrderDto> orders, string labTechnician = null);

        CommandResult<bool> UpdateProcedureNote(ObjectContext objectContext, Guid patientId, Guid visitId, UserDefinedTemplateDto dto);

        /// <summary>
        /// The result is a nullable Guid.
        /// </summary>
        Guid? GetTypeofVaccineId(ObjectContext objectContext, Guid visitProcedureUid);

        CommandResult<bool> SaveDPN(ObjectContext objectContext, Guid visitProcedureId, DPNDto dpn);

        /// <summary>
        /// Returns void. The list form takes every node; AddFindPrepopulateList takes a single
        /// node.
        /// </summary>
        void PopulateFindControls(ObjectContext objectContext, List<RelDpnGroupDpnNodeDto> nodeList, Guid userId, TokenType currentUserTokenType);

        void AddFindPrepopulateList(ObjectContext objectContext, RelDpnGroupDpnNodeDto node, Guid userId, TokenType currentUserTokenType);

        /// <summary>
        /// Returns a string and takes the VisitProcedure business object, matching
        /// IFndVisitCheckoutService.DpnRequiredCompleteWarning for a Visit.
        /// </summary>
        string CheckVisitProcedureDpnRequiredComplete(cyviRix.Prm.BusinessObject.VisitProcedure vp, TokenType currentUserTokenType);
    }
}
