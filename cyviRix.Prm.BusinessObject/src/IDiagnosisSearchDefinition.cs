/*
 * Exposes a DiagnosisSearchDefinition through one read-only property.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
	public interface IDiagnosisSearchDefinition
	{
		DiagnosisSearchDefinition SearchDefinition { get; }
	}
}
