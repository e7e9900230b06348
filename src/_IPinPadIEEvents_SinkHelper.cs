/*
 * Receives parameterless callbacks from a COM event source through the _IPinPadIEEvents interface
 * and forwards each one to a matching .NET delegate. The sink holds one public delegate field per
 * callback, plus the connection cookie, and code outside this class assigns them. When the source
 * calls an interface method, the sink invokes the stored delegate if one is set. Otherwise it
 * returns without doing anything. Every field starts null, so a callback that arrives before its
 * delegate is assigned is dropped without notice.
 */
namespace AXTPVPCPINPADWSLib {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
    /// this object only through the interfaces it implements, here _IPinPadIEEvents. FHidden marks
    /// the type as hidden in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPinPadIEEvents_SinkHelper : _IPinPadIEEvents {
        
        /// <summary>
        /// Holds the handler for one callback. Because it is a plain field rather than an event,
        /// any holder of the sink can replace or clear it by direct assignment. If a combined
        /// delegate is stored, all its targets run in order when the callback fires.
        /// </summary>
        public _IPinPadIEEvents_ErrorEventHandler m_ErrorDelegate;
        
        public _IPinPadIEEvents_EsperandoTarjetaEventHandler m_EsperandoTarjetaDelegate;
        
        public _IPinPadIEEvents_LecturaOKEventHandler m_LecturaOKDelegate;
        
        public _IPinPadIEEvents_CanceladaOKEventHandler m_CanceladaOKDelegate;
        
        public _IPinPadIEEvents_CargandoClavesEventHandler m_CargandoClavesDelegate;
        
        public _IPinPadIEEvents_InicializadoEventHandler m_InicializadoDelegate;
        
        public _IPinPadIEEvents_FinTransaccionEventHandler m_FinTransaccionDelegate;
        
        public _IPinPadIEEvents_ErrorTransaccionEventHandler m_ErrorTransaccionDelegate;
        
        public _IPinPadIEEvents_HayDccEventHandler m_HayDccDelegate;
        
        public _IPinPadIEEvents_SesionInvalidaEventHandler m_SesionInvalidaDelegate;
        
        public _IPinPadIEEvents_HayOpcionesPagoEventHandler m_HayOpcionesPagoDelegate;
        
        public _IPinPadIEEvents_HayDccPinPadEventHandler m_HayDccPinPadDelegate;
        
        public _IPinPadIEEvents_DivisaSeleccionadaEventHandler m_DivisaSeleccionadaDelegate;
        
        public _IPinPadIEEvents_HayFirmaEventHandler m_HayFirmaDelegate;
        
        public _IPinPadIEEvents_HayPinOnLineEventHandler m_HayPinOnLineDelegate;
        
        /// <summary>
        /// Starts at 0. The event provider stores here the cookie that Advise returned, and
        /// passes it to Unadvise when the handler is removed.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the Error callback. With no delegate stored, the call is a no-op rather than a
        /// NullReferenceException, so the source gets a normal return. An exception thrown by the
        /// delegate is not caught here and goes back to the caller. The fourteen methods below
        /// repeat this pattern, each reading only its own field.
        /// </summary>
        public void Error() {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate();
                return;
            }
        }

        public void EsperandoTarjeta() {
            if ((this.m_EsperandoTarjetaDelegate != null)) {
                this.m_EsperandoTarjetaDelegate();
                return;
            }
        }

        public void LecturaOK() {
            if ((this.m_LecturaOKDelegate != null)) {
                this.m_LecturaOKDelegate();
                return;
            }
        }

        public void CanceladaOK() {
            if ((this.m_CanceladaOKDelegate != null)) {
                this.m_CanceladaOKDelegate();
                return;
            }
        }

        public void CargandoClaves() {
            if ((this.m_CargandoClavesDelegate != null)) {
                this.m_CargandoClavesDelegate();
                return;
            }
        }

        public void Inicializado() {
            if ((this.m_InicializadoDelegate != null)) {
                this.m_InicializadoDelegate();
                return;
            }
        }

        public void FinTransaccion() {
            if ((this.m_FinTransaccionDelegate != null)) {
                this.m_FinTransaccionDelegate();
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

        public void SesionInvalida() {
            if ((this.m_SesionInvalidaDelegate != null)) {
                this.m_SesionInvalidaDelegate();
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
        /// Being internal, the constructor lets only code in this assembly create a sink. The
        /// assignments set the cookie to 0 and all fifteen delegates to null, the same values
        /// fields get by default. A fresh sink therefore forwards nothing until its fields are set.
        /// </summary>
        internal _IPinPadIEEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ErrorDelegate = null;
            this.m_EsperandoTarjetaDelegate = null;
            this.m_LecturaOKDelegate = null;
            this.m_CanceladaOKDelegate = null;
            this.m_CargandoClavesDelegate = null;
            this.m_InicializadoDelegate = null;
            this.m_FinTransaccionDelegate = null;
            this.m_ErrorTransaccionDelegate = null;
            this.m_HayDccDelegate = null;
            this.m_SesionInvalidaDelegate = null;
            this.m_HayOpcionesPagoDelegate = null;
            this.m_HayDccPinPadDelegate = null;
            this.m_DivisaSeleccionadaDelegate = null;
            this.m_HayFirmaDelegate = null;
            this.m_HayPinOnLineDelegate = null;
        }
    }
}
