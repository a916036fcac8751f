/*
 * Holds a gender list entry: id, external id, name and ANSI code. The constructor sets them, and
 * nothing afterwards changes them.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class GenderValue
    {
        public GenderValue(Guid id, string externalId, string name, string ansiCode)
        {
            Id = id;
            ExternalId = externalId;
            Name = name;
            AnsiCode = ansiCode;
        }

        public Guid Id { get; private set; }
        public string ExternalId { get; private set; }
        public string Name { get; private set; }
        public string AnsiCode { get; private set; }
    }
}
