/*
 * A vaccine with its Id, name, routine dose count and its recorded immunization entries.
 */
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Patients.Values
{
    public class VaccineValue
    {
        public IEnumerable<VaccineTypeValue> Immunizations { get; set; }
        public int RoutineDoses { get; set; }

        public string Name { get; set; }

        public Guid Id { get; set; }
    }
}
