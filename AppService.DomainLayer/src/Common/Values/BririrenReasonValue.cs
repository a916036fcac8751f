/*
 * Holds an optional id, a name and a SNOMED concept id, all set once by the constructor and only
 * readable outside the class.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class BririrenReasonValue
    {
        public BririrenReasonValue(Guid? id, string name, string snomedConceptId)
        {
            Id = id;
            Name = name;
            SnomedConceptId = snomedConceptId;
        }

       //------------------------------------- Properties
        public Guid? Id { get; private set; }
        public string Name { get; private set; }
        public string SnomedConceptId { get; private set; }
    }
}
