/*
 * Maps the eRxPRVBRDOutbound entity onto a table of the same name and gives typed access to its
 * rows. eRxPRVBRDOutboundFactory creates, reloads and looks up entities by their single Guid key,
 * and runs qualifier, limited and stored-procedure queries. eRxPRVBRDOutboundRelation does the
 * same for the entities reached through a relation, copying them into a new list before sorting it
 * or making it read-only; both classes cast each untyped base result to a typed list.
 * eRxPRVBRDOutboundMap holds the metadata exposed through its EntityMap overrides: 26 columns, one
 * key column, six foreign-key relations, and answers for each property. The static arrays, the
 * switch statements and WriteBasicSchema all repeat the same column names, so adding, removing or
 * renaming a column means changing each of them.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Main Object Class
	/// <summary>
	/// Object representation for EntityObject eRxPRVBRDOutbound 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxPRVBRDOutboundRelation : ObjectRelationBase<eRxPRVBRDOutbound>
	{
		/// <summary>
		/// Both constructors hand the owning entity and the relation name to the base; the second
		/// also passes the update and delete rules as they are.
		/// </summary>
		public eRxPRVBRDOutboundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public eRxPRVBRDOutboundRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty typed list through the context's map factory, then lets the base copy
		/// the relation's members into it and make it read-only, so callers get a list they cannot
		/// change rather than the relation itself.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> GetReadOnlyList()
		{
			IEntityObjectList<eRxPRVBRDOutbound> results = ObjectContext.EntityMapFactory.CreateEntityList<eRxPRVBRDOutbound>();
			base.CopyToListAndMakeReadOnly(results);
			return results;
		}

		/// <summary>
		/// Same pattern as GetReadOnlyList, but the copied list is sorted on the single named
		/// property in the given direction.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxPRVBRDOutbound> results = ObjectContext.EntityMapFactory.CreateEntityList<eRxPRVBRDOutbound>();
			base.CopyToListAndSort(results, propName, dir);
			return results;
		}

		/// <summary>
		/// Overload that passes several property names to the base sort instead of one.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxPRVBRDOutbound> results = ObjectContext.EntityMapFactory.CreateEntityList<eRxPRVBRDOutbound>();
			base.CopyToListAndSort(results, propertyNames, dir);
			return results;
		}

		/// <summary>
		/// Overload that sorts with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxPRVBRDOutbound> results = ObjectContext.EntityMapFactory.CreateEntityList<eRxPRVBRDOutbound>();
			base.CopyToListAndSort(results, comparer);
			return results;
		}

		/// <summary>
		/// The new modifier hides the base Find; the cast assumes the base returns a list of this
		/// entity type, and any other list type would throw InvalidCastException here.
		/// </summary>
		public new IEntityObjectList<eRxPRVBRDOutbound> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxPRVBRDOutbound>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Every key-based method below wraps the Guid in a one-element object array because pkcolumns
	/// in the map holds exactly one column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxPRVBRDOutboundFactory : ObjectFactoryTable<eRxPRVBRDOutbound>
	{
		public eRxPRVBRDOutboundFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Builds a new entity whose key is the given Guid, for example new object[] { someGuid }.
		/// </summary>
		public eRxPRVBRDOutbound CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the key in a one-element array.
		/// </summary>
		public eRxPRVBRDOutbound ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0});
		}

		/// <summary>
		/// A null result from the base passes through the cast as null.
		/// </summary>
		public eRxPRVBRDOutbound FindObject( System.Guid arg0)
		{
			return (eRxPRVBRDOutbound)base.FindObject(new object[] {arg0});
		}

		public new IEntityObjectList<eRxPRVBRDOutbound> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Turns the format string and its parameters into a Qualifier first, then runs the same
		/// query as Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<eRxPRVBRDOutbound> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the untyped result to
		/// a typed list.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxPRVBRDOutbound>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<eRxPRVBRDOutbound> FindAllObjects()
		{
			return (IEntityObjectList<eRxPRVBRDOutbound>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other queries, this one goes through the shared Context rather than the
		/// factory's base methods.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxPRVBRDOutbound>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the row limit with it to the
		/// base.
		/// </summary>
		public IEntityObjectList<eRxPRVBRDOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxPRVBRDOutbound>)base.FindWithLimit(limit, q);
		}

	}

	#endregion	

		#region Map Class

		/// <summary>
		/// This is a class which describes the DataSource mapping for EntityObject eRxPRVBRDOutbound 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class eRxPRVBRDOutboundMap : EntityMap
		{
			/// <summary>
			/// A null input yields an empty list rather than null; otherwise every item is added in
			/// order.
			/// </summary>
			public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
			{
				EntityObjectList<eRxPRVBRDOutbound> eolist = new EntityObjectList<eRxPRVBRDOutbound>();
				if (list != null)
				{
					eolist.AddRange(list);
				}
				return eolist;
			}

			public override Type ObjectType
			{
				get {return typeof(eRxPRVBRDOutbound);	}
			}

			public override Type ObjectTypeList
			{
				get {return typeof(EntityObjectList<eRxPRVBRDOutbound>);	}
			}

			/// <summary>
			/// Table name used by the mapping; it matches the table name used in WriteRelations.
			/// </summary>
			public override string TableName
			{
				get	{return "eRxPRVBRDOutbound";}
			}

			/// <summary>
			/// One key column, eRxPRVBRDOutboundUid, which WriteBasicSchema also sets as the
			/// DataTable primary key.
			/// </summary>
			public override string[] PrimaryKeyColumns
			{
				get	{return pkcolumns;}
			}

			public override string[] Columns
			{	
				get	{return columns;}
			}

			/// <summary>
			/// Holds the same 26 names in the same order as Columns.
			/// </summary>
			public override string[] Attributes
			{
				get {return attributes;}
			}

			/// <summary>
			/// Names match the keys added in GetRelationInfos, so the two lists must change
			/// together.
			/// </summary>
			public override string[] Relations
			{				
				get {return relations;}
			}

			/// <summary>
			/// Empty, and IsLargeProperty returns false for every name, so the two answers agree.
			/// </summary>
			public override string[] LargeProperties
			{
				get	{return largeProperties;}
			}

			/// <summary>
			/// Null here, together with a null ClassMapColumn, gives this map no class mapping.
			/// </summary>
			public override IDictionary<object,Type> ClassMaps
			{
				get	{return classMaps;}
			}

			public override bool IsView
			{
				get {return false;}
			}

			public override bool IsUDFView
			{
				get {return false;}
			}

			public override bool CustomUpdateCommand
			{
				get {return false;}
			}

			public override bool CustomInsertCommand
			{
				get {return false;}
			}

			public override bool CustomDeleteCommand
			{
				get {return false;}
			}

			/// <summary>
			/// Empty string, so no suffix is added.
			/// </summary>
			public override string DatabaseSuffix
			{
				get {return "";}
			}

			public override string ClassMapColumn
			{
				get {	return null;	}
			}

			/// <summary>
			/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name
			/// it is given.
			/// </summary>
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
				get	{return extendedProperties;}
			}

			/// <summary>
			/// Keys each RelationInfo by relation name; the capacity of 6 matches the six entries
			/// added. Each entry names the related type, this entity type, and the same column name
			/// twice, since the foreign-key column shares its name with the related table's key.
			/// </summary>
			protected override IDictionary GetRelationInfos()
			{								
				IDictionary htRelations = new Hashtable(6);
				htRelations.Add("eRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxPRVBRDOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid"));
				htRelations.Add("PharmacyClearinghouse", new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxPRVBRDOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"));
				htRelations.Add("OrganizationDirectory", new RelationInfo(Factory, typeof(OrganizationDirectory), typeof(eRxPRVBRDOutbound), "OrganizationDirectoryUid", "OrganizationDirectoryUid"));
				htRelations.Add("Pharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(eRxPRVBRDOutbound), "PharmacyUid", "PharmacyUid"));
				htRelations.Add("ProviderDirectory", new RelationInfo(Factory, typeof(ProviderDirectory), typeof(eRxPRVBRDOutbound), "ProviderDirectoryUid", "ProviderDirectoryUid"));
				htRelations.Add("TransmissionConfiguration", new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxPRVBRDOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid"));

				return htRelations;
			}

			/// <summary>
			/// Returns a NewGuidPkInitializer, in line with the single Guid key column.
			/// </summary>
			public override IPkInitializer GetPkInitializer()
			{
				return new NewGuidPkInitializer();
			}


			/// <summary>
			/// Adds the columns in the same order as the columns array, then sets the primary key.
			/// </summary>
			protected override void WriteBasicSchema(DataTable table)
			{
				DataColumn tmp;
				// Unique is set because this is the only key column.
				tmp = table.Columns.Add("eRxPRVBRDOutboundUid", typeof(System.Guid));
				tmp.Unique = true;
			
				// Columns that IsRequired reports as required (this one, eRxMessageTypeUid,
				// MessageXML, Processed, LastModifiedDate and the key) get no explicit AllowDBNull
				// setting; each column it does not list gets AllowDBNull = true.
				tmp = table.Columns.Add("PharmacyClearinghouseUid", typeof(System.Guid));
				tmp = table.Columns.Add("eRxMessageTypeUid", typeof(System.Guid));
				tmp = table.Columns.Add("MessageID", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("MessageXML", typeof(System.String));
				tmp = table.Columns.Add("SendResponse", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("Processed", typeof(System.Boolean));
				tmp = table.Columns.Add("Successful", typeof(System.Boolean));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
				tmp = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				tmp.AllowDBNull = true;

				// This column allows nulls, which the SetNull delete rule in WriteRelations relies
				// on when a parent TransmissionConfiguration row is deleted.
				tmp = table.Columns.Add("TransmissionConfigurationUid", typeof(System.Guid));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("RelatesToMessageID", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("RequestType", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("RequestXML", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("ProviderDirectoryUid", typeof(System.Guid));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("PharmacyUid", typeof(System.Guid));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchServiceLevel", typeof(System.Int32));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchProviderType", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchIdentifier", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchIdentifierType", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchAddressLine1", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchAddressLine2", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchCity", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchState", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("SearchZipCode", typeof(System.String));
				tmp.AllowDBNull = true;

				tmp = table.Columns.Add("OrganizationDirectoryUid", typeof(System.Guid));
				tmp.AllowDBNull = true;

			
				// Set only after every column exists, because it looks up the key column by name.
				table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["eRxPRVBRDOutboundUid"]};
			}

			/// <summary>
			/// Adds one DataRelation per parent table: ListeRxMessageType,
			/// ListPharmacyClearinghouse, OrganizationDirectory, ListPharmacy, ProviderDirectory
			/// and TransmissionConfiguration. Each block checks two things first, that no relation
			/// with that name exists and that the parent table is in the DataSet, so a repeated
			/// call, or a DataSet without the parent table, skips that relation instead of
			/// throwing.
			/// </summary>
			protected override void WriteRelations(DataTable table)
			{
				DataRelation dr;
				// The relation name follows the pattern ParentTable*ChildTable.Column; the string
				// indexer returns null when no relation has that name.
				if (table.DataSet.Relations["ListeRxMessageType*eRxPRVBRDOutbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("ListeRxMessageType"))
				{
					// The parent column comes first and the child column second, so this table is
					// the child side of every relation added here.
					dr = table.DataSet.Relations.Add("ListeRxMessageType*eRxPRVBRDOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["eRxMessageTypeUid"]);
					// With Rule.None the constraint takes no action on child rows when the parent
					// key changes or the parent row is deleted.
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

				if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxPRVBRDOutbound.PharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListPharmacyClearinghouse"))
				{
					dr = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxPRVBRDOutbound.PharmacyClearinghouseUid", table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["PharmacyClearinghouseUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

				if (table.DataSet.Relations["OrganizationDirectory*eRxPRVBRDOutbound.OrganizationDirectoryUid"] == null && table.DataSet.Tables.Contains("OrganizationDirectory"))
				{
					dr = table.DataSet.Relations.Add("OrganizationDirectory*eRxPRVBRDOutbound.OrganizationDirectoryUid", table.DataSet.Tables["OrganizationDirectory"].Columns["OrganizationDirectoryUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["OrganizationDirectoryUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Cascade: deleting an OrganizationDirectory row also deletes the rows here
					// that reference it.
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				}

				if (table.DataSet.Relations["ListPharmacy*eRxPRVBRDOutbound.PharmacyUid"] == null && table.DataSet.Tables.Contains("ListPharmacy"))
				{
					dr = table.DataSet.Relations.Add("ListPharmacy*eRxPRVBRDOutbound.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["PharmacyUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}

				if (table.DataSet.Relations["ProviderDirectory*eRxPRVBRDOutbound.ProviderDirectoryUid"] == null && table.DataSet.Tables.Contains("ProviderDirectory"))
				{
					dr = table.DataSet.Relations.Add("ProviderDirectory*eRxPRVBRDOutbound.ProviderDirectoryUid", table.DataSet.Tables["ProviderDirectory"].Columns["ProviderDirectoryUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["ProviderDirectoryUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Cascade again: deleting a ProviderDirectory row deletes the rows here that
					// point to it.
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				}

				if (table.DataSet.Relations["TransmissionConfiguration*eRxPRVBRDOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("TransmissionConfiguration"))
				{
					dr = table.DataSet.Relations.Add("TransmissionConfiguration*eRxPRVBRDOutbound.TransmissionConfigurationUid", table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["TransmissionConfigurationUid"]);
					dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// SetNull: deleting a TransmissionConfiguration row sets
					// TransmissionConfigurationUid to DBNull in its child rows instead of deleting
					// them.
					dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
				}

			}

			/// <summary>
			/// Linear scan over the columns array with ordinal, case-sensitive string equality; for
			/// example "messageid" returns false while "MessageID" returns true.
			/// </summary>
			public override bool HasColumn(string propName)
			{
				foreach (string col in columns)
				{
					if (col == propName)
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Six properties are required, including the key and LastModifiedDate; every other
			/// name, unknown names included, returns false.
			/// </summary>
			public override bool IsRequired(string propName)
			{
				switch (propName)
				{
					case "eRxPRVBRDOutboundUid" : return true;
					case "PharmacyClearinghouseUid" : return true;
					case "eRxMessageTypeUid" : return true;
					case "MessageXML" : return true;
					case "Processed" : return true;
					case "LastModifiedDate" : return true;
					default: return false;
				}
			}

			/// <summary>
			/// Has no cases, so every property is reported as not hidden.
			/// </summary>
			public override bool IsHidden(string propName)
			{
				switch (propName)
				{
					default: return false;
				}
			}
			public override bool IsLargeProperty(string propName)
			{
				switch (propName)
				{
					default: return false;
				}
			}

			/// <summary>
			/// Only the listed VARCHAR properties have a length; for example SearchProviderType
			/// returns 10 and SearchIdentifier 255. All others, including TEXT columns such as
			/// MessageXML, return -1.
			/// </summary>
			public override int GetPropertyMaxSize(string propName)
			{

				switch (propName)
				{
					case "MessageID": return 50;
					case "RequestType": return 50;
					case "SearchProviderType": return 10;
					case "SearchIdentifier": return 255;
					case "SearchIdentifierType": return 50;
					case "SearchAddressLine1": return 100;
					case "SearchAddressLine2": return 100;
					case "SearchCity": return 100;
					case "SearchState": return 100;
					case "SearchZipCode": return 100;
					default: return -1;
				}
			}

			/// <summary>
			/// Has no cases, so every property returns -1.
			/// </summary>
			public override int GetPropertyScale(string propName)
			{
				switch(propName)
				{
					default: return -1;
				}
			}

			/// <summary>
			/// Only SearchServiceLevel has a precision, 10; every other property returns -1.
			/// </summary>
			public override int GetPropertyPrecision(string propName)
			{
				switch(propName)
				{
					case "SearchServiceLevel": return 10;
					default: return -1;
				}
			}

			/// <summary>
			/// Both the LastModifiedDate case and the default return None, so every property gets
			/// the same behavior.
			/// </summary>
			public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				switch (propName)
				{
					case "LastModifiedDate" : return DateTimeBehavior.None;
					default: return DateTimeBehavior.None;
				}
			}



			/// <summary>
			/// Returns the column's database type name. An unknown name throws ApplicationException
			/// here, while GetPropertyType passes unknown names on to the base.
			/// </summary>
			public override string GetPropertyTypeName(string propName)
			{
				switch (propName)
				{
					case "eRxPRVBRDOutboundUid": return "UNIQUEIDENTIFIER";
					case "PharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
					case "eRxMessageTypeUid": return "UNIQUEIDENTIFIER";
					case "MessageID": return "VARCHAR";
					case "MessageXML": return "TEXT";
					case "SendResponse": return "TEXT";
					case "Processed": return "BIT";
					case "Successful": return "BIT";
					case "LastModifiedDate": return "DATETIME";
					case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
					case "TransmissionConfigurationUid": return "UNIQUEIDENTIFIER";
					case "RelatesToMessageID": return "TEXT";
					case "RequestType": return "VARCHAR";
					// RequestXML is typed XML in the database, but GetPropertyType maps it to
					// System.String.
					case "RequestXML": return "XML";
					case "ProviderDirectoryUid": return "UNIQUEIDENTIFIER";
					case "PharmacyUid": return "UNIQUEIDENTIFIER";
					case "SearchServiceLevel": return "INTEGER";
					case "SearchProviderType": return "VARCHAR";
					case "SearchIdentifier": return "VARCHAR";
					case "SearchIdentifierType": return "VARCHAR";
					case "SearchAddressLine1": return "VARCHAR";
					case "SearchAddressLine2": return "VARCHAR";
					case "SearchCity": return "VARCHAR";
					case "SearchState": return "VARCHAR";
					case "SearchZipCode": return "VARCHAR";
					case "OrganizationDirectoryUid": return "UNIQUEIDENTIFIER";
					default: throw new System.ApplicationException("Unable to find property " + propName);
				}
			}

			/// <summary>
			/// Returns the CLR type each column uses in WriteBasicSchema; names not listed are
			/// passed to the base implementation instead of throwing.
			/// </summary>
			public override Type GetPropertyType(string propName)
			{
				switch (propName)
				{
					case "eRxPRVBRDOutboundUid": return typeof(System.Guid);
					case "PharmacyClearinghouseUid": return typeof(System.Guid);
					case "eRxMessageTypeUid": return typeof(System.Guid);
					case "MessageID": return typeof(System.String);
					case "MessageXML": return typeof(System.String);
					case "SendResponse": return typeof(System.String);
					case "Processed": return typeof(System.Boolean);
					case "Successful": return typeof(System.Boolean);
					case "LastModifiedDate": return typeof(System.DateTime);
					case "LastModifiedByUid": return typeof(System.Guid);
					case "TransmissionConfigurationUid": return typeof(System.Guid);
					case "RelatesToMessageID": return typeof(System.String);
					case "RequestType": return typeof(System.String);
					case "RequestXML": return typeof(System.String);
					case "ProviderDirectoryUid": return typeof(System.Guid);
					case "PharmacyUid": return typeof(System.Guid);
					case "SearchServiceLevel": return typeof(System.Int32);
					case "SearchProviderType": return typeof(System.String);
					case "SearchIdentifier": return typeof(System.String);
					case "SearchIdentifierType": return typeof(System.String);
					case "SearchAddressLine1": return typeof(System.String);
					case "SearchAddressLine2": return typeof(System.String);
					case "SearchCity": return typeof(System.String);
					case "SearchState": return typeof(System.String);
					case "SearchZipCode": return typeof(System.String);
					case "OrganizationDirectoryUid": return typeof(System.Guid);
					default: return base.GetPropertyType(propName);
				}
			}

			/// <summary>
			/// Mirrors GetRelationInfos but is keyed by foreign-key column name instead of relation
			/// name, and builds a new RelationInfo on every call; any property that is not one of
			/// the six foreign keys returns null.
			/// </summary>
			public override RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{

					case "eRxMessageTypeUid":
						return new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxPRVBRDOutbound),"eRxMessageTypeUid","eRxMessageTypeUid");

					case "PharmacyClearinghouseUid":
						return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxPRVBRDOutbound),"PharmacyClearinghouseUid","PharmacyClearinghouseUid");

					case "OrganizationDirectoryUid":
						return new RelationInfo(Factory, typeof(OrganizationDirectory), typeof(eRxPRVBRDOutbound),"OrganizationDirectoryUid","OrganizationDirectoryUid");

					case "PharmacyUid":
						return new RelationInfo(Factory, typeof(ListPharmacy), typeof(eRxPRVBRDOutbound),"PharmacyUid","PharmacyUid");

					case "ProviderDirectoryUid":
						return new RelationInfo(Factory, typeof(ProviderDirectory), typeof(eRxPRVBRDOutbound),"ProviderDirectoryUid","ProviderDirectoryUid");

					case "TransmissionConfigurationUid":
						return new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxPRVBRDOutbound),"TransmissionConfigurationUid","TransmissionConfigurationUid");

					default: return null;
				}
			}

			/// <summary>
			/// Throws ApplicationException for every name, since none of the properties has an XML
			/// root name.
			/// </summary>
			public override string GetXmlPropertyRootName(string propName)
			{
				throw new System.ApplicationException("Unable to find property " + propName);
			}

			#region Constructor
			public eRxPRVBRDOutboundMap() : base()
			{
			}
			#endregion	

			#region Arrays

			/// <summary>
			/// Single key column, which is why the factory wraps each key in a one-element array.
			/// </summary>
			private static readonly string[] pkcolumns = new string[] {"eRxPRVBRDOutboundUid"};
			/// <summary>
			/// Same order as the columns added in WriteBasicSchema; HasColumn searches this array.
			/// </summary>
			private static readonly string[] columns = new string[] {"eRxPRVBRDOutboundUid", "PharmacyClearinghouseUid", "eRxMessageTypeUid", "MessageID", "MessageXML", "SendResponse", "Processed", "Successful", "LastModifiedDate", "LastModifiedByUid", "TransmissionConfigurationUid", "RelatesToMessageID", "RequestType", "RequestXML", "ProviderDirectoryUid", "PharmacyUid", "SearchServiceLevel", "SearchProviderType", "SearchIdentifier", "SearchIdentifierType", "SearchAddressLine1", "SearchAddressLine2", "SearchCity", "SearchState", "SearchZipCode", "OrganizationDirectoryUid"};
			private static readonly string[] attributes = new string[] {"eRxPRVBRDOutboundUid", "PharmacyClearinghouseUid", "eRxMessageTypeUid", "MessageID", "MessageXML", "SendResponse", "Processed", "Successful", "LastModifiedDate", "LastModifiedByUid", "TransmissionConfigurationUid", "RelatesToMessageID", "RequestType", "RequestXML", "ProviderDirectoryUid", "PharmacyUid", "SearchServiceLevel", "SearchProviderType", "SearchIdentifier", "SearchIdentifierType", "SearchAddressLine1", "SearchAddressLine2", "SearchCity", "SearchState", "SearchZipCode", "OrganizationDirectoryUid"};
			private static readonly string[] relations = new string[] {"eRxMessageType", "PharmacyClearinghouse", "OrganizationDirectory", "Pharmacy", "ProviderDirectory", "TransmissionConfiguration"};
			/// <summary>
			/// Empty, so UniqueIndexes returns a zero-length array.
			/// </summary>
			private static readonly string[] uniqueindexes = new string[] {};
			private static readonly string[] largeProperties = new string[] {};
			/// <summary>
			/// Static and shared by every instance of this map; it starts empty.
			/// </summary>
			private static readonly StringDictionary extendedProperties = new StringDictionary();

			#endregion	

		#region ClassMaps

		/// <summary>
		/// Null, and no code in this class ever assigns it.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		#endregion		

		}
		#endregion
}
