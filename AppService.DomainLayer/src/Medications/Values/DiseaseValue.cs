namespace AppService.DomainLayer.Medications.Values
{
    using Core.Models.Common;
    using cyviRix.Prm.BusinessObject;
    using System;
    using Frameworks.Core.Mappers;

    /// <summary>
    /// A representation of a Disease
    /// </summary>
    public class DiseaseValue
    {
        public DiseaseValue(Guid id, string name, string notes, string snomedConceptId, bool isFamilyDisease)
        {
            Id = id;
            Name = name;
            Notes = notes;
            SnomedConceptId = snomedConceptId;
            IsFamilyDisease = isFamilyDisease;
        }

        /// <summary>
        /// Unique Id
        /// </summary>
        public Guid Id { get; private set; }
        /// <summary>
        /// Displayable name
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Notes
        /// </summary>
        public string Notes { get; private set; }
        /// <summary>
        /// Snomed Concept Id
        /// </summary>
        public string SnomedConceptId { get; private set; }
        /// <summary>
        /// Is Family Disease
        /// </summary>
        public bool IsFamilyDisease { get; private set; }
    }

    /// <summary>
    /// Class to map a ListDisease to a DiseaseValue
    /// </summary>
    public class DiseaseValueMapper : ITypeMapper<ListDisease, DiseaseValue>, ITypeMapper<DiseaseDto, DiseaseValue>
    {
        /// <summary>
        /// <see cref="ITypeMapper{TSrc,TTarget}.Map"/>
        /// </summary>
        public DiseaseValue Map(ListDisease source)
        {
            // Null input gives null, matching the DTO overload, so a missing disease maps to no
            // value instead of throwing.
            return source == null ? null : new DiseaseValue(source.DiseaseUid, source.Name, source.Notes, source.SnomedConceptID, source.IsFamilyDisease);
        }

        /// <summary>
        /// <see cref="ITypeMapper{TSrc,TTarget}.Map"/>
        /// </summary>
            public DiseaseValue Map(DiseaseDto source)
        {
            if(source == null) {
                return null;
            }
            return new DiseaseValue(source.Id, source.Name, source.Notes, source.SnomedConceptId, source.IsFamilyDisease);
        }
    }

}
