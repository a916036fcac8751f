/*
 * Maps MessageRxRefill entities onto the MessageRxRefill table, exposing its columns, primary key,
 * foreign-key relations and per-property metadata through EntityMap overrides. Static arrays hold
 * the column and relation names. WriteBasicSchema and WriteRelations turn the same facts into
 * ADO.NET DataTable columns and DataSet relations. Most per-property methods switch on a column
 * name, so a new column must be added to the arrays, to the schema and to each switch that covers
 * it. GetRelationInfos and GetPropertyRelationInfo build RelationInfo objects from identical
 * arguments, which must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Specialized;


using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
 	/// <summary>
 	/// Holds no instance state; every array and dictionary is static and shared by all instances of
 	/// the map.
 	/// </summary>
 	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageRxRefillMap:EntityMap 
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than null, so callers can enumerate the result without a check.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) 
		{
			EntityObjectList<MessageRxRefill> entList = new EntityObjectList<MessageRxRefill>();
			if(list != null)
				entList.AddRange(list);
			return entList;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList must agree with the list type CreateEntityList builds.
		/// </summary>
		public override Type ObjectType 
		{
			get { return typeof(MessageRxRefill); }
		}
		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<MessageRxRefill>); }
		}
		public override string TableName 
		{
			get { return "MessageRxRefill"; }
		}

		/// <summary>
		/// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key,
		/// and GetPkInitializer supplies the initializer for it.
		/// </summary>
		private static readonly string[] pkcolumns = {
"MessageUid"
		 };
		public override string[] PrimaryKeyColumns 
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Names and order match the attributes array and the columns WriteBasicSchema adds.
		/// HasColumn scans only this array, so a name missing here is reported as absent even if
		/// the schema has it. The getter returns the array itself, so every caller shares it and
		/// must not modify it.
		/// </summary>
		private static readonly string[] columns = {
"MessageUid",
"Body",
"Phone",
"ProviderUid",
"PharmacyUid",
"Medication",
"ResponseComment",
"AcceptRefillRequest",
"VisitUid",
"RelVisitMedicationUid",
"DAW",
"RefillQuantity",
"LastModifiedDate",
"LastModifiedByUid",
"SupervisingProviderUid",
"ServiceSiteUid",
"Computed_Phone_PhoneNumber",
"Computed_Phone_PhoneType"
		 };
		public override string[] Columns 
		{
			get {return columns;}
		}

		/// <summary>
		/// Identical to columns, entry by entry: every property name of this entity equals its
		/// column name.
		/// </summary>
		private static readonly string[] attributes = {
"MessageUid",
"Body",
"Phone",
"ProviderUid",
"PharmacyUid",
"Medication",
"ResponseComment",
"AcceptRefillRequest",
"VisitUid",
"RelVisitMedicationUid",
"DAW",
"RefillQuantity",
"LastModifiedDate",
"LastModifiedByUid",
"SupervisingProviderUid",
"ServiceSiteUid",
"Computed_Phone_PhoneNumber",
"Computed_Phone_PhoneType"
		 };
		public override string[] Attributes 
		{
			get {return attributes;}
		}

		/// <summary>
		/// Eight names, matching the eight keys GetRelationInfos adds to its Hashtable.
		/// </summary>
		private static readonly string[] relations = {
"Pharmacy",
"Message",
"Provider",
"RelVisitMedication",
"ServiceSite",
"SupervisingProvider",
"Visit",
"MessageRxRefillMedicationMessageRxRefill"
		 };
		public override string[] Relations 
		{
			get {return relations;}
		}

		/// <summary>
		/// UniqueIndexes returns this empty array, and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = {
		 };
		private static readonly string[] largeProperties = {
		 };

		/// <summary>
		/// Static and empty; ExtendedProperties returns this one instance, so an entry added
		/// through it is seen by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override string[] LargeProperties 
		{
			get {return largeProperties;}
		}

		/// <summary>
		/// Null, as is ClassMapColumn; callers of ClassMaps receive null, not an empty dictionary,
		/// and must check for it.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps 
		{
			get{return classMaps;}
		}

		public override bool IsView 
		{
			get {return false;}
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
			get {return "";}
		}
		public override string ClassMapColumn 
		{
			get {return null;}
		}

		public override string[] UniqueIndexes 
		{
			get {return uniqueindexes;}
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}

		public override StringDictionary ExtendedProperties 
		{
			get {return extendedProperties;}
		}

		/// <summary>
		/// The Hashtable capacity of 8 matches the eight relations added. Each RelationInfo takes
		/// the parent type first, then the child type, then the parent column and the child column.
		/// Provider and SupervisingProvider both use Provider.PersonUid as the parent column, so
		/// one Provider row can be referenced through either column. The two entries with Rule.None
		/// and Rule.Cascade mirror the update and delete rules WriteRelations sets.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			var rslt = new Hashtable(8);

			rslt.Add("Pharmacy", new RelationInfo(
				Factory,
				typeof(ListPharmacy),
				typeof(MessageRxRefill),
				"PharmacyUid",
				"PharmacyUid"));
			// MessageRxRefill is the parent here and Message the child, both keyed by MessageUid,
			// matching the cascade rule WriteRelations gives the Message relation.
			rslt.Add("Message", new RelationInfo(
				Factory,
				typeof(MessageRxRefill),
				typeof(Message),
				"MessageUid",
				"MessageUid",
				Rule.None,
				Rule.Cascade));
			rslt.Add("Provider", new RelationInfo(
				Factory,
				typeof(Provider),
				typeof(MessageRxRefill),
				"PersonUid",
				"ProviderUid"));
			rslt.Add("RelVisitMedication", new RelationInfo(
				Factory,
				typeof(RelVisitMedication),
				typeof(MessageRxRefill),
				"RelVisitMedicationUid",
				"RelVisitMedicationUid"));
			rslt.Add("ServiceSite", new RelationInfo(
				Factory,
				typeof(ListServiceSite),
				typeof(MessageRxRefill),
				"ServiceSiteUid",
				"ServiceSiteUid"));
			rslt.Add("SupervisingProvider", new RelationInfo(
				Factory,
				typeof(Provider),
				typeof(MessageRxRefill),
				"PersonUid",
				"SupervisingProviderUid"));
			rslt.Add("Visit", new RelationInfo(
				Factory,
				typeof(Visit),
				typeof(MessageRxRefill),
				"VisitUid",
				"VisitUid"));
			rslt.Add("MessageRxRefillMedicationMessageRxRefill", new RelationInfo(
				Factory,
				typeof(MessageRxRefill),
				typeof(MessageRxRefillMedication),
				"MessageUid",
				"MessageRxRefillUid",
				Rule.None,
				Rule.Cascade));

			return rslt;		
		}

		/// <summary>
		/// Creates a new initializer on each call rather than sharing one.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// The only columns without an AllowDBNull line are MessageUid, ProviderUid, RefillQuantity
		/// and LastModifiedDate, the same four IsRequired reports as required. Column types match
		/// GetPropertyType except Phone, which is a string column here but typed as Phone there.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn col;
			col = table.Columns.Add("MessageUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("Body", typeof(string));
					col.AllowDBNull = true;
			col = table.Columns.Add("Phone", typeof(string));
					col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(Guid));
			col = table.Columns.Add("PharmacyUid", typeof(Guid));
					col.AllowDBNull = true;
			col = table.Columns.Add("Medication", typeof(string));
					col.AllowDBNull = true;
			col = table.Columns.Add("ResponseComment", typeof(string));
					col.AllowDBNull = true;
			col = table.Columns.Add("AcceptRefillRequest", typeof(short));
					col.AllowDBNull = true;
			col = table.Columns.Add("VisitUid", typeof(Guid));
					col.AllowDBNull = true;
			col = table.Columns.Add("RelVisitMedicationUid", typeof(Guid));
					col.AllowDBNull = true;
			col = table.Columns.Add("DAW", typeof(bool));
					col.AllowDBNull = true;
			col = table.Columns.Add("RefillQuantity", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
					col.AllowDBNull = true;
			col = table.Columns.Add("SupervisingProviderUid", typeof(Guid));
					col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
					col.AllowDBNull = true;
			col = table.Columns.Add("Computed_Phone_PhoneNumber", typeof(string));
					col.AllowDBNull = true;
			col = table.Columns.Add("Computed_Phone_PhoneType", typeof(string));
					col.AllowDBNull = true;
			// In ADO.NET, setting the primary key also makes MessageUid non-nullable; the Unique
			// flag above already keeps it unique.
			table.PrimaryKey = new DataColumn[]{table.Columns["MessageUid"]};
		}

		/// <summary>
		/// Each relation is added only if its name is not yet in the DataSet and the other table is
		/// present. The name check lets the method run repeatedly, since DataRelationCollection.Add
		/// throws on a duplicate name. If the other table is absent, the relation is skipped on
		/// this call. The MessageRxRefill table is looked up by name, so table must sit in a
		/// DataSet holding it under that name.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation rel;

			if (table.DataSet.Relations["ListPharmacy*MessageRxRefill.PharmacyUid"] == null && table.DataSet.Tables.Contains("ListPharmacy")) 
			{
				rel = table.DataSet.Relations.Add(
					"ListPharmacy*MessageRxRefill.PharmacyUid",//relation name
					table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"],//parent column
					table.DataSet.Tables["MessageRxRefill"].Columns["PharmacyUid"]);//child column
				// Rule.None on update and delete means a change to a pharmacy key or row is not
				// carried to these child rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			// MessageRxRefill is the parent, so with DeleteRule Cascade and constraints enforced,
			// deleting a MessageRxRefill row deletes the Message row with the same MessageUid in
			// this DataSet.
			if (table.DataSet.Relations["MessageRxRefill*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message")) 
			{
				rel = table.DataSet.Relations.Add(
					"MessageRxRefill*Message.MessageUid",//relation name
					table.DataSet.Tables["MessageRxRefill"].Columns["MessageUid"],//parent column
					table.DataSet.Tables["Message"].Columns["MessageUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}


			if (table.DataSet.Relations["Provider*MessageRxRefill.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) 
			{
				rel = table.DataSet.Relations.Add(
					"Provider*MessageRxRefill.ProviderUid",//relation name
					table.DataSet.Tables["Provider"].Columns["PersonUid"],//parent column
					table.DataSet.Tables["MessageRxRefill"].Columns["ProviderUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			if (table.DataSet.Relations["RelVisitMedication*MessageRxRefill.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("RelVisitMedication")) 
			{
				rel = table.DataSet.Relations.Add(
					"RelVisitMedication*MessageRxRefill.RelVisitMedicationUid",//relation name
					table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"],//parent column
					table.DataSet.Tables["MessageRxRefill"].Columns["RelVisitMedicationUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			if (table.DataSet.Relations["ListServiceSite*MessageRxRefill.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) 
			{
				rel = table.DataSet.Relations.Add(
					"ListServiceSite*MessageRxRefill.ServiceSiteUid",//relation name
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],//parent column
					table.DataSet.Tables["MessageRxRefill"].Columns["ServiceSiteUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			// A second relation from the same Provider.PersonUid column; its distinct name lets it
			// coexist with the ProviderUid relation above.
			if (table.DataSet.Relations["Provider*MessageRxRefill.SupervisingProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) 
			{
				rel = table.DataSet.Relations.Add(
					"Provider*MessageRxRefill.SupervisingProviderUid",//relation name
					table.DataSet.Tables["Provider"].Columns["PersonUid"],//parent column
					table.DataSet.Tables["MessageRxRefill"].Columns["SupervisingProviderUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			if (table.DataSet.Relations["Visit*MessageRxRefill.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) 
			{
				rel = table.DataSet.Relations.Add(
					"Visit*MessageRxRefill.VisitUid",//relation name
					table.DataSet.Tables["Visit"].Columns["VisitUid"],//parent column
					table.DataSet.Tables["MessageRxRefill"].Columns["VisitUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}


			// Parent column MessageUid feeds child column MessageRxRefillUid, and deleting a
			// MessageRxRefill row cascades to its MessageRxRefillMedication rows.
			if (table.DataSet.Relations["MessageRxRefill*MessageRxRefillMedication.MessageRxRefillUid"] == null && table.DataSet.Tables.Contains("MessageRxRefillMedication")) 
			{
				rel = table.DataSet.Relations.Add(
					"MessageRxRefill*MessageRxRefillMedication.MessageRxRefillUid",//relation name
					table.DataSet.Tables["MessageRxRefill"].Columns["MessageUid"],//parent column
					table.DataSet.Tables["MessageRxRefillMedication"].Columns["MessageRxRefillUid"]);//child column
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}


		}

		/// <summary>
		/// Linear, case-sensitive scan of columns; null or an unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName) 
		{
			foreach(string col in columns)
			{
				if(col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Any name not listed, including null or an unknown name, is reported as not required.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				case "MessageUid":
				{
					return true;
				}
				case "ProviderUid":
				{
					return true;
				}
				case "RefillQuantity":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the two computed phone columns are hidden; every other name returns false.
		/// </summary>
		public override bool IsHidden(string propName) 
		{
			switch (propName)
			{
				case "Computed_Phone_PhoneNumber":
				{
					return true;
				}
				case "Computed_Phone_PhoneType":
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns false for every name, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Only the computed phone columns have a size, 80 and 50, matching their VARCHAR type;
		/// every other name, known or not, yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "Computed_Phone_PhoneNumber":
				{
					return 80;
				}
				case "Computed_Phone_PhoneType":
				{
					return 50;
				}
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) 
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Precision counts decimal digits: TINYINT tops out at 255, three digits, and SMALLINT at
		/// 32767, five digits. Both properties are short in GetPropertyType.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "AcceptRefillRequest":
				{
					return 3;
				}
				case "RefillQuantity":
				{
					return 5;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns None for every name; the LastModifiedDate case gives the same result as the
		/// fallback.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				case "LastModifiedDate":
				{
					return DateTimeBehavior.None;
				}
			}
			return DateTimeBehavior.None;
		}


		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of falling
		/// back to the base class. Phone is stored as XML, and AcceptRefillRequest as TINYINT
		/// although its CLR type is short.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "MessageUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Body":
				{
					return "TEXT";
				}
				case "Phone":
				{
					return "XML";
				}
				case "ProviderUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PharmacyUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Medication":
				{
					return "TEXT";
				}
				case "ResponseComment":
				{
					return "TEXT";
				}
				case "AcceptRefillRequest":
				{
					return "TINYINT";
				}
				case "VisitUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "RelVisitMedicationUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "DAW":
				{
					return "BIT";
				}
				case "RefillQuantity":
				{
					return "SMALLINT";
				}
				case "LastModifiedDate":
				{
					return "DATETIME";
				}
				case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "SupervisingProviderUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ServiceSiteUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Computed_Phone_PhoneNumber":
				{
					return "VARCHAR";
				}
				case "Computed_Phone_PhoneType":
				{
					return "VARCHAR";
				}
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names not listed here are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
				case "MessageUid":
				{
					return typeof(Guid);
				}
				case "Body":
				{
					return typeof(string);
				}
				case "Phone":
				{
					// Phone is a structured type persisted through the XML column type, using the
					// root name from GetXmlPropertyRootName.
					return typeof(Phone);
				}
				case "ProviderUid":
				{
					return typeof(Guid);
				}
				case "PharmacyUid":
				{
					return typeof(Guid);
				}
				case "Medication":
				{
					return typeof(string);
				}
				case "ResponseComment":
				{
					return typeof(string);
				}
				case "AcceptRefillRequest":
				{
					return typeof(short);
				}
				case "VisitUid":
				{
					return typeof(Guid);
				}
				case "RelVisitMedicationUid":
				{
					return typeof(Guid);
				}
				case "DAW":
				{
					return typeof(bool);
				}
				case "RefillQuantity":
				{
					return typeof(short);
				}
				case "LastModifiedDate":
				{
					return typeof(DateTime);
				}
				case "LastModifiedByUid":
				{
					return typeof(Guid);
				}
				case "SupervisingProviderUid":
				{
					return typeof(Guid);
				}
				case "ServiceSiteUid":
				{
					return typeof(Guid);
				}
				case "Computed_Phone_PhoneNumber":
				{
					return typeof(string);
				}
				case "Computed_Phone_PhoneType":
				{
					return typeof(string);
				}
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Covers the six foreign-key columns that point to a parent, building a fresh RelationInfo
		/// per call from the same arguments as GetRelationInfos. MessageUid, LastModifiedByUid and
		/// any other name return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				case "PharmacyUid":
				{
					return new RelationInfo(
						Factory,
						typeof(ListPharmacy),
						typeof(MessageRxRefill),
						"PharmacyUid",
						"PharmacyUid");
				}
				case "ProviderUid":
				{
					return new RelationInfo(
						Factory,
						typeof(Provider),
						typeof(MessageRxRefill),
						"PersonUid",
						"ProviderUid");
				}
				case "RelVisitMedicationUid":
				{
					return new RelationInfo(
						Factory,
						typeof(RelVisitMedication),
						typeof(MessageRxRefill),
						"RelVisitMedicationUid",
						"RelVisitMedicationUid");
				}
				case "ServiceSiteUid":
				{
					return new RelationInfo(
						Factory,
						typeof(ListServiceSite),
						typeof(MessageRxRefill),
						"ServiceSiteUid",
						"ServiceSiteUid");
				}
				case "SupervisingProviderUid":
				{
					return new RelationInfo(
						Factory,
						typeof(Provider),
						typeof(MessageRxRefill),
						"PersonUid",
						"SupervisingProviderUid");
				}
				case "VisitUid":
				{
					return new RelationInfo(
						Factory,
						typeof(Visit),
						typeof(MessageRxRefill),
						"VisitUid",
						"VisitUid");
				}
			}
			return null;
		}

		/// <summary>
		/// Only Phone, the single XML column, has a root name; any other name throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			switch (propName)
			{
				case "Phone":
				{
					return PhoneBase.RootName;
				}
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
