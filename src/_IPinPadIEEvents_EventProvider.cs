/*
 * Connects the events of one COM connection point to .NET delegates. The constructor only stores
 * the source object as an IConnectionPointContainer. The first add_ call for any event runs Init,
 * which finds the connection point for one fixed interface ID and creates the shared helper list.
 * Each add_ call advises a new _IPinPadIEEvents_SinkHelper on that connection point and keeps the
 * returned cookie and the handler on it. Each remove_ call unadvises the first helper holding an
 * equal handler for its event; when that helper was the last one, it releases the connection point
 * and clears the state. All add and remove methods take the same lock on the instance and share
 * the three fields.
 */
#pragma warning disable 1591

namespace AXTPVPCPINPADWSLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    internal sealed partial class _IPinPadIEEvents_EventProvider : AXTPVPCPINPADWSLib._IPinPadIEEvents_Event, IDisposable

    {
        #region IPinPadIEEvents_EventProvider
        
        /// <summary>
        /// Set once by the constructor and kept for the object's lifetime. Init queries it again
        /// whenever the connection point has been released and must be found anew.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, across every event. Its total Count, not
        /// a count for one event, decides in the remove_ methods whether the connection point is
        /// released. It is null before the first add_ and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds and again after the last helper is removed. The add_ methods
        /// test this field and the remove_ methods test the helper list; the code sets both to null
        /// together, so the two tests agree.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add_ methods, inside the lock, when the connection point is null.
        /// It both finds the connection point and replaces the helper list with a new empty one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // Guid(byte[]) requires exactly 16 bytes. This ID must name an outgoing interface that
            // the wrapped COM object offers as a connection point, or the lookup below fails.
            Guid tmpGuid = new Guid(new byte[] { 0xee, 0xe5, 0xb5, 0xe4, 0x8a, 0x72, 0x8d, 0x46, 0x9f, 0xa1, 0xe3, 0x13, 0x27, 0x61, 0x0f, 0x75});
            // FindConnectionPoint in ComTypes returns void, so a failing HRESULT, such as an
            // unsupported interface, is raised as an exception. In that case m_ConnectionPoint
            // stays null, no list is created, and the calling add_ method registers nothing.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            // Assigned only after the lookup has returned, so the field never holds a half-found
            // connection point.
            m_ConnectionPoint = tmp;
            // When Init runs, the list is either not yet created or was set to null together with
            // the connection point. Replacing it therefore discards no live helpers.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates its own helper and its own COM advise, even for a delegate already
        /// added. Adding the same handler twice makes it run twice per event, and it then takes two
        /// remove_Error calls to stop it.
        /// </summary>
        public void add_Error(_IPinPadIEEvents_ErrorEventHandler handler)
        {
            // Every add_ and remove_ method locks this same instance, so Init, Advise and list
            // changes from different threads never interleave.
            lock(this)
            {
                // This is where setup happens lazily: on the first add_ for any event, or the
                // first one after the last handler was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Only this event's delegate field is set on the new helper. Its other event
                // fields stay null, so the other remove_ methods skip it.
                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                // Advise is called before the helper is stored. If Advise throws, nothing is added
                // to the list and the connection point stays as it was.
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts later, so it must be kept on the
                // very helper that was advised.
                oSinkHelper.m_dwCookie = cookie;
                // Kept on the helper so that remove_Error can later find the registration by
                // comparing delegates.
                oSinkHelper.m_ErrorDelegate = handler;
                // Adding here raises the Count that every remove_ method reads to decide whether
                // to release the connection point.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes at most one registration: the first helper whose Error delegate equals handler.
        /// A handler that was never added leaves everything unchanged, and so does a call after
        /// everything was released.
        /// </summary>
        public void remove_Error(_IPinPadIEEvents_ErrorEventHandler handler)
        {
            lock(this)
            {
                // Null means nothing is registered for any event. Returning here avoids using a
                // connection point that was already released.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // cnt counts the helpers of all events and is taken before any removal. The loop
                // breaks right after RemoveAt, so the shrinking list is never indexed past its
                // end.
                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Delegate.Equals matches the same method on the same target, so a new
                    // delegate built from the same method and object still matches. The null test
                    // skips helpers that belong to other events.
                    if ((tmp.m_ErrorDelegate != null) && (tmp.m_ErrorDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie saved by add_Error identifies exactly this helper's advise on
                        // the connection point.
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // Example: with one Error helper and one LecturaOK helper, cnt is 2.
                        // Removing the Error handler stops here, and the LecturaOK helper keeps
                        // receiving events through the same connection point.
                        if (cnt > 1)
                        {
                            break;
                        }
                        // Reached only when this helper was the sole entry (cnt was 1). The
                        // connection point's runtime callable wrapper is released and both fields
                        // are cleared, so the next add_ of any event runs Init again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers the handler by the same path as add_Error. The handler goes into
        /// m_EsperandoTarjetaDelegate, the field that remove_EsperandoTarjeta compares.
        /// </summary>
        public void add_EsperandoTarjeta(_IPinPadIEEvents_EsperandoTarjetaEventHandler handler)
        {
            lock(this)
            {
                // Init runs here only if no handler of any event is currently registered. One
                // connection point serves every event of this provider.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                // Each helper receives its own cookie from Advise, so one helper can be unadvised
                // without touching the others.
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_EsperandoTarjetaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Only helpers whose EsperandoTarjeta field is set can match. Helpers for other events
        /// still count toward cnt but are never removed here.
        /// </summary>
        public void remove_EsperandoTarjeta(_IPinPadIEEvents_EsperandoTarjetaEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Taken once before the loop. After a match, the method always leaves the loop
                // through one of the two breaks.
                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_EsperandoTarjetaDelegate != null) && (tmp.m_EsperandoTarjetaDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // Any remaining helper, whether for this event or another, keeps the
                        // connection point advised.
                        if (cnt > 1)
                        {
                            break;
                        }
                        // The cleanup happens only when the list held just this one helper.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a LecturaOK handler with its own helper and cookie. Repeated calls stack
        /// separate registrations instead of merging them.
        /// </summary>
        public void add_LecturaOK(_IPinPadIEEvents_LecturaOKEventHandler handler)
        {
            // Under this lock, two threads adding handlers at the same moment cannot both see a
            // null connection point and run Init twice.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                // The initial 0 in cookie is always overwritten by Advise and is never passed on.
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_LecturaOKDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Unregisters one LecturaOK handler. With duplicate registrations, only the earliest one
        /// in the list is removed per call.
        /// </summary>
        public void remove_LecturaOK(_IPinPadIEEvents_LecturaOKEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Example: if the same LecturaOK delegate was added twice, the list holds two
                    // matching helpers. One call removes the first one, cnt was 2, so the loop
                    // breaks and the second keeps firing.
                    if ((tmp.m_LecturaOKDelegate != null) && (tmp.m_LecturaOKDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        // Past this point, m_ConnectionPoint must not be used until Init sets it
                        // again. The null assignments right after ensure that.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a CanceladaOK handler. The helper is stored only after Advise has succeeded, so the
        /// list and the COM side stay in step.
        /// </summary>
        public void add_CanceladaOK(_IPinPadIEEvents_CanceladaOKEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                // Advise receives the helper object itself as the sink. The connection point calls
                // it for every event of the interface, and the helper's stored delegate decides
                // what runs.
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Only the CanceladaOK field is filled, which lets remove_CanceladaOK tell this
                // helper apart from helpers of other events.
                oSinkHelper.m_CanceladaOKDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first matching CanceladaOK registration. It returns quietly when nothing
        /// matches or nothing is registered.
        /// </summary>
        public void remove_CanceladaOK(_IPinPadIEEvents_CanceladaOKEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // A helper added for another event has a null CanceladaOK field and fails the
                    // first test before Equals is called.
                    if ((tmp.m_CanceladaOKDelegate != null) && (tmp.m_CanceladaOKDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // The test uses the count before removal: cnt greater than 1 means at
                        // least one helper is still in the list.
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
        /// Adds a CargandoClaves handler through the shared connection point. If Init or Advise
        /// throws, the exception reaches the caller and nothing is registered.
        /// </summary>
        public void add_CargandoClaves(_IPinPadIEEvents_CargandoClavesEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                // If this is the first add_ after a full release, the connection point here is the
                // fresh one that Init just looked up.
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_CargandoClavesDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one CargandoClaves registration and releases the connection point only if it was
        /// the last registration of any event.
        /// </summary>
        public void remove_CargandoClaves(_IPinPadIEEvents_CargandoClavesEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_CargandoClavesDelegate != null) && (tmp.m_CargandoClavesDelegate.Equals(handler)))
                    {
                        // The helper leaves the list before Unadvise is called on its cookie.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        // Releasing the wrapper here means a later add_ can never reuse a stale
                        // connection point; it must go through Init.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds an Inicializado handler. As with every add_ method, a null handler is stored as
        /// given; such a helper can never match in remove_Inicializado, because its field fails the
        /// null test.
        /// </summary>
        public void add_Inicializado(_IPinPadIEEvents_InicializadoEventHandler handler)
        {
            lock(this)
            {
                // The same lazy check as in the other add_ methods. The constructor does not call
                // Init, so no connection point exists before the first add_.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                oSinkHelper.m_InicializadoDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Inicializado delegate equals handler.
        /// </summary>
        public void remove_Inicializado(_IPinPadIEEvents_InicializadoEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Matching goes by delegate equality, not by cookie. Callers only need the
                    // same handler they added.
                    if ((tmp.m_InicializadoDelegate != null) && (tmp.m_InicializadoDelegate.Equals(handler)))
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
        /// Adds a FinTransaccion handler with its own advise cookie.
        /// </summary>
        public void add_FinTransaccion(_IPinPadIEEvents_FinTransaccionEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Stored on the helper, it is the value that remove_FinTransaccion compares.
                oSinkHelper.m_FinTransaccionDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one FinTransaccion registration. When the list is already null, the method
        /// returns without using the connection point.
        /// </summary>
        public void remove_FinTransaccion(_IPinPadIEEvents_FinTransaccionEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_FinTransaccionDelegate != null) && (tmp.m_FinTransaccionDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise is given the cookie from the matching add_FinTransaccion, not
                        // from any other helper.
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
        /// Adds an ErrorTransaccion handler; the registration path is the same as for every other
        /// event in this provider.
        /// </summary>
        public void add_ErrorTransaccion(_IPinPadIEEvents_ErrorTransaccionEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Only the ErrorTransaccion field is set; the helper's other event fields stay
                // null.
                oSinkHelper.m_ErrorTransaccionDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first ErrorTransaccion registration that matches handler.
        /// </summary>
        public void remove_ErrorTransaccion(_IPinPadIEEvents_ErrorTransaccionEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_ErrorTransaccionDelegate != null) && (tmp.m_ErrorTransaccionDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // If the registrations of other events remain, the method stops after this
                        // single unadvise.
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
        /// Adds a HayDcc handler. Each handler gets its own helper object rather than sharing one
        /// helper per event.
        /// </summary>
        public void add_HayDcc(_IPinPadIEEvents_HayDccEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Kept separate from the HayDccPinPad field, so removing one of these two events
                // never matches a helper of the other.
                oSinkHelper.m_HayDccDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one HayDcc registration. If cnt is 1, it also releases the connection point.
        /// </summary>
        public void remove_HayDcc(_IPinPadIEEvents_HayDccEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Only helpers added through add_HayDcc have this field set.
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
        /// Adds a SesionInvalida handler to the shared helper list.
        /// </summary>
        public void add_SesionInvalida(_IPinPadIEEvents_SesionInvalidaEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // The SesionInvalida field is the only one set on this helper.
                oSinkHelper.m_SesionInvalidaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first matching SesionInvalida registration; duplicates need one call each.
        /// </summary>
        public void remove_SesionInvalida(_IPinPadIEEvents_SesionInvalidaEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_SesionInvalidaDelegate != null) && (tmp.m_SesionInvalidaDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Clearing the list together with the connection point lets every remove_
                        // method detect the released state through its null check.
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a HayOpcionesPago handler and advises a new helper for it.
        /// </summary>
        public void add_HayOpcionesPago(_IPinPadIEEvents_HayOpcionesPagoEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Compared later by remove_HayOpcionesPago.
                oSinkHelper.m_HayOpcionesPagoDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one HayOpcionesPago registration, following the same cnt rule as the other
        /// remove_ methods.
        /// </summary>
        public void remove_HayOpcionesPago(_IPinPadIEEvents_HayOpcionesPagoEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayOpcionesPagoDelegate != null) && (tmp.m_HayOpcionesPagoDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        // Runs only for the last remaining helper of any event.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a HayDccPinPad handler with its own helper and cookie.
        /// </summary>
        public void add_HayDccPinPad(_IPinPadIEEvents_HayDccPinPadEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Kept separate from the HayDcc field set by add_HayDcc.
                oSinkHelper.m_HayDccPinPadDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first matching HayDccPinPad registration.
        /// </summary>
        public void remove_HayDccPinPad(_IPinPadIEEvents_HayDccPinPadEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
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
        /// Adds a DivisaSeleccionada handler to the shared list.
        /// </summary>
        public void add_DivisaSeleccionada(_IPinPadIEEvents_DivisaSeleccionadaEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Only this event's field is set on the new helper.
                oSinkHelper.m_DivisaSeleccionadaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first DivisaSeleccionada registration that equals handler.
        /// </summary>
        public void remove_DivisaSeleccionada(_IPinPadIEEvents_DivisaSeleccionadaEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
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
        /// Adds a HayFirma handler with its own advise.
        /// </summary>
        public void add_HayFirma(_IPinPadIEEvents_HayFirmaEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // Compared later by remove_HayFirma.
                oSinkHelper.m_HayFirmaDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one HayFirma registration and releases the connection point when it was the last
        /// one.
        /// </summary>
        public void remove_HayFirma(_IPinPadIEEvents_HayFirmaEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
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
        /// Adds a HayPinOnLine handler with its own helper and advise cookie.
        /// </summary>
        public void add_HayPinOnLine(_IPinPadIEEvents_HayPinOnLineEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPinPadIEEvents_SinkHelper oSinkHelper = new _IPinPadIEEvents_SinkHelper();
                int cookie = 0; 
                m_ConnectionPoint.Advise(oSinkHelper, out cookie);
                oSinkHelper.m_dwCookie = cookie;
                // This field is the only one that remove_HayPinOnLine compares.
                oSinkHelper.m_HayPinOnLineDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first matching HayPinOnLine registration.
        /// </summary>
        public void remove_HayPinOnLine(_IPinPadIEEvents_HayPinOnLineEventHandler handler)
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
                    _IPinPadIEEvents_SinkHelper tmp = ((_IPinPadIEEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((tmp.m_HayPinOnLineDelegate != null) && (tmp.m_HayPinOnLineDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if (cnt > 1)
                        {
                            break;
                        }
                        // After this release, the next add_ of any event finds the connection
                        // point again through Init.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the source object; no COM call is made until the first add_. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _IPinPadIEEvents_EventProvider(object objectWithConnectionPoints)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) objectWithConnectionPoints;
        }

        /// <summary>
        /// Calls Finalize, then GC.SuppressFinalize, so the garbage collector does not also run
        /// this object's finalizer later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
#pragma warning restore 1591
