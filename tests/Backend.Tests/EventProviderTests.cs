using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using TWSLib;
using Xunit;

namespace Backend.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// The stand-in control seen through a container that records the provider's calls, and
        /// fails the lookup while Fail is set.
        /// </summary>
        private sealed class Recorder : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Advise and Unadvise are forwarded to this control's point, so Control.Raise reaches
            /// the provider's sinks.
            /// </summary>
            public readonly Control Control = new Control();
            /// <summary>
            /// One entry per FindConnectionPoint call, failed calls included.
            /// </summary>
            public readonly List<Guid> Lookups = new List<Guid>();
            public readonly List<int> Advised = new List<int>();
            public readonly List<int> Unadvised = new List<int>();
            public bool Fail;
            private IConnectionPoint m_point;

            /// <summary>
            /// Returns the Recorder rather than the Control's point, so the provider's later Advise
            /// and Unadvise pass through the recording methods. With Fail set it throws before
            /// asking the Control.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                Lookups.Add(riid);
                if (Fail)
                {
                    throw new COMException("lookup failed");
                }
                Control.FindConnectionPoint(ref riid, out m_point);
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // The Control hands out cookies 1, 2, 3 and so on, so Advised lists them in attach
                // order.
                m_point.Advise(pUnkSink, out pdwCookie);
                Advised.Add(pdwCookie);
            }

            public void Unadvise(int dwCookie)
            {
                // Recorded before forwarding, so a cookie is listed even if the forwarded call
                // throws.
                Unadvised.Add(dwCookie);
                m_point.Unadvise(dwCookie);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }

        private readonly Recorder m_recorder = new Recorder();
        private readonly List<string> m_log = new List<string>();

        /// <summary> The provider as the runtime makes it, from the event interface's attribute.</summary>
        private _DTwsEvents_Event Provider()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DTwsEvents_Event), typeof(ComEventInterfaceAttribute));
            // The attribute names the provider class, whose constructor takes the connection point
            // container, here the recorder.
            return (_DTwsEvents_Event)Activator.CreateInstance(attribute.EventProvider, m_recorder);
        }

        private void Raise(Action<_DTwsEvents> raise)
        {
            // Cleared first so each assertion sees only the handlers run by this one event.
            m_log.Clear();
            m_recorder.Control.Raise(raise);
        }

        [Fact]
        public void AttachedHandlersRunOnTheirOwnEventOnly()
        {
            var events = Provider();
            events.tickPrice += () => m_log.Add("price 1");
            events.tickPrice += () => m_log.Add("price 2");
            events.errMsg += () => m_log.Add("error");

            // One lookup for three attaches shows the connection point is found on the first
            // attach and kept, with one Advise per handler.
            Assert.Equal(new[] { typeof(_DTwsEvents).GUID }, m_recorder.Lookups);
            Assert.Equal(3, m_recorder.Advised.Count);
            // Both tickPrice handlers run in attach order, since the Control calls sinks by rising
            // cookie; the errMsg handler does not run.
            Raise(sink => sink.tickPrice());
            Assert.Equal(new[] { "price 1", "price 2" }, m_log);
            Raise(sink => sink.errMsg());
            Assert.Equal(new[] { "error" }, m_log);
            Raise(sink => sink.tickSize());
            Assert.Empty(m_log);
            ((IDisposable)events).Dispose();
        }

        [Fact]
        public void DetachUnadvisesTheFirstMatchingHandlerByItsCookie()
        {
            var events = Provider();
            _DTwsEvents_tickPriceEventHandler a = () => m_log.Add("a");
            _DTwsEvents_tickPriceEventHandler b = () => m_log.Add("b");
            events.tickPrice += a;
            events.tickPrice += b;
            events.tickPrice += a;
            int[] cookies = m_recorder.Advised.ToArray();

            // Detaching a unadvises its first attachment, cookies[0], leaving b and the second a,
            // which still run in cookie order.
            events.tickPrice -= a;
            Assert.Equal(new[] { cookies[0] }, m_recorder.Unadvised);
            Raise(sink => sink.tickPrice());
            Assert.Equal(new[] { "b", "a" }, m_log);

            // Null, a never attached delegate and a handler of another event unadvise nothing and
            // do not throw.
            events.tickPrice -= null;
            events.tickPrice -= () => m_log.Add("never attached");
            events.tickSize -= () => m_log.Add("a");
            Assert.Equal(new[] { cookies[0] }, m_recorder.Unadvised);

            // The second detach of a unadvises its remaining cookie, cookies[2].
            events.tickPrice -= a;
            Assert.Equal(new[] { cookies[0], cookies[2] }, m_recorder.Unadvised);
            Raise(sink => sink.tickPrice());
            Assert.Equal(new[] { "b" }, m_log);

            // The last handler is unadvised before the connection point is released, which needs
            // the Windows COM runtime.
            Assert.Throws<PlatformNotSupportedException>(() => events.tickPrice -= b);
            Assert.Equal(new[] { cookies[0], cookies[2], cookies[1] }, m_recorder.Unadvised);
        }

        [Fact]
        public void DisposeUnadvisesEveryHandlerInAttachOrder()
        {
            var events = Provider();
            events.tickPrice += () => m_log.Add("price");
            events.errMsg += () => m_log.Add("error");
            events.tickPrice += () => m_log.Add("price 2");

            ((IDisposable)events).Dispose();
            // Same cookies, same order: Dispose unadvises every handler across both events in
            // attach order.
            Assert.Equal(m_recorder.Advised, m_recorder.Unadvised);
            Raise(sink => sink.tickPrice());
            Assert.Empty(m_log);
            Raise(sink => sink.errMsg());
            Assert.Empty(m_log);

            ((IDisposable)Provider()).Dispose();
            // A provider disposed with nothing attached makes no lookup and unadvises nothing.
            Assert.Single(m_recorder.Lookups);
            Assert.Equal(3, m_recorder.Unadvised.Count);
        }

        [Fact]
        public void FailedLookupReachesTheCallerAndIsTriedAgain()
        {
            var events = Provider();
            m_recorder.Fail = true;
            // The lookup's COMException reaches the += caller and nothing is advised.
            Assert.Throws<COMException>(() => events.tickPrice += () => m_log.Add("price"));
            Assert.Empty(m_recorder.Advised);

            m_recorder.Fail = false;
            events.tickPrice += () => m_log.Add("price");
            // The failed lookup was not kept, so the next attach looks up again and then advises
            // normally.
            Assert.Equal(2, m_recorder.Lookups.Count);
            Raise(sink => sink.tickPrice());
            Assert.Equal(new[] { "price" }, m_log);
        }
    }
}
