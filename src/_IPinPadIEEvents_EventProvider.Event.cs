/*
 * Implements the events of _IPinPadIEEvents_Event on the provider and tears its connection down.
 * Each explicit event accessor only forwards to the provider's add_/remove_ method for the same
 * event, so all sink bookkeeping happens there. Finalize undoes that bookkeeping in one step,
 * working on the shared m_ConnectionPoint and m_aEventSinkHelpers fields under the instance lock.
 */
#pragma warning disable 1591

namespace AXTPVPCPINPADWSLib
{
    using System.Runtime.InteropServices;
    internal sealed partial class _IPinPadIEEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementations, reachable only through an _IPinPadIEEvents_Event reference:
        /// `+=` and `-=` on such a reference end in the public add_/remove_ method of the same
        /// event.
        /// </summary>
        event _IPinPadIEEvents_ErrorEventHandler _IPinPadIEEvents_Event.Error { add { add_Error(value); } remove { remove_Error(value); } }
        event _IPinPadIEEvents_EsperandoTarjetaEventHandler _IPinPadIEEvents_Event.EsperandoTarjeta { add { add_EsperandoTarjeta(value); } remove { remove_EsperandoTarjeta(value); } }
        event _IPinPadIEEvents_LecturaOKEventHandler _IPinPadIEEvents_Event.LecturaOK { add { add_LecturaOK(value); } remove { remove_LecturaOK(value); } }
        event _IPinPadIEEvents_CanceladaOKEventHandler _IPinPadIEEvents_Event.CanceladaOK { add { add_CanceladaOK(value); } remove { remove_CanceladaOK(value); } }
        event _IPinPadIEEvents_CargandoClavesEventHandler _IPinPadIEEvents_Event.CargandoClaves { add { add_CargandoClaves(value); } remove { remove_CargandoClaves(value); } }
        event _IPinPadIEEvents_InicializadoEventHandler _IPinPadIEEvents_Event.Inicializado { add { add_Inicializado(value); } remove { remove_Inicializado(value); } }
        event _IPinPadIEEvents_FinTransaccionEventHandler _IPinPadIEEvents_Event.FinTransaccion { add { add_FinTransaccion(value); } remove { remove_FinTransaccion(value); } }
        event _IPinPadIEEvents_ErrorTransaccionEventHandler _IPinPadIEEvents_Event.ErrorTransaccion { add { add_ErrorTransaccion(value); } remove { remove_ErrorTransaccion(value); } }
        event _IPinPadIEEvents_HayDccEventHandler _IPinPadIEEvents_Event.HayDcc { add { add_HayDcc(value); } remove { remove_HayDcc(value); } }
        event _IPinPadIEEvents_SesionInvalidaEventHandler _IPinPadIEEvents_Event.SesionInvalida { add { add_SesionInvalida(value); } remove { remove_SesionInvalida(value); } }
        event _IPinPadIEEvents_HayOpcionesPagoEventHandler _IPinPadIEEvents_Event.HayOpcionesPago { add { add_HayOpcionesPago(value); } remove { remove_HayOpcionesPago(value); } }
        event _IPinPadIEEvents_HayDccPinPadEventHandler _IPinPadIEEvents_Event.HayDccPinPad { add { add_HayDccPinPad(value); } remove { remove_HayDccPinPad(value); } }
        event _IPinPadIEEvents_DivisaSeleccionadaEventHandler _IPinPadIEEvents_Event.DivisaSeleccionada { add { add_DivisaSeleccionada(value); } remove { remove_DivisaSeleccionada(value); } }
        event _IPinPadIEEvents_HayFirmaEventHandler _IPinPadIEEvents_Event.HayFirma { add { add_HayFirma(value); } remove { remove_HayFirma(value); } }
        event _IPinPadIEEvents_HayPinOnLineEventHandler _IPinPadIEEvents_Event.HayPinOnLine { add { add_HayPinOnLine(value); } remove { remove_HayPinOnLine(value); } }

        /// <summary>
        /// Unadvises every sink and releases the connection point, leaving the provider as it was
        /// before its first add. Not a finalizer: Dispose calls it.
        /// </summary>
#pragma warning disable 465
        public void Finalize()
#pragma warning restore 465
        {
            // Locks on the instance, so the teardown cannot interleave with other code on this
            // provider that takes the same lock.
            lock(this)
            {
                // A null connection point means nothing is advised, either before any connection
                // or after an earlier teardown, so a repeated call returns here and does nothing.
                if (m_ConnectionPoint == null)
                {
                    return;
                }

                // Each sink was advised on its own and holds its own cookie, so each one is
                // unadvised separately; three sinks mean three Unadvise calls on the one
                // connection point.
                foreach (_IPinPadIEEvents_SinkHelper sink in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                // Released only after the loop, because every Unadvise goes through it; clearing
                // both fields afterwards puts the provider back into the state the null test above
                // looks for.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
#pragma warning restore 1591
