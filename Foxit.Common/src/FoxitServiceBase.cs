/*
 * Base for services that open PDF documents with the Foxit SDK and save them back to bytes. Its
 * constructor throws unless FoxitStatic is already initialized, so library setup must run first.
 * The TryLoad overloads build a PDFDoc from bytes or a path and return Load's error code with the
 * document. The Load overloads turn a non-success code into an exception after disposing the
 * document. SaveToBytes sends a save through FoxitFileWriter and uses WaitForProgressive to drive
 * the SDK's progressive operation to completion.
 */
using System;
using cyviRix.Framework.Memory;

namespace Foxit.Common
{
    public abstract class FoxitServiceBase
    {
        protected FoxitServiceBase()
        {
            if (!FoxitStatic.Initialized)
            {
                throw new Exception("Foxit is NOT initialized");
            }
        }

        public (foxit.common.ErrorCode errorCode, foxit.pdf.PDFDoc doc) TryLoad(byte[] byte_buffer, byte[] password = null)
        {
            using (var buffer = new UnmanagedBuffer(byte_buffer))
            {
                var doc = new foxit.pdf.PDFDoc(buffer.Pointer, (uint)buffer.Length);
                return _TryLoad(doc, password);
            }
        }

        public (foxit.common.ErrorCode errorCode, foxit.pdf.PDFDoc doc) TryLoad(string path, byte[] password = null)
        {
            var doc = new foxit.pdf.PDFDoc(path);
            return _TryLoad(doc, password);
        }

        /// <summary>
        /// If Load throws, the document is disposed before the exception is rethrown. When an error
        /// code is returned instead, the caller still owns the document and must dispose it.
        /// </summary>
        private (foxit.common.ErrorCode, foxit.pdf.PDFDoc) _TryLoad(foxit.pdf.PDFDoc doc, byte[] password = null)
        {
            try
            {
                return (doc.Load(password), doc);
            }
            catch (Exception)
            {
                doc?.Dispose();
                throw;
            }
        }

        public foxit.pdf.PDFDoc Load(byte[] byte_buffer, byte[] password = null)
        {
            var (errorCode, doc) = TryLoad(byte_buffer, password);
            return _PostLoad(errorCode, doc);
        }

        public foxit.pdf.PDFDoc Load(string path, byte[] password = null)
        {
            var (errorCode, doc) = TryLoad(path, password);
            return _PostLoad(errorCode, doc);
        }

        /// <summary>
        /// Returns the document only on e_ErrSuccess. Otherwise it disposes the document and throws
        /// with the code in the message, so callers of Load never get back a document that failed
        /// to load.
        /// </summary>
        private foxit.pdf.PDFDoc _PostLoad(foxit.common.ErrorCode errorCode, foxit.pdf.PDFDoc doc)
        {
            if (errorCode != foxit.common.ErrorCode.e_ErrSuccess)
            {
                doc.Dispose();
                throw new Exception($"Foxit PDFDoc.Load() ErrorCode: {errorCode}");
            }
            return doc;
        }

        public int GetPageCount(byte[] byte_buffer, byte[] password = null)
        {
            // The document is disposed as soon as the page count has been read.
            using (var doc = this.Load(byte_buffer, password))
            {
                return doc.GetPageCount();
            }
        }

        public byte[] SaveToBytes(foxit.pdf.PDFDoc doc, foxit.pdf.PDFDoc.SaveFlags saveFlags)
        {
            using (FoxitFileWriter fileWriter = new FoxitFileWriter())
            {
                using (foxit.common.Progressive progress = doc.StartSaveAs(fileWriter, (int)saveFlags, null))
                {
                    this.WaitForProgressive(progress, "StartSaveAs");
                    return fileWriter.GetAllData();
                }
            }
        }

        /// <summary>
        /// A rate of -1 before any work counts as failure, and 100 means the operation is already
        /// done. Otherwise Continue is called until the state no longer carries e_ToBeContinued.
        /// Only e_Finished counts as success; any other final state throws with the state and the
        /// current rate.
        /// </summary>
        public void WaitForProgressive(foxit.common.Progressive progressive, string description)
        {
            var rateOfProgress = progressive.GetRateOfProgress();
            if (rateOfProgress == -1)
            {
                throw new Exception($"Foxit Error trying to complete '{description}'. Progress: {rateOfProgress}%");
            }
            if (rateOfProgress == 100)
            {
                return;
            }

            foxit.common.Progressive.State state;
            do
            {
                state = progressive.Continue();
            } while (state.HasFlag(foxit.common.Progressive.State.e_ToBeContinued));
            if (state.HasFlag(foxit.common.Progressive.State.e_Finished))
            {
                return;
            }
            throw new Exception($"Foxit Error trying to complete '{description}'. Progressive.State: {state}; Progress: {progressive.GetRateOfProgress()}%");
        }
    }
}
