/*
 * Picks one metadata object for a requested model type from the injected collection of model
 * metadata.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

namespace AppService.DataAccessLayer.ModelMetadata
{
    public class ModelMetadataRepository: IModelMetadataRepository
    {
        private readonly IEnumerable<IModelMetadata> _modelMetadata;

        public ModelMetadataRepository(IEnumerable<IModelMetadata> modelMetadata)
        {
            _modelMetadata = modelMetadata;
        }

        public IModelMetadata<T> GetModelMetadata<T>()
        {
            // Returns null when no registered metadata implements the interface for T. If several
            // match, the first in enumeration order wins.
            return _modelMetadata.OfType<IModelMetadata<T>>().FirstOrDefault();
        }
    }
}
