/*
 * Describes how RelAppointmentHistory maps onto its table: the column and key lists, each
 * property's type, nullability and date handling, and the two links to Appointment and
 * ListAppointmentStatus. The static arrays back the metadata getters. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two foreign keys at the object level, while
 * WriteBasicSchema and WriteRelations build the matching DataTable columns and DataSet relations.
 * The per-property switches match names exactly and case-sensitively. Most return a neutral value
 * for an unknown name, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelAppointmentHistoryMap : EntityMap
    {
        /// <summary>
        /// There is one key column, so every key-based lookup in the factory passes a one-element
        /// array.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] {"RelAppointmentHistoryUid"};
        /// <summary>
        /// Columns and attributes hold the same five names in the same order. HasColumn consults
        /// only this array.
        /// </summary>
        private static readonly String[] columns = new String[] {"RelAppointmentHistoryUid", "AppointmentUid", "AppointmentStatusUid", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly String[] attributes = new String[] {"RelAppointmentHistoryUid", "AppointmentUid", "AppointmentStatusUid", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// These names are the same keys that GetRelationInfos registers.
        /// </summary>
        private static readonly String[] relations = new String[] {"Appointment", "AppointmentStatus"};
        private static readonly String[] uniqueindexes = new String[] {};
        private static readonly String[] largeProperties = new String[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// This null, together with the null ClassMapColumn, means the table declares no class-map
        /// column.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelAppointmentHistory> entityList = new EntityObjectList<RelAppointmentHistory>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }

        public override Type ObjectType
        {
            get { return (typeof(RelAppointmentHistory)); }
        }

        public override Type ObjectTypeList
        {
            get { return (typeof(EntityObjectList<RelAppointmentHistory>)); }
        }

        public override string TableName
        {
            get { return "RelAppointmentHistory"; }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }
  
        public override string[] Relations
        {
            get { return relations; }
        }
        
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override Boolean IsView
        {
            get { return false; }
        }

        public override Boolean IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        
        public override string ClassMapColumn
        {
        	get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }


        /// <summary>
        /// The capacity of 2 matches the two entries added. Each RelationInfo pairs a parent type
        /// with this type and names the foreign-key column, which has the same name on both sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfo = new Hashtable(2);
            
            relationInfo.Add("Appointment", new RelationInfo(this.Factory, typeof(Appointment), typeof(RelAppointmentHistory), "AppointmentUid", 
																	"AppointmentUid"));
            relationInfo.Add("AppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(RelAppointmentHistory), "AppointmentStatusUid", 
																	"AppointmentStatusUid"));
            return relationInfo;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Every new object receives a freshly generated Guid as its key.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

			// Marking the column Unique, and making it the PrimaryKey below, keeps history keys
			// distinct within the DataTable.
			column = table.Columns.Add("RelAppointmentHistoryUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("AppointmentUid", typeof(System.Guid));

			column = table.Columns.Add("AppointmentStatusUid", typeof(System.Guid));
			// AppointmentStatusUid and LastModifiedByUid are explicitly nullable, and they are the
			// two columns that IsRequired reports as optional.
			column.AllowDBNull=true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull=true;

            // The key is set only after all columns exist. As the primary key, the column also
            // refuses nulls in the DataTable.
            table.PrimaryKey = new DataColumn[] {table.Columns["RelAppointmentHistoryUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

			// Each relation is added only if no relation of that name exists yet and the parent
			// table is already in the DataSet. This way repeated calls do not raise a
			// duplicate-name error, and a missing parent table does not cause a null lookup.
			if (table.DataSet.Relations["Appointment*RelAppointmentHistory.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				    relation = table.DataSet.Relations.Add("Appointment*RelAppointmentHistory.AppointmentUid",
				        table.DataSet.Tables["Appointment"].Columns["AppointmentUid"],
				        table.DataSet.Tables["RelAppointmentHistory"].Columns["AppointmentUid"]); 
            
				    // With Cascade, changing or deleting an Appointment row updates or removes its
				    // history rows in the DataSet.
				    relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}            

			if (table.DataSet.Relations["ListAppointmentStatus*RelAppointmentHistory.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ListAppointmentStatus"))
			{
				    relation = table.DataSet.Relations.Add("ListAppointmentStatus*RelAppointmentHistory.AppointmentStatusUid",
				        table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
				        table.DataSet.Tables["RelAppointmentHistory"].Columns["AppointmentStatusUid"]); 
            
				    // With Rule.None, history rows are left untouched when a status row's key
				    // changes or the row is deleted.
				    relation.ChildKeyConstraint.UpdateRule = Rule.None;
				    relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}            

        }

        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive scan, so "appointmentuid" returns false.
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Only these three properties must have a value, which fits the two columns left
            // nullable in WriteBasicSchema.
            switch (propName)
            {
                case "RelAppointmentHistoryUid":
                    return true;
                case "AppointmentUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// This returns -1 for every property, as do scale and precision below, so no limit is
        /// declared for any column.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is the only property marked as UTC, matching how the entity
                // classes store it.
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelAppointmentHistoryUid":
                    return "UNIQUEIDENTIFIER";
                case "AppointmentUid":
                    return "UNIQUEIDENTIFIER";
                case "AppointmentStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    // An unknown name throws here, whereas GetPropertyType passes unknown names to
                    // the base.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelAppointmentHistoryUid":
                    return (typeof(System.Guid));
                case "AppointmentUid":
                    return (typeof(System.Guid));
                case "AppointmentStatusUid":
                    return (typeof(System.Guid));
                case "LastModifiedDate":
                    return (typeof(System.DateTime));
                case "LastModifiedByUid":
                    return (typeof(System.Guid));
                default:
                    return base.GetPropertyType(propName);
            }   
        }

        /// <summary>
        /// This is keyed by the foreign-key property name rather than the relation name, and it
        /// builds a new RelationInfo on each call. Properties that are not foreign keys get null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "AppointmentUid":
                    return new RelationInfo(this.Factory, typeof(Appointment), typeof(RelAppointmentHistory), "AppointmentUid", 
																	"AppointmentUid");
                case "AppointmentStatusUid":
                    return new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(RelAppointmentHistory), "AppointmentStatusUid", 
																	"AppointmentStatusUid");
                default:
                    return null;
            }
        }	
        
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, because no property declares an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
	}
}
