/*
 * FromMessage takes the deny reasons as a Lazy, so the reason list is produced only if the
 * implementation reads its Value.
 */
using AppService.Core.Models.Lists;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces
{
    public interface IPharmacyRefillMessageEntityFactory
    {
        PharmacyRefillMessageEntity FromMessage(LoadedMessage message, Lazy<IEnumerable<ERxMessageDenyReasonDto>> denyReasons);
    }
}
