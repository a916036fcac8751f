/*
 * Wraps a DataRow holding index metadata as a read-only entity. Each property reads its typed
 * value from the row column with the same name, and no setters are defined. IsDBNullValue checks a
 * column for DBNull under the context's read lock for the map's table, while IsComplete and
 * GetProperty read the row directly. GetProperty returns null for DBNull columns instead of
 * calling the typed getter, and passes unknown names to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	#region TableIndexBase

	/// <summary>
	/// The base generated business object for  TableIndex which represents an entity in database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TableIndexBase : EntityObject<TableIndex>
	{		
		public TableIndexBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			_ = this.IsCreated;
		}

		#region Properties

		#region index_id

		public virtual int index_id
		{
			get {	return  GetRowValue<int>("index_id", true);	}
		}

		#endregion

		#region is_unique

		public virtual bool is_unique
		{
			get {	return  GetRowValue<bool>("is_unique", true);	}
		}

		#endregion

		#region is_primary_key

		public virtual bool is_primary_key
		{
			get {	return  GetRowValue<bool>("is_primary_key", true);	}
		}

		#endregion

		#region IndexName

		public virtual string IndexName
		{
			get {	return  GetRowValue<string>("IndexName", true);	}
		}

		#endregion

		#region object_id

		public virtual int object_id
		{
			get {	return  GetRowValue<int>("object_id", true);	}
		}

		#endregion

		#region Columns

		public virtual string Columns
		{
			get {	return  GetRowValue<string>("Columns", true);	}
		}

		#endregion

		#region ColumnCount

		public virtual int ColumnCount
		{
			get {	return  GetRowValue<int>("ColumnCount", true);	}
		}

		#endregion

		#region HasVarCharMaxIndex

		public virtual bool HasVarCharMaxIndex
		{
			get {	return  GetRowValue<bool>("HasVarCharMaxIndex", true);	}
		}

		#endregion

		/// <summary>
		/// The switch runs inside PerformUsingReadLock keyed by the map's table name. An
		/// unrecognized property name returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "index_id": return base.Row["index_id"] == System.DBNull.Value;
					case "is_unique": return base.Row["is_unique"] == System.DBNull.Value;
					case "is_primary_key": return base.Row["is_primary_key"] == System.DBNull.Value;
					case "IndexName": return base.Row["IndexName"] == System.DBNull.Value;
					case "object_id": return base.Row["object_id"] == System.DBNull.Value;
					case "Columns": return base.Row["Columns"] == System.DBNull.Value;
					case "ColumnCount": return base.Row["ColumnCount"] == System.DBNull.Value;
					case "HasVarCharMaxIndex": return base.Row["HasVarCharMaxIndex"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when all eight columns are non-null; a single DBNull, for example in
		/// ColumnCount, makes it false.
		/// </summary>
		public override bool IsComplete 
		{
			get 
			{ 
				return base.Row["index_id"] != System.DBNull.Value
				 && base.Row["is_unique"] != System.DBNull.Value
				 && base.Row["is_primary_key"] != System.DBNull.Value
				 && base.Row["IndexName"] != System.DBNull.Value
				 && base.Row["object_id"] != System.DBNull.Value
				 && base.Row["Columns"] != System.DBNull.Value
				 && base.Row["ColumnCount"] != System.DBNull.Value
				 && base.Row["HasVarCharMaxIndex"] != System.DBNull.Value
					;
			}	
		}
#endregion
		
		#region GetProperty/SetProperty
		public override object GetProperty(String propName)
		{
			switch( propName )
			{
				// DBNull is checked before the typed getter runs, so a DBNull column yields null.
				// For example, ColumnCount holding 3 returns a boxed int 3, and a DBNull
				// ColumnCount returns null.
				case "index_id": return base.Row["index_id"] == System.DBNull.Value ? null : (object)this.index_id;
				case "is_unique": return base.Row["is_unique"] == System.DBNull.Value ? null : (object)this.is_unique;
				case "is_primary_key": return base.Row["is_primary_key"] == System.DBNull.Value ? null : (object)this.is_primary_key;
				case "IndexName": return base.Row["IndexName"] == System.DBNull.Value ? null : (object)this.IndexName;
				case "object_id": return base.Row["object_id"] == System.DBNull.Value ? null : (object)this.object_id;
				case "Columns": return base.Row["Columns"] == System.DBNull.Value ? null : (object)this.Columns;
				case "ColumnCount": return base.Row["ColumnCount"] == System.DBNull.Value ? null : (object)this.ColumnCount;
				case "HasVarCharMaxIndex": return base.Row["HasVarCharMaxIndex"] == System.DBNull.Value ? null : (object)this.HasVarCharMaxIndex;
			}

			// Any name not listed here is resolved by the base class.
			return base.GetProperty(propName);
		}

		#endregion

		#region Relations

		#endregion
	}

	#endregion //TableIndexBase

}
