/*
 * Lookups the validation metadata depends on: the metadata of a model type, and whether a field of
 * a form is required.
 */
using AppService.Frameworks.Validation.ModelMetadata;

namespace AppService.Frameworks.Validation.Repositories
{
    public interface IModelMetadataRepository
    {
        IModelMetadata<T> GetModelMetadata<T>();
    }

    public interface IRequiredFieldsRepository
    {
        bool GetRequiredField(string formName, string field, bool defaultValue = false);

        bool CanLookupRequiredFields { get; }
    }
}
