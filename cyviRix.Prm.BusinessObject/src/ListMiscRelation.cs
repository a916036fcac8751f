using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>ListMisc のユーティリティ クラスです。</summary>
	/// <remarks>
	/// このクラスは修正しないでください。
	/// ツールの再実行した場合上書きされます。
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListMiscRelation : ObjectRelationBase<ListMisc>
	{

		/// <summary>新しいインスタンスを初期化します。</summary>
		public ListMiscRelation(IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		/// <summary>新しいインスタンスを初期化します。</summary>
		public ListMiscRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}


		/// <summary>
		/// 読み込み専用のリストを取得します。
		/// </summary>
		/// <returns>ListMisc 一覧</returns>
		public IEntityObjectList<ListMisc> GetReadOnlyList()
		{
			// A fresh list from the context's factory is filled, so the relation's own collection
			// is never handed out or changed by the caller.
			IEntityObjectList<ListMisc> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMisc>();
			this.CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		/// <summary>
		/// プロパティでソートされたリストを取得します。
		/// </summary>
		/// <param name="propName">プロパティ名</param>
		/// <param name="dir">昇降順</param>
		/// <returns>ソートされた ListMisc 一覧</returns>
		public IEntityObjectList<ListMisc> GetSortedList( string propName, SortDirection dir )
		{
			// The sort runs on a copy, which leaves the order of the relation itself as it was for
			// other readers.
			IEntityObjectList<ListMisc> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMisc>();
			this.CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// プロパティでソートされたリストを取得します。
		/// </summary>
		/// <param name="propertyNames">プロパティ名(優先順位順に複数指定可能)</param>
		/// <param name="dir">昇降順</param>
		/// <returns>ソートされた ListMisc 一覧</returns>
		public IEntityObjectList<ListMisc> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			// Property names are applied in priority order: later names only break ties left by
			// earlier ones.
			IEntityObjectList<ListMisc> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMisc>();
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// 比較オブジェクトでソートされたリストを取得します。
		/// </summary>
		/// <param name="comparer">比較オブジェクト</param>
		/// <returns>ソートされた ListMisc 一覧</returns>
		public IEntityObjectList<ListMisc> GetSortedList( IComparer comparer )
		{
			// The comparer gets the copied list's elements, so it must handle ListMisc items.
			IEntityObjectList<ListMisc> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListMisc>();
			this.CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// 抽出条件式でリストを取得します。
		/// </summary>
		/// <param name="qualifierFormat">抽出条件式</param>
		/// <param name="parameters">パラメータ</param>
		/// <returns>条件で抽出された ListMisc 一覧</returns>
		public new IEntityObjectList<ListMisc> Find( string qualifierFormat, params object[] parameters )
		{
			// The cast narrows the base result to the typed list, so callers need no cast of their
			// own.
			return (IEntityObjectList<ListMisc>)base.Find( qualifierFormat, parameters );
		}
	}
}
