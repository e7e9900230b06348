namespace AXTPVPCPINPADWSLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface of the card terminal control. Its IID is the project's own: when used
    /// against the real control it must equal the one in the component's type library.
    /// DispIds and marshalling mirror PinPadIEClass member for member.
    /// </summary>
    [GuidAttribute("B0F02165-4243-4F3B-8181-479DC2EA9A0B")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    public interface IPinPadIE {
        
        [DispIdAttribute(1)]
        void IniciaComunicacion([MarshalAs(UnmanagedType.BStr)] string bstComercio, [MarshalAs(UnmanagedType.BStr)] string bstTerminal, [MarshalAs(UnmanagedType.BStr)] string bstRutaWSDL, [MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [MarshalAs(UnmanagedType.BStr)] string bstParametrosPuerto);
        
        [DispIdAttribute(3)]
        void ParaLectura();
        
        [DispIdAttribute(7)]
        void DescargaAx();
        
        [DispIdAttribute(8)]
        void InstalaSOAPApli();
        
        [DispIdAttribute(10)]
        void LeeTarjeta();
        
        [DispIdAttribute(19)]
        void PagoDcc();
        
        [DispIdAttribute(20)]
        void EstConfSesion([MarshalAs(UnmanagedType.BStr)] string bstURLServlet, [MarshalAs(UnmanagedType.BStr)] string bstSesionID);
        
        [DispIdAttribute(23)]
        void PagoAplazado();
        
        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ValidaConfPinPad([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstComercio, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTerminal, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstRutaWSDL);
        
        [DispIdAttribute(33)]
        void LeePistasTarjeta();
    }
    
    /// <summary>
    /// Coclass interface: `new PinPadIE()` creates a PinPadIEClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B0F02165-4243-4F3B-8181-479DC2EA9A0B")]
    [CoClassAttribute(typeof(PinPadIEClass))]
    public interface PinPadIE : IPinPadIE, _IPinPadIEEvents_Event {
    }
}
