/*
 * Checks, once per component, how an event provider adds, removes and drops handlers, using only
 * FinTransaccion and counting its arrivals. The abstract base holds the facts, and xUnit runs them
 * on each concrete subclass. Each subclass supplies a ready component and an EndTransaction that
 * makes it raise FinTransaccion once. Runs clears the shared list, ends one transaction and
 * returns the count, so the count equals the FinTransaccion handlers, added with that list, that
 * are still connected. The payment engine needs merchant data and port set first, or its operation
 * fails with ErrorTransaccion and no FinTransaccion; the browser control's PagoAplazado needs no
 * start.
 */
namespace AXTPVPCPINPADWSLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using AXTPVPCPINPADWSLib.Stubs;
    using Xunit;

    /// <summary>The rules each event provider keeps, shown on FinTransaccion, which both sources raise.</summary>
    public abstract class EventProviderRules<TComponent, TEvents>
    {
        protected readonly TComponent Component;
        private readonly TEvents provider;
        /// <summary>
        /// Looked up by name on TEvents. Each fact uses it unchecked, so both event interfaces need
        /// an event of this name.
        /// </summary>
        private readonly EventInfo finTransaccion = typeof(TEvents).GetEvent("FinTransaccion");
        private readonly List<string> seen = new List<string>();

        protected EventProviderRules(TComponent component)
        {
            Component = component;
            provider = Events.Provider<TEvents>(component);
        }

        /// <summary>Makes the component raise FinTransaccion once.</summary>
        protected abstract void EndTransaction();

        private int Runs()
        {
            seen.Clear();
            EndTransaction();
            return seen.Count;
        }

        [Fact]
        public void HandlerAddedTwiceRunsTwiceAndNeedsTwoRemovals()
        {
            // One delegate object added twice: the provider keeps both, so one removal still
            // leaves one run.
            Delegate handler = Events.Handler(finTransaccion, seen);
            finTransaccion.AddEventHandler(provider, handler);
            finTransaccion.AddEventHandler(provider, handler);
            Assert.Equal(2, Runs());
            finTransaccion.RemoveEventHandler(provider, handler);
            Assert.Equal(1, Runs());
            finTransaccion.RemoveEventHandler(provider, handler);
            Assert.Equal(0, Runs());
        }

        [Fact]
        public void RemovingAHandlerNeverAddedDoesNothing()
        {
            finTransaccion.RemoveEventHandler(provider, Events.Handler(finTransaccion, seen));
            finTransaccion.AddEventHandler(provider, Events.Handler(finTransaccion, seen));
            // Each Handler call binds a new Note, so this delegate equals no added one and its
            // removal leaves the one handler in place.
            finTransaccion.RemoveEventHandler(provider, Events.Handler(finTransaccion, new List<string>()));
            Assert.Equal(1, Runs());
        }

        [Fact]
        public void RemovingTheLastHandlerDisconnectsAndTheNextAddConnectsAgain()
        {
            Delegate handler = Events.Handler(finTransaccion, seen);
            finTransaccion.AddEventHandler(provider, handler);
            finTransaccion.RemoveEventHandler(provider, handler);
            Assert.Equal(0, Runs());
            finTransaccion.AddEventHandler(provider, handler);
            Assert.Equal(1, Runs());
        }

        [Fact]
        public void DisposeStopsEveryHandlerAndTheNextAddConnectsAgain()
        {
            // Record subscribes to every event with its own list, which is discarded, so Dispose
            // has several connections to drop, not just the one counted below.
            Events.Record(provider);
            finTransaccion.AddEventHandler(provider, Events.Handler(finTransaccion, seen));
            ((IDisposable)provider).Dispose();
            Assert.Equal(0, Runs());
            finTransaccion.AddEventHandler(provider, Events.Handler(finTransaccion, seen));
            Assert.Equal(1, Runs());
        }
    }

    public class PaymentEngineEventProviderRules : EventProviderRules<TpvpcPinPadClass, _ITpvpcPinPadEvents_Event>
    {
        public PaymentEngineEventProviderRules() : base(Ready())
        {
        }

        private static TpvpcPinPadClass Ready()
        {
            ComponentRegistration.Register();
            TpvpcPinPadClass pinpad = new TpvpcPinPadClass();
            pinpad.EstableceDatosComercio("999008881", "7", "clave", "https://localhost/wsdl");
            pinpad.EstConfiguracionPuerto("COM1:9600");
            return pinpad;
        }

        protected override void EndTransaction()
        {
            Component.TrataComunicacionContable("R1", "B1", "F1", "1", "T");
        }
    }

    public class BrowserControlEventProviderRules : EventProviderRules<PinPadIEClass, _IPinPadIEEvents_Event>
    {
        public BrowserControlEventProviderRules() : base(Create())
        {
        }

        private static PinPadIEClass Create()
        {
            ComponentRegistration.Register();
            return new PinPadIEClass();
        }

        protected override void EndTransaction()
        {
            Component.PagoAplazado();
        }
    }
}
