using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a downloadedfiles
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the downloadedfiles.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class downloadedFiles : downloadedFilesBase
	{
		protected internal downloadedFiles(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

        /// <summary>
        /// Saves in a sibling context so that only the new file row is committed at once, and
        /// pending changes in the caller's context are neither saved nor affected.
        /// </summary>
        public static void StoreDownLoadedFileImmediately(ObjectContext context, string type, string name, byte[] fileImage, string creator, Guid fileTransferSessionUid)
        {
            using (ObjectContext siblingContext = context.CreateSiblingContext())
            {
                downloadedFiles file = new downloadedFilesFactory(siblingContext).CreateObject();
                file.type = type;
                file.name = name;
                file.fileImage = fileImage;
                file.creator = creator;
                file.fileTransferSessionUid = fileTransferSessionUid;
                siblingContext.SaveChanges();
            }
        }
	}
}
