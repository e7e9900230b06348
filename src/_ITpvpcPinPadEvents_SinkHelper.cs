/*
 * Receives the pin pad's COM event calls on one advised sink and passes each to a handler. The
 * event provider creates one instance per subscribed handler, fills one delegate field and
 * m_dwCookie, and keeps it until it unadvises it. Each event method invokes its field when it is
 * set and otherwise returns without effect.
 */
namespace AXTPVPCPINPADWSLib {
    
    
    /// <summary>
    /// Sink for _ITpvpcPinPadEvents: the connection point calls it, and it hands each event to
    /// the delegate set for it, if any. Same scheme as _IPinPadIEEvents_SinkHelper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ITpvpcPinPadEvents_SinkHelper : _ITpvpcPinPadEvents {
        
        /// <summary>
        /// Public fields so the provider can set and compare them directly; on any one sink at most
        /// one of them is non-null.
        /// </summary>
        public _ITpvpcPinPadEvents_EsperandoTarjetaEventHandler m_EsperandoTarjetaDelegate;
        
        public _ITpvpcPinPadEvents_CargandoClavesEventHandler m_CargandoClavesDelegate;
        
        public _ITpvpcPinPadEvents_FinTransaccionEventHandler m_FinTransaccionDelegate;
        
        public _ITpvpcPinPadEvents_TarjetaLeidaEventHandler m_TarjetaLeidaDelegate;
        
        public _ITpvpcPinPadEvents_ErrorTransaccionEventHandler m_ErrorTransaccionDelegate;
        
        public _ITpvpcPinPadEvents_HayDccEventHandler m_HayDccDelegate;
        
        public _ITpvpcPinPadEvents_HayOpcionesPagoEventHandler m_HayOpcionesPagoDelegate;
        
        public _ITpvpcPinPadEvents_HayDccPinPadEventHandler m_HayDccPinPadDelegate;
        
        public _ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler m_DivisaSeleccionadaDelegate;
        
        public _ITpvpcPinPadEvents_HayFirmaEventHandler m_HayFirmaDelegate;
        
        public _ITpvpcPinPadEvents_HayPinOnLineEventHandler m_HayPinOnLineDelegate;
        
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise; the provider hands it back
        /// to Unadvise when the handler is removed or at teardown.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// A connection point calls each advised sink for every event, so a sink made for
        /// FinTransaccion also gets EsperandoTarjeta calls and drops them here.
        /// </summary>
        public void EsperandoTarjeta() {
            if ((this.m_EsperandoTarjetaDelegate != null)) {
                this.m_EsperandoTarjetaDelegate();
                return;
            }
        }
        
        public void CargandoClaves() {
            if ((this.m_CargandoClavesDelegate != null)) {
                this.m_CargandoClavesDelegate();
                return;
            }
        }
        
        /// <summary>
        /// An exception thrown by the handler is not caught here and propagates out of this call.
        /// </summary>
        public void FinTransaccion() {
            if ((this.m_FinTransaccionDelegate != null)) {
                this.m_FinTransaccionDelegate();
                return;
            }
        }
        
        public void TarjetaLeida() {
            if ((this.m_TarjetaLeidaDelegate != null)) {
                this.m_TarjetaLeidaDelegate();
                return;
            }
        }
        
        public void ErrorTransaccion() {
            if ((this.m_ErrorTransaccionDelegate != null)) {
                this.m_ErrorTransaccionDelegate();
                return;
            }
        }
        
        public void HayDcc() {
            if ((this.m_HayDccDelegate != null)) {
                this.m_HayDccDelegate();
                return;
            }
        }
        
        public void HayOpcionesPago() {
            if ((this.m_HayOpcionesPagoDelegate != null)) {
                this.m_HayOpcionesPagoDelegate();
                return;
            }
        }
        
        public void HayDccPinPad() {
            if ((this.m_HayDccPinPadDelegate != null)) {
                this.m_HayDccPinPadDelegate();
                return;
            }
        }
        
        public void DivisaSeleccionada() {
            if ((this.m_DivisaSeleccionadaDelegate != null)) {
                this.m_DivisaSeleccionadaDelegate();
                return;
            }
        }
        
        public void HayFirma() {
            if ((this.m_HayFirmaDelegate != null)) {
                this.m_HayFirmaDelegate();
                return;
            }
        }
        
        public void HayPinOnLine() {
            if ((this.m_HayPinOnLineDelegate != null)) {
                this.m_HayPinOnLineDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks; every field starts cleared, so a new sink
        /// ignores all events until the provider sets one delegate.
        /// </summary>
        internal _ITpvpcPinPadEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_EsperandoTarjetaDelegate = null;
            this.m_CargandoClavesDelegate = null;
            this.m_FinTransaccionDelegate = null;
            this.m_TarjetaLeidaDelegate = null;
            this.m_ErrorTransaccionDelegate = null;
            this.m_HayDccDelegate = null;
            this.m_HayOpcionesPagoDelegate = null;
            this.m_HayDccPinPadDelegate = null;
            this.m_DivisaSeleccionadaDelegate = null;
            this.m_HayFirmaDelegate = null;
            this.m_HayPinOnLineDelegate = null;
        }
    }
}
