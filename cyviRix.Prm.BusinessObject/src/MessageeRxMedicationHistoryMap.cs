/*
 * Describes the MessageeRxMedicationHistory table to the Neo entity framework: its key, six
 * columns and their CLR and SQL types, which columns are required, and its three relations.
 * WriteBasicSchema adds the columns and key to a DataTable. WriteRelations then links that table
 * to the eRxInbound, eRxMedicationHistoryOutbound and Message tables already in the same DataSet,
 * so it must run after the table has its columns and has been added to the DataSet. All lookup
 * data sits in static readonly fields that every instance shares, and the per-property methods
 * answer by switching on the property name.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

   [ExcludeFromCodeCoverage()]
	public class MessageeRxMedicationHistoryMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed list, adding them unchanged with AddRange; a null
        /// input gives an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MessageeRxMedicationHistory> entityList =  new EntityObjectList<MessageeRxMedicationHistory>();
            
            if (list != null) 
            {
                entityList.AddRange(list);
            }
            
            return entityList;
        }

        public override Type ObjectType
        {
            get { return typeof(MessageeRxMedicationHistory); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<MessageeRxMedicationHistory>); }
        }

        public override string TableName
        {
            get { return "MessageeRxMedicationHistory"; }
        }

        /// <summary>
        /// The single key column MessageUid matches the PrimaryKey set in WriteBasicSchema, and
        /// GetPkInitializer fills it with a new Guid.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

		/// <summary>
		/// Columns and Attributes return arrays holding the same six names in the same order;
		/// HasColumn searches only the columns array.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

        public override string[] Attributes
        {
            get { return attributes; }
        }

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}


		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

        /// <summary>
        /// Returns the classMaps field, which is null, so callers get null rather than an empty
        /// dictionary.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        public override bool IsView
        {
            get { return false; }
        }
        
        public override bool IsUDFView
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
                
        /// <summary>
        /// Returns null for every index name, which agrees with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

		/// <summary>
		/// Each key matches a name in the relations array, and the capacity of 3 fits the three
		/// entries. The Message entry lists this type first and Message second, the reverse of the
		/// other two entries. Its Rule.None and Rule.Cascade match the update and delete rules that
		/// WriteRelations sets for the same link.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations  = new Hashtable(3);


			relations.Add("eRxInbound", new RelationInfo(Factory, typeof(eRxInbound), typeof(global::cyviRix.Prm.BusinessObject.MessageeRxMedicationHistory), "eRxInboundUid", "eRxInboundUid")); 
			relations.Add("eRxMedicationHistoryOutbound", new RelationInfo(Factory, typeof(eRxMedicationHistoryOutbound), typeof(global::cyviRix.Prm.BusinessObject.MessageeRxMedicationHistory), "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid")); 
			relations.Add("Message", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.MessageeRxMedicationHistory), typeof(global::cyviRix.Prm.BusinessObject.Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));

			return relations;
		}

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
 
            col = table.Columns.Add("MessageUid", typeof(Guid)); col.Unique = true; 
            col = table.Columns.Add("Body", typeof(String)); col.AllowDBNull = true; 
            col = table.Columns.Add("eRxMedicationHistoryOutboundUid", typeof(Guid)); col.AllowDBNull = true; 
            col = table.Columns.Add("eRxInboundUid", typeof(Guid)); col.AllowDBNull = true; 
            // LastModifiedDate is the only non-key column with no explicit AllowDBNull setting;
            // IsRequired reports it as required.
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime)); 
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid)); col.AllowDBNull = true; 

            table.PrimaryKey = new DataColumn[] {table.Columns["MessageUid"]};
        }
        
        
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;

            // Each block adds its relation only if no relation of that name exists yet and the
            // other table is already in the DataSet, so repeated calls, or calls made before that
            // table is loaded, add nothing. Names follow the pattern parent*child.column.
            if (table.DataSet.Relations["eRxInbound*MessageeRxMedicationHistory.eRxInboundUid"] == null && table.DataSet.Tables.Contains("eRxInbound"))
            {
                rel = table.DataSet.Relations.Add("eRxInbound*MessageeRxMedicationHistory.eRxInboundUid",
                                       table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
                                       table.DataSet.Tables["MessageeRxMedicationHistory"].Columns["eRxInboundUid"]);
                // Rule.None on both rules means no cascade, so edits or deletes of an eRxInbound
                // row do not change eRxInboundUid here.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
   
            }

            if (table.DataSet.Relations["eRxMedicationHistoryOutbound*MessageeRxMedicationHistory.eRxMedicationHistoryOutboundUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
            {
                rel = table.DataSet.Relations.Add("eRxMedicationHistoryOutbound*MessageeRxMedicationHistory.eRxMedicationHistoryOutboundUid",
                                       table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxMedicationHistoryOutboundUid"],
                                       table.DataSet.Tables["MessageeRxMedicationHistory"].Columns["eRxMedicationHistoryOutboundUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
   
            }

            // Here this table is the parent and Message is the child, both joined on MessageUid.
            // With DeleteRule Cascade, deleting a row here also deletes the Message rows that
            // share its MessageUid within the DataSet.
            if (table.DataSet.Relations["MessageeRxMedicationHistory*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                rel = table.DataSet.Relations.Add("MessageeRxMedicationHistory*Message.MessageUid",
                                       table.DataSet.Tables["MessageeRxMedicationHistory"].Columns["MessageUid"],
                                       table.DataSet.Tables["Message"].Columns["MessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
   
            }

        }             

        /// <summary>
        /// This is a linear, case-sensitive match, so "messageuid" returns false while "MessageUid"
        /// returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string colName in columns)
            {
                if (colName == propName)
                {
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Only MessageUid and LastModifiedDate are required; any other name, including an unknown
		/// one, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MessageUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

        /// <summary>
        /// Every name, known or not, gets the default answer here and in the four methods below:
        /// false for hidden and large, and -1 for max size, scale and precision.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }		
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}


        /// <summary>
        /// Both branches return None, so every property, LastModifiedDate included, gets the same
        /// behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
				case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

		/// <summary>
		/// Unknown names throw here, while GetPropertyType defers them to the base class. For
		/// example, "Foo" raises ApplicationException in this method but gets whatever
		/// base.GetPropertyType returns in the next one.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MessageUid":
					return "UNIQUEIDENTIFIER";
				case "Body":
					return "TEXT";
				case "eRxMedicationHistoryOutboundUid":
					return "UNIQUEIDENTIFIER";
				case "eRxInboundUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
        }

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MessageUid":
					return typeof(Guid);					
				case "Body":
					return typeof(String);					
				case "eRxMedicationHistoryOutboundUid":
					return typeof(Guid);					
				case "eRxInboundUid":
					return typeof(Guid);					
				case "LastModifiedDate":
					return typeof(DateTime);					
				case "LastModifiedByUid":
					return typeof(Guid);					
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two nullable foreign-key columns map to a relation, and each call builds a new
		/// RelationInfo. MessageUid returns null even though GetRelationInfos has a Message entry
		/// on that column.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxInboundUid":
					return new RelationInfo(Factory, typeof(eRxInbound), typeof(global::cyviRix.Prm.BusinessObject.MessageeRxMedicationHistory), "eRxInboundUid", "eRxInboundUid"); 
				case "eRxMedicationHistoryOutboundUid":
					return new RelationInfo(Factory, typeof(eRxMedicationHistoryOutbound), typeof(global::cyviRix.Prm.BusinessObject.MessageeRxMedicationHistory), "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid"); 
				default:
					return null; 
			}
		}

		/// <summary>
		/// Every name, including the six known ones, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
      
        /// <summary>
        /// These static arrays are built once per type, and the properties above hand out these
        /// same instances rather than copies.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"MessageUid"};
        private static readonly string[] columns = new string[] {"MessageUid", "Body", "eRxMedicationHistoryOutboundUid", "eRxInboundUid", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = new string[] {"MessageUid", "Body", "eRxMedicationHistoryOutboundUid", "eRxInboundUid", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// The order here matches the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"eRxInbound", "eRxMedicationHistoryOutbound", "Message"};
        private static readonly string[] uniqueindexes = new string[] {};		        		
		private static readonly string[] largeProperties = new string[] {};
        /// <summary>
        /// The extendedProperties dictionary starts empty, and nothing in this class adds entries
        /// to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();        
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
