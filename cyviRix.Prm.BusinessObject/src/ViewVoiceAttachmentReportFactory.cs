/*
 * Gives typed access to ViewVoiceAttachmentReport objects through the context it is built with.
 * Each method passes to a base or context call and casts the result to the view type, so a result
 * of another type raises InvalidCastException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
  public class ViewVoiceAttachmentReportFactory : Neo.Framework.ObjectFactoryView<ViewVoiceAttachmentReport>
  {
    public ViewVoiceAttachmentReportFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// Wraps the single Guid key in a one-element key array and reloads that object.
    /// </summary>
    public ViewVoiceAttachmentReport ReplaceObject(System.Guid arg0)
    {
      return (ViewVoiceAttachmentReport) ReloadObject(new Object[]{arg0});
    }

    public ViewVoiceAttachmentReport FindObject(System.Guid arg0)
    {
      return (ViewVoiceAttachmentReport) base.FindObject(new Object[]{arg0});
    }

    public IEntityObjectList<ViewVoiceAttachmentReport> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Builds the qualifier with Qualifier.Format from the format and parameters, then follows the
    /// same path as Find(Qualifier).
    /// </summary>
    public IEntityObjectList<ViewVoiceAttachmentReport> Find(System.String qualifierFormat, params System.Object[] parameters)
    {
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public IEntityObjectList<ViewVoiceAttachmentReport> FetchEntityList(System.String sSPName, params System.Object[] args)
    {
      return (IEntityObjectList<ViewVoiceAttachmentReport>)FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ViewVoiceAttachmentReport> FindAllObjects()
    {
      return (IEntityObjectList<ViewVoiceAttachmentReport>)base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the context instead of the factory base, casting the list it returns.
    /// </summary>
    public IEntityObjectList<ViewVoiceAttachmentReport> ReplaceEntityList(System.String sSPName, params System.Object[] args)
    {
      return (IEntityObjectList<ViewVoiceAttachmentReport>)Context.ReplaceEntityList(sSPName, args);
    }

  }
}
