/*
 * Binds a second registered COM component to managed code. PinPadIEClass is created through its
 * CLSID, and the runtime forwards each extern member to the server, marshaling strings as BSTRs.
 * Most methods return void, so apart from ValidaConfPinPad, the only channel back to a caller that
 * this class declares is its events. Those events are wired to the _IPinPadIEEvents source
 * interface.
 */
namespace AXTPVPCPINPADWSLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// As with TpvpcPinPadClass, the GUID is the CLSID used for creation, and
    /// ClassInterfaceType.None means no class interface is generated. The ComSourceInterfaces entry
    /// names the event interface that the events at the end of the class connect to.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F2F95F96-1EE9-45FD-9F74-6DF23B7A02EE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("AXTPVPCPINPADWSLib._IPinPadIEEvents\0\0")]
    public class PinPadIEClass : IPinPadIE, PinPadIE, _IPinPadIEEvents_Event {
        
        /// <summary>
        /// Takes five by-value BSTRs, which travel only into the server, and returns nothing. The
        /// runtime supplies the body, so the DispId must keep matching the server's.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        public virtual extern void IniciaComunicacion([MarshalAs(UnmanagedType.BStr)] string bstComercio, [MarshalAs(UnmanagedType.BStr)] string bstTerminal, [MarshalAs(UnmanagedType.BStr)] string bstRutaWSDL, [MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [MarshalAs(UnmanagedType.BStr)] string bstParametrosPuerto);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        public virtual extern void ParaLectura();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(7)]
        public virtual extern void DescargaAx();

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(8)]
        public virtual extern void InstalaSOAPApli();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(10)]
        public virtual extern void LeeTarjeta();

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(19)]
        public virtual extern void PagoDcc();
        
        /// <summary>
        /// Two input strings and no result; a null string is passed to the server as a null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(20)]
        public virtual extern void EstConfSesion([MarshalAs(UnmanagedType.BStr)] string bstURLServlet, [MarshalAs(UnmanagedType.BStr)] string bstSesionID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(23)]
        public virtual extern void PagoAplazado();
        
        /// <summary>
        /// Unlike the no-argument ValidaConfPinPad on TpvpcPinPadClass, this one takes three input
        /// strings and returns a BSTR. It is the only method in this class that hands a value back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidaConfPinPad([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstComercio, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTerminal, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstRutaWSDL);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(33)]
        public virtual extern void LeePistasTarjeta();

        /// <summary>
        /// Each event is attached to the server's connection point when a handler is added, and
        /// calls from the sink arrive through the matching delegate type.
        /// </summary>
        public virtual extern event _IPinPadIEEvents_ErrorEventHandler Error;
        public virtual extern event _IPinPadIEEvents_EsperandoTarjetaEventHandler EsperandoTarjeta;
        public virtual extern event _IPinPadIEEvents_LecturaOKEventHandler LecturaOK;
        public virtual extern event _IPinPadIEEvents_CanceladaOKEventHandler CanceladaOK;
        public virtual extern event _IPinPadIEEvents_CargandoClavesEventHandler CargandoClaves;
        public virtual extern event _IPinPadIEEvents_InicializadoEventHandler Inicializado;
        public virtual extern event _IPinPadIEEvents_FinTransaccionEventHandler FinTransaccion;
        public virtual extern event _IPinPadIEEvents_ErrorTransaccionEventHandler ErrorTransaccion;
        public virtual extern event _IPinPadIEEvents_HayDccEventHandler HayDcc;
        public virtual extern event _IPinPadIEEvents_SesionInvalidaEventHandler SesionInvalida;
        public virtual extern event _IPinPadIEEvents_HayOpcionesPagoEventHandler HayOpcionesPago;
        public virtual extern event _IPinPadIEEvents_HayDccPinPadEventHandler HayDccPinPad;
        public virtual extern event _IPinPadIEEvents_DivisaSeleccionadaEventHandler DivisaSeleccionada;
        public virtual extern event _IPinPadIEEvents_HayFirmaEventHandler HayFirma;
        public virtual extern event _IPinPadIEEvents_HayPinOnLineEventHandler HayPinOnLine;
    }
}
