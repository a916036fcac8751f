/*
 * Typed lookup entry points for ViewVisitsCosign objects. Each method forwards to the
 * ObjectFactoryView base or to the context, then casts the untyped result to
 * IEntityObjectList<ViewVisitsCosign>.
 */
using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage()]

 	/// <summary>	
  /// ViewVisitsCosign factory class, this clas defines methods used for the retrieval and
  /// persistence of ViewVisitsCosign objects.
  /// </summary>
  public class ViewVisitsCosignFactory : ObjectFactoryView<ViewVisitsCosign>    {
	/// <summary>
	/// Create an ViewVisitsCosign factory with a given object context
	/// </summary>
	public ViewVisitsCosignFactory(ObjectContext context) : base(context) { }



	/// <summary>
	/// The single Guid is wrapped into a one-element key array, the same shape FindObject builds,
	/// and handed to ReloadObject.
	/// </summary>
	public ViewVisitsCosign ReplaceObject(System.Guid arg0)
	{
		return base.ReloadObject(new object[] { arg0 });
	}

	public ViewVisitsCosign FindObject(System.Guid arg0)
	{
		object[] keys = new object[] {
				arg0};
		return this.FindObject(keys);
	}


      public IEntityObjectList<ViewVisitsCosign> Find(Qualifier q)
      {
            return base.Find(q);
      }
 

      public IEntityObjectList<ViewVisitsCosign> Find(string qualifierFormat, params object[] parameters)
      {
            // Builds a Qualifier from the format string and its arguments, then runs the same
            // query path as Find(Qualifier).
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);            
            return base.Find(q);
      }

      public IEntityObjectList<ViewVisitsCosign> FetchEntityList(string sSPName, params object[] args)
	{
		// Casting through object lets the compiler accept the conversion; it fails at run time if
		// the base returns a list of another element type.
		return (IEntityObjectList<ViewVisitsCosign>)(object)base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<ViewVisitsCosign> FindAllObjects()
	{
		return (IEntityObjectList<ViewVisitsCosign>)(object)base.FindAllObjects();
	}

	public IEntityObjectList<ViewVisitsCosign> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ViewVisitsCosign>)(object)Context.ReplaceEntityList(sSPName, args);
	}
  }

}
