/*
 * Declares how a PDF helper is made, either synchronously or as a task, with or without an object
 * context.
 */
using System.Threading.Tasks;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.PDFAttachment
{
    public interface IPdfUtilFactory
    {
        Task<IPdfUtil> CreateAsync();
        Task<IPdfUtil> CreateAsync(ObjectContext objectContext);
        IPdfUtil Create();
        IPdfUtil Create(ObjectContext objectContext);
    }
}
