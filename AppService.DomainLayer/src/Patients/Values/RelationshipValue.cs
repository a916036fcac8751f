/*
 * Defines an immutable relationship list value and an ITypeMapper that builds it from a
 * ListRelationship row, keeping only its Uid and Name.
 */
using System;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients.Values
{
    public class RelationshipValue
    {
        public RelationshipValue(
            Guid id,
            string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
    }

    public class RelationshipMapper :
        ITypeMapper<ListRelationship, RelationshipValue>
    {
        /// <summary>
        /// Implemented explicitly, so Map can be called only through ITypeMapper; a null row maps
        /// to null.
        /// </summary>
        RelationshipValue ITypeMapper<ListRelationship, RelationshipValue>.Map(ListRelationship source)
        {
            if (source == null) return null;

            return new RelationshipValue(source.RelationshipUid, source.Name);
        }
    }
}
