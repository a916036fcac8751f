/*
 * Carries a single customer identifier as a settable Guid.
 */
using System;

namespace ZalmeVan.Dtos
{
    public class CustomerBaseInfo
    {
        public Guid CustomerUid { get; set; }
    }
}
