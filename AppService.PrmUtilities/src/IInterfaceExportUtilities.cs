/*
 * Exports entities of type TNeoEntity that match a qualifier, converted to TResult, with optional
 * span strings; implementers must be disposed.
 */
namespace AppService.PrmUtilities
{
    using System;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Qualifiers;

    public interface IInterfaceExportUtilities : IDisposable
    {
        IEnumerable<TResult> ExportQualifier<TNeoEntity, TResult>(
            string format,
            DynamicQualifier qualifier,
            params string[] spans) where TNeoEntity : IGeneralObject;
    }
}
