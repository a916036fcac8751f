#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	
	/// <summary>
	/// There are no comments for cyviRix.Prm.BusinessObject.ViewFindReportRdl, cyviRix.Prm.BusinessObject in the schema.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindReportRdlBase : Neo.Framework.EntityObject<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>
	{
		
		public ViewFindReportRdlBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// The value is discarded. Only the read of IsCreated during construction matters. No
			// relations are registered here, because this view has none.
			bool dummy = this.IsCreated;
		}
		
		/// <summary>
		/// There are no comments for ReportRdlUid in the schema.
		/// </summary>
		public virtual global::System.Guid ReportRdlUid
		{
			get
			{
				return this.GetRowValue<global::System.Guid>("ReportRdlUid", false);
			}
		}
		
		/// <summary>
		/// There are no comments for ExternalID in the schema.
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
		}
		
		/// <summary>
		/// There are no comments for Name in the schema.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", true);
			}
		}
		
		/// <summary>
		/// There are no comments for ReportUid in the schema.
		/// </summary>
		public virtual global::System.Guid ReportUid
		{
			get
			{
				return this.GetRowValue<global::System.Guid>("ReportUid", false);
			}
		}
		
		/// <summary>
		/// There are no comments for Notes in the schema.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
		}
		
		/// <summary>
		/// There are no comments for DefinitionSelected in the schema.
		/// </summary>
		public virtual bool DefinitionSelected
		{
			get
			{
				return this.GetRowValue<bool>("DefinitionSelected", true);
			}
		}
		
		/// <summary>
		/// There are no comments for Inactive in the schema.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
		}
		
		/// <summary>
		/// There are no comments for UserDefined in the schema.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
		}

        /// <summary>
        /// Reports whether the named column is DBNull, under the table's read lock. Unknown names
        /// report false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
				switch(propName)
				{
					case "ReportRdlUid":
						return Row["ReportRdlUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "ReportUid":
						return Row["ReportUid"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "DefinitionSelected":
						return Row["DefinitionSelected"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					default:
						return false;
				}
			});
        }

        /// <summary>
        /// True only when all six columns without a DBNull check in GetProperty, other than
        /// ExternalID and Notes, hold a value. As in ViewFindQuestion, the row is read without the
        /// read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				return Row["ReportRdlUid"] != System.DBNull.Value
&& Row["Name"] != System.DBNull.Value
&& Row["ReportUid"] != System.DBNull.Value
&& Row["DefinitionSelected"] != System.DBNull.Value
&& Row["Inactive"] != System.DBNull.Value
&& Row["UserDefined"] != System.DBNull.Value;            }
        }


		/// <summary>
		/// Returns each column by property name, with DBNull mapped to null for the nullable
		/// columns checked here. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
        {
			switch(propName)
			{
				case "ReportRdlUid":
					// The key columns ReportRdlUid and ReportUid are returned directly through
					// their typed getters, without a DBNull check.
					return this.ReportRdlUid;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? null : this.Name;
				case "ReportUid":
					return this.ReportUid;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? null : this.Notes;
				case "DefinitionSelected":
					return Row["DefinitionSelected"] == System.DBNull.Value ? null : (object)this.DefinitionSelected;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
				default:
					return base.GetProperty(propName);
			}
        }
        
	}
	
	/// <summary>
	/// A strongly typed relation object for tables associated with <see cref="global::cyviRix.Prm.BusinessObject.ViewFindReportRdl" />.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindReportRdlRelation : Neo.Framework.ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>
	{
		
		/// <summary>
		/// Relation wrapper whose lists are typed as ViewFindReportRdl.
		/// </summary>
		public ViewFindReportRdlRelation(Neo.Core.IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}
		
		public ViewFindReportRdlRelation(Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// This method may be called to return a read-only strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <returns>A read-only strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>();
			// The result is a separate list filled from this relation and then made read-only, so
			// callers cannot add to or remove from it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// This method may be called to return a sorted and strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <param name="propName">The name of the property on the current object instance to sort by.</param>
		/// <param name="dir">Determines whether to sort in ascending or descending order.</param>
		/// <returns>A sorted and strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>();
			// The sort uses the named property of ViewFindReportRdl. The result is a new list, and
			// the relation's own order is unchanged.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// This method may be called to return a sorted and strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <param name="propertyNames">The names of the properties on the current object instance to sort by.</param>
		/// <param name="dir">Determines whether to sort in ascending or descending order.</param>
		/// <returns>A sorted and strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// This method may be called to return a sorted and strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <param name="comparer">An IComparer to sort the collection.</param>
		/// <returns>A sorted and strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> GetSortedList(global::System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// This method may be called retrieve objects related to another based upon a specified qualifier using a format string.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format string.</param>
		/// <param name="parameters">An array of parameters to substitute into the qualifier format string.</param>
		/// <returns>A filtered and strongly typed collection based upon the provided specifications.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns an untyped list. The cast relies on it holding
			// ViewFindReportRdl objects.
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindReportRdl>)base.Find(qualifierFormat, parameters);
		}
	}
}

#pragma warning restore 1591
