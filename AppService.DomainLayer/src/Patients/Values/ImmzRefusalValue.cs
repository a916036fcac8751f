/*
 * Name and Id pair used as a vaccine entry's ImmzRefusal.
 */
using System;

namespace AppService.DomainLayer.Patients.Values
{
    public class ImmzRefusalValue
    {
        public string Name { get; set; }

        public Guid Id { get; set; }
    }
}
