/*
 * Drives the Jalderia bridge context against a fake browser that records the objects registered
 * with it and the scripts it is asked to run. Each test can then reach the registered "external"
 * handler and inspect the outgoing scripts. Incoming events are built as page URLs, with the event
 * JSON escaped into the data parameter, and passed to HandleEvent, whose JSON reply carries a
 * Success flag. The tests cover name matching between listeners, rejection of incomplete URLs, the
 * lifetime of scoped and removed listeners, and the script run when the client fires an event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using JsBridge.Interfaces;
using JsBridge.Jalderia;
using JsBridge.Models;
using Newtonsoft.Json;
using Xunit;

namespace Client.Tests
{
    // 059/060: the page calls window.external.HandleEvent(url) on the object the context registers
    // with the browser; the bridge hands the event to the listeners registered under its name.
    public class JsBridgeTests
    {
        private class Browser : IJsBridgeBrowser
        {
            /// <summary>
            /// Filled by RegisterObject and keyed by the name the context registers under; Fire
            /// reads the "external" entry from here.
            /// </summary>
            public readonly Dictionary<string, object> Objects = new Dictionary<string, object>();
            public readonly List<string> Scripts = new List<string>();

            /// <summary>
            /// The action is dropped, so nothing the context defers until JavaScript is available
            /// is run by this fake.
            /// </summary>
            public void RunWhenJavascriptIsAvailable(Action action) { }
            /// <summary>
            /// Records the script and completes at once with a null result; the FireEvent test only
            /// inspects the recorded text.
            /// </summary>
            public Task<object> EvaluateScriptAsync(string script) { Scripts.Add(script); return Task.FromResult<object>(null); }
            public void RegisterObject(string name, object objectToBind) { Objects[name] = objectToBind; }
            public bool CanExecuteJavascript => true;
            public bool IsHandleCreated => true;
            public bool Disposing => false;
            public bool IsDisposed => false;
            public void Dispose() { }
        }

        private class Sink : IEventSink
        {
            public bool IsDisposed { get; private set; }
            public void Dispose() { IsDisposed = true; }
        }

        public class OpenPatient
        {
            public Guid PatientUid { get; set; }
        }

        // What the page sends: app://App/fireEvent?data={name, event}&...
        private static string PageUrl(string name, object data)
        {
            // The @ is needed because event is a C# keyword; the property still serializes as
            // "event", e.g. {"name":"refresh","event":{}}.
            var json = JsonConvert.SerializeObject(new { name, @event = data });
            // Escaping keeps the JSON's quotes and braces intact inside the query; the bridgeid
            // and devicetype parts are what the rejection test leaves out.
            return "app://App/fireEvent?data=" + Uri.EscapeDataString(json) + "&bridgeid=1&devicetype=jalderia";
        }

        private static string Fire(Browser browser, string name, object data)
        {
            // The cast throws if the context registered nothing under "external" or an object of
            // another type.
            var external = (JsBridgeWindowExternalHandler)browser.Objects["external"];
            return external.HandleEvent(PageUrl(name, data));
        }

        [Fact]
        public void EventFiredWithANameReachesItsRegisteredListener()
        {
            var browser = new Browser();
            var context = new JalderiaJsBridgeContext(browser);
            var patientUid = Guid.NewGuid();
            BridgeEvent received = null;
            OpenPatient parsed = null;
            var otherCalls = 0;
            context.AddEventListener("openPatient", e => received = e);
            // Registered in capitals and typed: the test expects it to receive the "openPatient"
            // event with its payload deserialized into OpenPatient.
            context.AddEventListener<OpenPatient>("OPENPATIENT", p => parsed = p);
            context.AddEventListener("openVisit", e => otherCalls++);

            var result = Fire(browser, "openPatient", new { PatientUid = patientUid });

            Assert.Equal("openPatient", received.Name);
            Assert.Equal(patientUid, parsed.PatientUid);
            Assert.Equal(0, otherCalls);
            Assert.True(JsonConvert.DeserializeObject<EventExecutionResult>(result).Success);
        }

        [Fact]
        public void UrlWithoutTheDataAndFollowingPartsIsRejected()
        {
            var browser = new Browser();
            var context = new JalderiaJsBridgeContext(browser);
            var calls = 0;
            context.AddEventListener("openPatient", e => calls++);

            var external = (JsBridgeWindowExternalHandler)browser.Objects["external"];
            var result = external.HandleEvent("app://App/fireEvent?data=" + Uri.EscapeDataString("{\"name\":\"openPatient\",\"event\":{}}"));

            Assert.False(JsonConvert.DeserializeObject<EventExecutionResult>(result).Success);
            Assert.Equal(0, calls);
        }

        [Fact]
        public void ScopedListenersLeaveWithTheirSinkAndRemovedListenersStop()
        {
            var browser = new Browser();
            var context = new JalderiaJsBridgeContext(browser);
            var scoped = 0;
            var plain = 0;
            Action<BridgeEvent> plainHandler = e => plain++;
            context.CurrentSink = new Sink();
            context.AddScopedEventListener("refresh", e => scoped++);
            context.AddEventListener("refresh", plainHandler);

            // Trace: the first fire gives scoped 1 and plain 1; after the sink is replaced the
            // second gives plain 2 only; after removal the third changes neither.
            Fire(browser, "refresh", new { });
            context.CurrentSink = new Sink();
            Fire(browser, "refresh", new { });
            context.RemoveEventListener("refresh", plainHandler);
            Fire(browser, "refresh", new { });

            Assert.Equal(1, scoped);
            Assert.Equal(2, plain);
        }

        [Fact]
        public void FiringFromTheClientRunsTheDispatchScriptInThePage()
        {
            var browser = new Browser();
            var context = new JalderiaJsBridgeContext(browser);

            // The data is serialized as compact JSON, so new { id = 5 } appears as {"id":5} in the
            // dispatch script.
            context.FireEvent("patientSaved", new { id = 5 });

            Assert.Contains(browser.Scripts, s => s.Contains("bridge.app._dispatchEvent('patientSaved', {\"id\":5});"));
        }
    }
}
