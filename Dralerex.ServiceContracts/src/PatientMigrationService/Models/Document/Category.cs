/*
 * Category tree node. Tags holds child Category objects, so the structure nests to any depth, and
 * ParentCategoryID names a parent as a string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Document
{
    public class Category
    {
        [DataMember]
        public string ParentCategoryID { get; set; }
        [DataMember]
        public string CategoryID { get; set; }
        [DataMember]
        public string CategoryName { get; set; }
        [DataMember]
        public string ConceptID { get; set; }
        [DataMember]
        public IList<Category> Tags { get; set; }
    }
}
