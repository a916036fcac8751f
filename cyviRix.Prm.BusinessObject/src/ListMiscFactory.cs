using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>ListMisc のファクトリ クラスです。</summary>
	/// <remarks>
	/// このクラスは修正しないでください。
	/// ツールの再実行した場合上書きされます。
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListMiscFactory : ObjectFactoryTable<ListMisc>
	{
		/// <summary>新しいインスタンスを初期化します。</summary>
		/// <param name="context">ObjectContext</param>
		public ListMiscFactory( ObjectContext context ) : base( context ) { }
		#region CreateObject

		/// <summary>新しい Model オブジェクトを生成します。</summary>
		/// <param name="pkvalue">pk</param>
		/// <returns>新しい ListMisc</returns>
		public ListMisc CreateObject( Guid pkvalue )
		{
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys as object arrays.
			return base.CreateObject( new object[]{pkvalue} );
		}
		#endregion

		#region ReplaceObject

		/// <summary>オブジェクトを置き換えます。</summary>
		/// <param name="arg0">pk</param>
		/// <returns>置き換えられたオブジェクト</returns>
		public ListMisc ReplaceObject( Guid arg0 )
		{
			// This reloads the record with this key from the store, replacing the in-memory copy
			// rather than building a new object.
			return base.ReloadObject( new object[]{arg0} );
		}
		#endregion

		#region FindObject

		/// <summary>PKでオブジェクトを検索します。</summary>
		/// <param name="arg0">pk</param>
		/// <returns>検索された ListMisc</returns>
		public ListMisc FindObject( Guid arg0 )
		{
			return base.FindObject( new object[]{arg0} );
		}
		#endregion

		#region Find

		/// <summary>Qualifierで検索した結果を取得します。</summary>
		/// <param name="q">Qualifier</param>
		/// <returns>検索された ListMisc</returns>
		public IEntityObjectList<ListMisc> Find( Qualifier q )
		{
			return base.Find(q);
		}

		/// <summary>抽出条件式(書式)で検索した結果を取得します。</summary>
		/// <param name="qualifierFormat">抽出条件式</param>
		/// <param name="parameters">パラメータ</param>
		/// <returns>検索された ListMisc</returns>
		public IEntityObjectList<ListMisc> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and its parameters become one Qualifier here, so values go in as
			// parameters and are not pasted into the text.
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return base.Find( qual );
		}
		#endregion

		#region FetchEntityList

		/// <summary>ストアドプロシージャによる全 ListMisc 取得</summary>
		/// <param name="sSPName">ストアドプロシージャ名</param>
		/// <param name="args">パラメータ</param>
		/// <returns>取得された ListMisc</returns>
		public IEntityObjectList<ListMisc> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's rows must map onto ListMisc, or the cast to the typed list
			// fails.
			return (IEntityObjectList<ListMisc>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects

		/// <summary>全 ListMisc の取得</summary>
		/// <returns>取得された ListMisc</returns>
		public IEntityObjectList<ListMisc> FindAllObjects()
		{
			return (IEntityObjectList<ListMisc>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList

		/// <summary>ストアドプロシージャによる全 ListMisc 置換</summary>
		/// <param name="sSPName">ストアドプロシージャ名</param>
		/// <param name="args">パラメータ</param>
		/// <returns>置換された ListMisc のList</returns>
		public IEntityObjectList<ListMisc> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the base factory, so the procedure's
			// result replaces the loaded records.
			return (IEntityObjectList<ListMisc>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit

		/// <summary>Qualifierで検索した結果を取得します。件数制限有。</summary>
		/// <param name="limit">取得件数</param>
		/// <param name="qualifierFormat">抽出条件式</param>
		/// <param name="parameters">パラメータ</param>
		/// <returns>検索された ListMisc</returns>
		public IEntityObjectList<ListMisc> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			// At most limit rows come back, with the filter built the same way as in Find.
			return (IEntityObjectList<ListMisc>)base.FindWithLimit(limit, qual);
		}
		#endregion

	}
}
