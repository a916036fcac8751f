using System;

namespace AppService.DomainLayer.Superbills.Values
{
    /// <summary>
    /// The financial note reads its ServiceSiteUid from Id.
    /// </summary>
    public class ServiceSiteValue
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
    }
}
