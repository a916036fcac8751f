/*
 * StructureMap registry that maps the client's text-control, XML-attribute, chart-access and
 * patient-history interfaces to concrete classes. Only the XML attributes service is registered as
 * a singleton; the rest use StructureMap's default lifecycle.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Util;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.BaseControls.Util;
using StructureMap;


namespace cyviRix.Prm.Client.UI.BaseControls{
    public class PrmClientUIBaseControlsRegistry:Registry{
        public PrmClientUIBaseControlsRegistry(){
            For<IReadXmlFindAttributesService>().Singleton().Use<PRMReadXmlFindAttributesService>();
            For<IPrmChartAccessUtilities>().Use<ChartAccessUtilities>();
            For<IPrmPatientHistoryUtil>().Use<PrmPatientHistoryUtil>();
            For<IPrmTextControl>().Use<PrmTXTextControl>();
            For<IPrmTextControlFactory>().Use<PrmTextControlFactory>();
            // The same factory class also serves the framework-level text-control factory
            // interface.
            For<FrameworkBO.Interfaces.ITextControlFactory>().Use<PrmTextControlFactory>();
        }
    }
}
