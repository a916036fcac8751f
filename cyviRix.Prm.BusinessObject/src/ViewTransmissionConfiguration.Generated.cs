/*
 * Gives typed, read-only access to rows of the ViewTransmissionConfiguration view through three
 * cooperating types. The factory wraps an ObjectContext and turns lookups by key, qualifier,
 * stored procedure or full fetch into typed entities or lists, casting the framework's untyped
 * results. Each entity reads its eight columns from its DataRow and has getters only; a DBNull
 * column comes back as null through IsHL7Null or GetProperty. The relation class copies a related
 * set into a new typed list that is read-only, sorted or filtered.
 */
namespace cyviRix.Prm.BusinessObject {
	using cyviRix.Prm.BusinessObject;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	///  D0 - Do not change the formatting of this file. The generated code depends on it.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionConfigurationFactory : ObjectFactoryView<ViewTransmissionConfiguration> {

		public ViewTransmissionConfigurationFactory(ObjectContext context) : base(context) {
		}

		/// <summary>
		///  Reloads the object
		/// </summary>
		/// <param name="arg0">Uid</param>
		public ViewTransmissionConfiguration ReplaceObject(Guid arg0) {
			// Passes the key to the base ReloadObject, so this returns a refreshed entity rather
			// than only looking it up.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		///  Find ViewTransmissionConfiguration by primary key
		/// </summary>
		/// <param name="arg0">Uid</param>
		public ViewTransmissionConfiguration FindObject(Guid arg0) {
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ViewTransmissionConfiguration> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then uses the typed
		/// Find(Qualifier) overload so both overloads take the same path.
		/// </summary>
		public IEntityObjectList<ViewTransmissionConfiguration> Find(string qualifierFormat, params object[] parameters) {

			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return this.Find(q);
		}

		public IEntityObjectList<ViewTransmissionConfiguration> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure through the base factory; the cast throws
			// InvalidCastException if the result is not a list of this type.
			return (IEntityObjectList<ViewTransmissionConfiguration>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewTransmissionConfiguration> FindAllObjects() {
			return (IEntityObjectList<ViewTransmissionConfiguration>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewTransmissionConfiguration> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context's ReplaceEntityList rather than the base factory, and casts
			// the result the same way FetchEntityList does.
			return (IEntityObjectList<ViewTransmissionConfiguration>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Entity backed by one DataRow, whose values are read on demand through GetRowValue or the Row
	/// indexer and never cached in fields.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionConfigurationBase : EntityObject<ViewTransmissionConfiguration> {

		public ViewTransmissionConfigurationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			var a = this.IsCreated;
		}

		public virtual Guid Uid {
			get {
				return GetRowValue<Guid>("Uid", false);
			}
		}

		public virtual String Name {
			get {
				return GetRowValue<String>("Name", false);
			}
		}

		public virtual bool IsHL7 {
			get {
				return GetRowValue<Boolean>("IsHL7", false);
			}
		}

		/// <summary>
		/// Three-state view of IsHL7: null when the column holds DBNull, otherwise the typed IsHL7
		/// value, so callers can tell a missing flag from false.
		/// </summary>
		public virtual bool? IsHL7Null {
			get {
				// Both the DBNull check and the read run inside the context's read lock for this
				// map's table name.
				return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName,
					() => {
						object o = Row["IsHL7"];
						if (o == DBNull.Value) {
							return null;
						}
						else {
							return IsHL7;
						}
					});
			}
		}

		public virtual String MessageDisplayAQN {
			get {
				return GetRowValue<String>("MessageDisplayAQN", false);
			}
		}

		public virtual String MessageUpdatesAQN {
			get {
				return GetRowValue<String>("MessageUpdatesAQN", false);
			}
		}

		public virtual String MessageParserAQN {
			get {
				return GetRowValue<String>("MessageParserAQN", false);
			}
		}

		public virtual String UpdateableConfiguration {
			get {
				return GetRowValue<String>("UpdateableConfiguration", false);
			}
		}

		public virtual String HighlightConfiguration {
			get {
				return GetRowValue<String>("HighlightConfiguration", false);
			}
		}

		/// <summary>
		///  Return true if the value of the propName is DBNull
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>true if value is DBNull</returns>
		public override bool IsDBNullValue(string propName) {
			// The whole name switch runs under the same table read lock as IsHL7Null.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
				() => {
					switch (propName) {
						case "Uid": {
								return (Row["Uid"] == DBNull.Value);
							}

						case "Name": {
								return (Row["Name"] == DBNull.Value);
							}

						case "IsHL7": {
								return (Row["IsHL7"] == DBNull.Value);
							}

						case "MessageDisplayAQN": {
								return (Row["MessageDisplayAQN"] == DBNull.Value);
							}

						case "MessageUpdatesAQN": {
								return (Row["MessageUpdatesAQN"] == DBNull.Value);
							}

						case "MessageParserAQN": {
								return (Row["MessageParserAQN"] == DBNull.Value);
							}

						case "UpdateableConfiguration": {
								return (Row["UpdateableConfiguration"] == DBNull.Value);
							}

						case "HighlightConfiguration": {
								return (Row["HighlightConfiguration"] == DBNull.Value);
							}

						// An unknown property name reports false here, unlike GetProperty, which
						// sends unknown names to the base class.
						default: {
								return false;
							}
					}
				});
		}

		/// <summary>
		/// Only the key decides completeness; for example, a row with a Uid and every other column
		/// DBNull still counts as complete.
		/// </summary>
		public override bool IsComplete {
			get {
				return (Row["Uid"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Each column except Uid is checked for DBNull before its typed getter is called, so a
		/// null column gives null instead of the getter's conversion. Unlike IsDBNullValue, this
		/// switch takes no lock.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				// Uid is returned without a DBNull check, because IsComplete and the map treat it
				// as always present.
				case "Uid": {
						return Uid;
					}

				case "Name": {
						if (Row["Name"] == DBNull.Value) {
							return null;
						}
						else {
							return Name;
						}
					}

				case "IsHL7": {
						if (Row["IsHL7"] == DBNull.Value) {
							return null;
						}
						else {
							return IsHL7;
						}
					}

				case "MessageDisplayAQN": {
						if (Row["MessageDisplayAQN"] == DBNull.Value) {
							return null;
						}
						else {
							return MessageDisplayAQN;
						}
					}

				case "MessageUpdatesAQN": {
						if (Row["MessageUpdatesAQN"] == DBNull.Value) {
							return null;
						}
						else {
							return MessageUpdatesAQN;
						}
					}

				case "MessageParserAQN": {
						if (Row["MessageParserAQN"] == DBNull.Value) {
							return null;
						}
						else {
							return MessageParserAQN;
						}
					}

				case "UpdateableConfiguration": {
						if (Row["UpdateableConfiguration"] == DBNull.Value) {
							return null;
						}
						else {
							return UpdateableConfiguration;
						}
					}

				case "HighlightConfiguration": {
						if (Row["HighlightConfiguration"] == DBNull.Value) {
							return null;
						}
						else {
							return HighlightConfiguration;
						}
					}

				// Names outside the eight columns fall through to the base entity's lookup.
				default: {
						return base.GetProperty(propName);
					}
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a named relation, optionally with ADO.NET update and delete rules, that
	/// returns lists of this entity type.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewTransmissionConfigurationRelation : ObjectRelationBase<ViewTransmissionConfiguration> {

		public ViewTransmissionConfigurationRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {
		}

		public ViewTransmissionConfigurationRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Each call makes a new list from the entity map factory and fills it, so changing one
		/// returned list leaves other calls unaffected. These methods are declared new, so a caller
		/// holding the base type gets the base versions.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionConfiguration> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionConfiguration>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<ViewTransmissionConfiguration> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionConfiguration>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts on several property names in the given direction, building a new list the same way
		/// as the single-name overload.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionConfiguration> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionConfiguration>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<ViewTransmissionConfiguration> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionConfiguration>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters through the base relation's Find and casts the result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewTransmissionConfiguration> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewTransmissionConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}

}

#pragma warning restore CS0168
#pragma warning restore CS0219
#pragma warning restore CS0162
#pragma warning restore CS0660
#pragma warning restore CS0661
