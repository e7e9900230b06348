/*
 * Turns .NET event subscriptions on the pin pad events interface into COM connection point
 * advises. The constructor only keeps the object as an IConnectionPointContainer; the connection
 * point itself is looked up lazily, and m_ConnectionPoint and m_aEventSinkHelpers are set together
 * in Init and cleared together, so a null in either means no connection is held. Each
 * add_X/remove_X pair differs from the others only in which delegate field of
 * _ITpvpcPinPadEvents_SinkHelper it sets or matches, and each runs under lock(this). The explicit
 * interface events forward to these methods, and Dispose, through Finalize, unadvises whatever is
 * still advised.
 */
#pragma warning disable 1591

namespace AXTPVPCPINPADWSLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    /// <summary>
    /// Event provider of _ITpvpcPinPadEvents_Event, on the same scheme as
    /// _IPinPadIEEvents_EventProvider: one sink and cookie per handler, Init on the first add,
    /// the connection point released on the last remove.
    /// </summary>
    internal sealed class _ITpvpcPinPadEvents_EventProvider : AXTPVPCPINPADWSLib._ITpvpcPinPadEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from the constructor for the provider's whole life; Init asks it for the connection
        /// point again each time a connection is rebuilt after the last handler was removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, in the order they were added; each entry is an
        /// _ITpvpcPinPadEvents_SinkHelper with one delegate field set and the cookie that Advise
        /// returned.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and again after the last remove or a teardown; the add methods
        /// test this field to decide whether Init must run, while the remove methods test the list
        /// instead.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Connects to the connection point of _ITpvpcPinPadEvents
        /// (AB771E94-E905-4881-9EC6-B3BD9740177E) and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // FindConnectionPoint takes the interface id by reference, hence a local variable
            // rather than a constant.
            Guid tmpGuid = new Guid(new byte[] { 0x94, 0x1e, 0x77, 0xab, 0x05, 0xe9, 0x81, 0x48, 0x9e, 0xc6, 0xb3, 0xbd, 0x97, 0x40, 0x17, 0x7e});
            // If the container has no such connection point the call throws, the assignment below
            // is skipped, m_ConnectionPoint stays null and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // A fresh list on every connect, so handlers dropped before a teardown never reappear
            // after a reconnect.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler: connects on demand, advises a new sink for it and records that
        /// sink. Adding the same delegate twice advises two sinks, so it runs twice per event and
        /// needs two removes.
        /// </summary>
        public void add_EsperandoTarjeta(_ITpvpcPinPadEvents_EsperandoTarjetaEventHandler handler)
        {
            // The instance lock makes the null test, Init and the list update one step, so two
            // threads adding at once cannot both run Init and overwrite each other's connection
            // point.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new sink per handler rather than one shared sink, so each handler gets its own
                // cookie and can be unadvised alone.
                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                // If Advise throws, the sink never reaches the list, while a connection point just
                // made by Init stays held with an empty list until Finalize.
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                // The cookie is the only way to name this sink to Unadvise later, in a remove
                // method or in Finalize.
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_EsperandoTarjetaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose delegate for this event equals the handler; a handler
        /// never added, or added only for another event, matches nothing and the call does nothing.
        /// </summary>
        public void remove_EsperandoTarjeta(_ITpvpcPinPadEvents_EsperandoTarjetaEventHandler handler)
        {
            lock(this)
            {
                // No connection held, so there is nothing to remove and m_ConnectionPoint is left
                // alone.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count is taken once; this holds because the loop ends at the first match,
                // right after the only RemoveAt.
                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Delegate.Equals compares target and method, so two separately written
                    // lambdas are different handlers; sinks made for other events have this field
                    // null and are passed over.
                    if ((tmp.m_EsperandoTarjetaDelegate != null) && (tmp.m_EsperandoTarjetaDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // cnt is the count before removal, so cnt > 1 means other sinks remain and
                        // the connection stays. Example: with sinks for FinTransaccion and HayDcc,
                        // removing the FinTransaccion handler sees cnt 2 and breaks here; removing
                        // the HayDcc one afterwards sees cnt 1 and falls through to the release.
                        if (cnt > 1)
                        {
                            break;
                        }
                        // Last sink gone: the connection point is released and both fields
                        // cleared, so the next add runs Init and looks the connection point up
                        // again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_EsperandoTarjeta, with the handler kept in m_CargandoClavesDelegate,
        /// so only this sink acts on CargandoClaves calls.
        /// </summary>
        public void add_CargandoClaves(_ITpvpcPinPadEvents_CargandoClavesEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_CargandoClavesDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_CargandoClavesDelegate alone, so the same delegate subscribed to another
        /// event stays advised.
        /// </summary>
        public void remove_CargandoClaves(_ITpvpcPinPadEvents_CargandoClavesEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_CargandoClavesDelegate != null) && (tmp.m_CargandoClavesDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Program reaches this through `pinpadEvents.FinTransaccion += ...` on the explicit event;
        /// its lambda becomes this sink's m_FinTransaccionDelegate.
        /// </summary>
        public void add_FinTransaccion(_ITpvpcPinPadEvents_FinTransaccionEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_FinTransaccionDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_FinTransaccionDelegate; Program never removes its lambda, so that sink
        /// stays advised until Dispose unadvises it.
        /// </summary>
        public void remove_FinTransaccion(_ITpvpcPinPadEvents_FinTransaccionEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_FinTransaccionDelegate != null) && (tmp.m_FinTransaccionDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in m_TarjetaLeidaDelegate; if it is the first handler of any event on
        /// this provider, Init runs before the Advise.
        /// </summary>
        public void add_TarjetaLeida(_ITpvpcPinPadEvents_TarjetaLeidaEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_TarjetaLeidaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// After adding one TarjetaLeida handler twice, two removes take both sinks, one per call,
        /// since each call stops at its first match.
        /// </summary>
        public void remove_TarjetaLeida(_ITpvpcPinPadEvents_TarjetaLeidaEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_TarjetaLeidaDelegate != null) && (tmp.m_TarjetaLeidaDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in m_ErrorTransaccionDelegate; the sink stays in the list until a
        /// matching remove or Finalize.
        /// </summary>
        public void add_ErrorTransaccion(_ITpvpcPinPadEvents_ErrorTransaccionEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_ErrorTransaccionDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_ErrorTransaccionDelegate; a null handler never matches, because
        /// Equals(null) on a non-null delegate is false, so removing null does nothing.
        /// </summary>
        public void remove_ErrorTransaccion(_ITpvpcPinPadEvents_ErrorTransaccionEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_ErrorTransaccionDelegate != null) && (tmp.m_ErrorTransaccionDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the handler in m_HayDccDelegate; the list grows by one entry per add, whichever
        /// event is subscribed.
        /// </summary>
        public void add_HayDcc(_ITpvpcPinPadEvents_HayDccEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_HayDccDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_HayDccDelegate; if this was the only sink on the provider, the connection
        /// point is released as well.
        /// </summary>
        public void remove_HayDcc(_ITpvpcPinPadEvents_HayDccEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayDccDelegate != null) && (tmp.m_HayDccDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the other adds, with m_HayOpcionesPagoDelegate set on the new sink.
        /// </summary>
        public void add_HayOpcionesPago(_ITpvpcPinPadEvents_HayOpcionesPagoEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_HayOpcionesPagoDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_HayOpcionesPagoDelegate; the scan runs in add order, so of two equal
        /// handlers the sink added earlier goes first.
        /// </summary>
        public void remove_HayOpcionesPago(_ITpvpcPinPadEvents_HayOpcionesPagoEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayOpcionesPagoDelegate != null) && (tmp.m_HayOpcionesPagoDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the other adds, with m_HayDccPinPadDelegate set on the new sink.
        /// </summary>
        public void add_HayDccPinPad(_ITpvpcPinPadEvents_HayDccPinPadEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_HayDccPinPadDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_HayDccPinPadDelegate, a field separate from m_HayDccDelegate, so a HayDcc
        /// subscription is never removed here.
        /// </summary>
        public void remove_HayDccPinPad(_ITpvpcPinPadEvents_HayDccPinPadEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayDccPinPadDelegate != null) && (tmp.m_HayDccPinPadDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the other adds, with m_DivisaSeleccionadaDelegate set on the new sink.
        /// </summary>
        public void add_DivisaSeleccionada(_ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_DivisaSeleccionadaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_DivisaSeleccionadaDelegate; a miss leaves the list and the connection point
        /// untouched.
        /// </summary>
        public void remove_DivisaSeleccionada(_ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_DivisaSeleccionadaDelegate != null) && (tmp.m_DivisaSeleccionadaDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the other adds, with m_HayFirmaDelegate set on the new sink.
        /// </summary>
        public void add_HayFirma(_ITpvpcPinPadEvents_HayFirmaEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_HayFirmaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_HayFirmaDelegate; when other sinks remain only this one is unadvised.
        /// </summary>
        public void remove_HayFirma(_ITpvpcPinPadEvents_HayFirmaEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayFirmaDelegate != null) && (tmp.m_HayFirmaDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the other adds, with m_HayPinOnLineDelegate set on the new sink.
        /// </summary>
        public void add_HayPinOnLine(_ITpvpcPinPadEvents_HayPinOnLineEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ITpvpcPinPadEvents_SinkHelper oSinkHelper = new _ITpvpcPinPadEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_HayPinOnLineDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_HayPinOnLineDelegate; removing the last sink of any event clears the
        /// connection for all of them.
        /// </summary>
        public void remove_HayPinOnLine(_ITpvpcPinPadEvents_HayPinOnLineEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _ITpvpcPinPadEvents_SinkHelper tmp = ((_ITpvpcPinPadEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayPinOnLineDelegate != null) && (tmp.m_HayPinOnLineDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Explicit implementations, so the class exposes no events of its own: `+=` and `-=` on an
        /// _ITpvpcPinPadEvents_Event reference land in the public add_/remove_ methods above.
        /// </summary>
        event _ITpvpcPinPadEvents_EsperandoTarjetaEventHandler _ITpvpcPinPadEvents_Event.EsperandoTarjeta { add { add_EsperandoTarjeta(value); } remove { remove_EsperandoTarjeta(value); } }
        event _ITpvpcPinPadEvents_CargandoClavesEventHandler _ITpvpcPinPadEvents_Event.CargandoClaves { add { add_CargandoClaves(value); } remove { remove_CargandoClaves(value); } }
        event _ITpvpcPinPadEvents_FinTransaccionEventHandler _ITpvpcPinPadEvents_Event.FinTransaccion { add { add_FinTransaccion(value); } remove { remove_FinTransaccion(value); } }
        event _ITpvpcPinPadEvents_TarjetaLeidaEventHandler _ITpvpcPinPadEvents_Event.TarjetaLeida { add { add_TarjetaLeida(value); } remove { remove_TarjetaLeida(value); } }
        event _ITpvpcPinPadEvents_ErrorTransaccionEventHandler _ITpvpcPinPadEvents_Event.ErrorTransaccion { add { add_ErrorTransaccion(value); } remove { remove_ErrorTransaccion(value); } }
        event _ITpvpcPinPadEvents_HayDccEventHandler _ITpvpcPinPadEvents_Event.HayDcc { add { add_HayDcc(value); } remove { remove_HayDcc(value); } }
        event _ITpvpcPinPadEvents_HayOpcionesPagoEventHandler _ITpvpcPinPadEvents_Event.HayOpcionesPago { add { add_HayOpcionesPago(value); } remove { remove_HayOpcionesPago(value); } }
        event _ITpvpcPinPadEvents_HayDccPinPadEventHandler _ITpvpcPinPadEvents_Event.HayDccPinPad { add { add_HayDccPinPad(value); } remove { remove_HayDccPinPad(value); } }
        event _ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler _ITpvpcPinPadEvents_Event.DivisaSeleccionada { add { add_DivisaSeleccionada(value); } remove { remove_DivisaSeleccionada(value); } }
        event _ITpvpcPinPadEvents_HayFirmaEventHandler _ITpvpcPinPadEvents_Event.HayFirma { add { add_HayFirma(value); } remove { remove_HayFirma(value); } }
        event _ITpvpcPinPadEvents_HayPinOnLineEventHandler _ITpvpcPinPadEvents_Event.HayPinOnLine { add { add_HayPinOnLine(value); } remove { remove_HayPinOnLine(value); } }

        /// <summary>
        /// Connects nothing yet; the first add does.
        /// </summary>
        public _ITpvpcPinPadEvents_EventProvider(object objectWithConnectionPoints)
        {
            // The cast fails with an InvalidCastException at construction if the object does not
            // implement IConnectionPointContainer, before any handler can be added.
            m_ConnectionPointContainer = (IConnectionPointContainer) objectWithConnectionPoints;
        }

        /// <summary>
        /// Unadvises every sink and releases the connection point, leaving the provider as it was
        /// before its first add. Not a finalizer: Dispose calls it.
        /// </summary>
#pragma warning disable 465
        public void Finalize()
#pragma warning restore 465
        {
            // Same lock as the add and remove methods, so a teardown cannot run between another
            // call's Advise and its list update.
            lock(this)
            {
                // Never connected or already torn down, so a second Dispose returns here.
                if (m_ConnectionPoint == null)
                {
                    return;
                }

                // Each remaining sink is unadvised by its own cookie; the sinks keep their
                // delegates but are no longer called through this connection point.
                foreach (_ITpvpcPinPadEvents_SinkHelper sink in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                // Released after the loop; clearing both fields lets a later add reconnect through
                // Init.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Program calls this after CierraPuerto, the only place where its FinTransaccion sink is
        /// unadvised.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // No destructor is declared, so unadvising happens only through Dispose or a direct
            // Finalize call, never from the garbage collector.
            GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
