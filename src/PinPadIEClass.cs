namespace AXTPVPCPINPADWSLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM class wrapper for the card terminal control; the runtime creates the underlying object
    /// from this GUID, so the GUID must stay as it is. Methods have no managed body and bind to the
    /// COM object by DispId.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F2F95F96-1EE9-45FD-9F74-6DF23B7A02EE")]
    [TypeLibTypeAttribute(2)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("AXTPVPCPINPADWSLib._IPinPadIEEvents\0\0")]
    public class PinPadIEClass : IPinPadIE, PinPadIE, _IPinPadIEEvents_Event {
        
        /// <summary>
        /// Opens the link for one merchant and terminal; the serial port settings travel as a
        /// single string. Call before reading cards or taking payments.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern void IniciaComunicacion([MarshalAs(UnmanagedType.BStr)] string bstComercio, [MarshalAs(UnmanagedType.BStr)] string bstTerminal, [MarshalAs(UnmanagedType.BStr)] string bstRutaWSDL, [MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [MarshalAs(UnmanagedType.BStr)] string bstParametrosPuerto);

        [DispIdAttribute(3)]
        public virtual extern void ParaLectura();
        
        [DispIdAttribute(7)]
        public virtual extern void DescargaAx();

        [DispIdAttribute(8)]
        public virtual extern void InstalaSOAPApli();
        
        [DispIdAttribute(10)]
        public virtual extern void LeeTarjeta();

        [DispIdAttribute(19)]
        public virtual extern void PagoDcc();
        
        [DispIdAttribute(20)]
        public virtual extern void EstConfSesion([MarshalAs(UnmanagedType.BStr)] string bstURLServlet, [MarshalAs(UnmanagedType.BStr)] string bstSesionID);
        
        [DispIdAttribute(23)]
        public virtual extern void PagoAplazado();
        
        /// <summary>
        /// Returns its verdict as a string rather than throwing, so callers must inspect the text.
        /// </summary>
        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidaConfPinPad([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstComercio, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTerminal, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstRutaWSDL);

        [DispIdAttribute(33)]
        public virtual extern void LeePistasTarjeta();
    }
}
