/*
 * Declares the managed view of a registered COM component, so .NET code calls it through interop
 * the runtime generates rather than through code of its own. ITpvpcPinPad fixes the interface
 * identity, member order and DispIds. TpvpcPinPadClass binds that interface and an event source to
 * the component's CLSID. The TpvpcPinPad coclass interface shares the interface's GUID, so `new
 * TpvpcPinPad()` returns the class. Every string crosses the boundary as a BSTR, and every result
 * and event comes from the COM server, so all behavior beyond marshaling is the server's.
 */
namespace AXTPVPCPINPADWSLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface's IID and must equal the server's. FDual with FDispatchable marks
    /// it as callable both through its vtable and through IDispatch. Because the interface is
    /// ComImport, the order in which members are declared below is taken as the vtable slot order.
    /// Inserting, removing or reordering a method shifts every later slot and makes early-bound
    /// calls land on the wrong server method.
    /// </summary>
    [GuidAttribute("5BA8FED4-A72A-4F8B-B7AC-00A15B60D420")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    public interface ITpvpcPinPad {
    
        /// <summary>
        /// DispId 2 is the number used when this method is called late-bound through IDispatch, and
        /// each DispId here must match the server's. All five arguments go in as input-only BSTRs,
        /// and the marshaler converts the returned BSTR to a string and releases it. No PreserveSig
        /// is applied, so a failing HRESULT from the server is thrown as an exception instead of
        /// being returned.
        /// </summary>
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataPeticionOperacion([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstImporte, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstMoneda, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstFactura, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstOpcionesPago);
        
        /// <summary>
        /// The int result is the method's retval, not its HRESULT. Since signatures are not
        /// preserved, a failure HRESULT raises an exception, and only a successful call yields this
        /// integer, whose meaning is set by the server.
        /// </summary>
        [DispIdAttribute(3)]
        int EstableceDatosComercio([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstNumComercio, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstNumTerminal, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstClaveDeFirma, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstURLWsdl);
        
        /// <summary>
        /// Takes no arguments and returns a BSTR. The declaration holds no state of its own, so
        /// whatever it returns comes from the component instance it is called on.
        /// </summary>
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RecuperaUltimoError();
        
        /// <summary>
        /// Has the same five-string shape as TrataPeticionOperacion and differs only in the fifth
        /// parameter and the DispId. Because both take five strings, passing arguments in the wrong
        /// order compiles cleanly, and only the server can reject it.
        /// </summary>
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataPeticionOperacionDCC([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstImporte, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstMoneda, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstFactura, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstCodigoDivisa);
        
        /// <summary>
        /// Every parameter is a string, so numeric-looking values such as bstImporte reach the
        /// server as text, exactly as the caller formatted them; no conversion or validation
        /// happens on the managed side.
        /// </summary>
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataComunicacionContable([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstRTSOperacion, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstFactura, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstImporte, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTipo);

        /// <summary>
        /// Takes one BSTR and returns an int retval. A null string is marshaled as a null BSTR and
        /// an empty string as an empty BSTR, so the server can tell the two apart.
        /// </summary>
        [DispIdAttribute(7)]
        int EstConfiguracionPuerto([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstParametros);

        /// <summary>
        /// Void with no parameters, so nothing comes back on success; a failing HRESULT still
        /// surfaces as an exception.
        /// </summary>
        [DispIdAttribute(21)]
        void CierraPuerto();

        /// <summary>
        /// bstMsgHexa has no InAttribute, but a by-value string is marshaled in one direction only,
        /// so the server cannot hand a changed value back through it. The int is passed as a plain
        /// 32-bit value with no Boolean conversion, so the caller supplies the exact integer the
        /// server expects.
        /// </summary>
        [DispIdAttribute(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnviarMsgDirecto([MarshalAs(UnmanagedType.BStr)] string bstMsgHexa, int bEsperaRespuesta);

        /// <summary>
        /// Takes and returns a single BSTR. Like every member here, it acts on the component
        /// instance it is called on, so it needs a created object.
        /// </summary>
        [DispIdAttribute(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataPeticionPagoAplazado([MarshalAs(UnmanagedType.BStr)] string bstCodigoPlazo);

        /// <summary>
        /// The Ext variants (DispIds 36, 37 and 40) repeat the parameter list of their base method
        /// with bstNumPed added first. They are separate server methods with their own DispIds, not
        /// overloads chosen by argument count, so switching between them changes which server
        /// method runs.
        /// </summary>
        [DispIdAttribute(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataPeticionOperExt([MarshalAs(UnmanagedType.BStr)] string bstNumPed, [MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstMoneda, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [MarshalAs(UnmanagedType.BStr)] string bstOpcionesPago);

        /// <summary>
        /// Six by-value BSTRs in, one BSTR out. Its parameter order is that of
        /// TrataComunicacionContable with bstNumPed prepended, and it must stay so to match the
        /// server.
        /// </summary>
        [DispIdAttribute(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataComunicacionContableExt([MarshalAs(UnmanagedType.BStr)] string bstNumPed, [MarshalAs(UnmanagedType.BStr)] string bstRTSOperacion, [MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstTipo);

        /// <summary>
        /// Five input strings and a string result. Its last two parameters, bstPedidoBase and
        /// bstIdRts, are plain text like the rest and are not checked before the call.
        /// </summary>
        [DispIdAttribute(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataDevolucionConLectura([MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstMoneda, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [MarshalAs(UnmanagedType.BStr)] string bstIdRts);

        /// <summary>
        /// Same list as TrataDevolucionConLectura with bstNumPed first. As with the other Ext
        /// members, its vtable position follows from its place in this declaration.
        /// </summary>
        [DispIdAttribute(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataDevolucionConLecturaExt([MarshalAs(UnmanagedType.BStr)] string bstNumPed, [MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstMoneda, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [MarshalAs(UnmanagedType.BStr)] string bstIdRts);

        /// <summary>
        /// bAceptar is an int, not a marshaled Boolean, so the server receives whatever 32-bit
        /// value the caller passes.
        /// </summary>
        [DispIdAttribute(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ContPeticionOperacion(int bAceptar);

        /// <summary>
        /// Takes no arguments, unlike the three-argument ValidaConfPinPad on PinPadIEClass; the two
        /// are separate members of different components.
        /// </summary>
        [DispIdAttribute(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ValidaConfPinPad();
        
        /// <summary>
        /// The last slot in the vtable; new members can be appended after it without shifting
        /// existing slots.
        /// </summary>
        [DispIdAttribute(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TrataPeticionLecturaPistas();
    }
    
    /// <summary>
    /// The GUID here is the CLSID: constructing the class makes the runtime create the registered
    /// COM object with it, and an unregistered server makes the constructor throw a COMException.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so calls go
    /// through ITpvpcPinPad. The ComSourceInterfaces string names the outgoing event interface as a
    /// double-null-terminated list, and the events below are hooked to it through
    /// _ITpvpcPinPadEvents_Event.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6C73FA28-C82A-4573-8B3E-632869BC72A3")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("AXTPVPCPINPADWSLib._ITpvpcPinPadEvents\0\0")]
    public class TpvpcPinPadClass : ITpvpcPinPad, TpvpcPinPad, _ITpvpcPinPadEvents_Event {

        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body and
        /// forwards the call to the COM object's ITpvpcPinPad implementation. The DispId and
        /// marshaling attributes repeat the interface's and must be changed together with it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataPeticionOperacion([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstImporte, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstMoneda, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstFactura, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstOpcionesPago);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        public virtual extern int EstableceDatosComercio([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstNumComercio, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstNumTerminal, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstClaveDeFirma, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstURLWsdl);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RecuperaUltimoError();

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataPeticionOperacionDCC([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstImporte, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstMoneda, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstFactura, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstCodigoDivisa);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataComunicacionContable([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstRTSOperacion, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstFactura, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstImporte, [InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstTipo);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(7)]
        public virtual extern int EstConfiguracionPuerto([InAttribute()][MarshalAs(UnmanagedType.BStr)] string bstParametros);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(21)]
        public virtual extern void CierraPuerto();

        /// <summary>
        /// Same marshaling as the interface member: the hex-named string goes in as a BSTR, and the
        /// int is forwarded as is.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnviarMsgDirecto([MarshalAs(UnmanagedType.BStr)] string bstMsgHexa, int bEsperaRespuesta);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataPeticionPagoAplazado([MarshalAs(UnmanagedType.BStr)] string bstCodigoPlazo);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataPeticionOperExt([MarshalAs(UnmanagedType.BStr)] string bstNumPed, [MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstMoneda, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstTipoOperacion, [MarshalAs(UnmanagedType.BStr)] string bstOpcionesPago);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataComunicacionContableExt([MarshalAs(UnmanagedType.BStr)] string bstNumPed, [MarshalAs(UnmanagedType.BStr)] string bstRTSOperacion, [MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstTipo);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataDevolucionConLectura([MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstMoneda, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [MarshalAs(UnmanagedType.BStr)] string bstIdRts);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataDevolucionConLecturaExt([MarshalAs(UnmanagedType.BStr)] string bstNumPed, [MarshalAs(UnmanagedType.BStr)] string bstImporte, [MarshalAs(UnmanagedType.BStr)] string bstMoneda, [MarshalAs(UnmanagedType.BStr)] string bstFactura, [MarshalAs(UnmanagedType.BStr)] string bstPedidoBase, [MarshalAs(UnmanagedType.BStr)] string bstIdRts);

        /// <summary>
        /// Forwards to DispId 41 on the server; the int argument reaches the server unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ContPeticionOperacion(int bAceptar);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidaConfPinPad();

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispIdAttribute(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TrataPeticionLecturaPistas();

        /// <summary>
        /// These are extern events. Adding a handler makes the runtime advise a sink on the
        /// server's connection point for the source interface, and removing it unadvises that sink.
        /// No event reaches managed code while no handler is attached.
        /// </summary>
        public virtual extern event _ITpvpcPinPadEvents_EsperandoTarjetaEventHandler EsperandoTarjeta;
        public virtual extern event _ITpvpcPinPadEvents_CargandoClavesEventHandler CargandoClaves;
        public virtual extern event _ITpvpcPinPadEvents_FinTransaccionEventHandler FinTransaccion;
        public virtual extern event _ITpvpcPinPadEvents_TarjetaLeidaEventHandler TarjetaLeida;
        public virtual extern event _ITpvpcPinPadEvents_ErrorTransaccionEventHandler ErrorTransaccion;
        public virtual extern event _ITpvpcPinPadEvents_HayDccEventHandler HayDcc;
        public virtual extern event _ITpvpcPinPadEvents_HayOpcionesPagoEventHandler HayOpcionesPago;
        public virtual extern event _ITpvpcPinPadEvents_HayDccPinPadEventHandler HayDccPinPad;
        public virtual extern event _ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler DivisaSeleccionada;
        public virtual extern event _ITpvpcPinPadEvents_HayFirmaEventHandler HayFirma;
        /// <summary>
        /// Each delegate type fixes its event's parameters, and those parameters must match the
        /// server's event method, or the sink cannot forward the call.
        /// </summary>
        public virtual extern event _ITpvpcPinPadEvents_HayPinOnLineEventHandler HayPinOnLine;
    }
}

namespace AXTPVPCPINPADWSLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface: `new TpvpcPinPad()` creates a TpvpcPinPadClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5BA8FED4-A72A-4F8B-B7AC-00A15B60D420")]
    [CoClassAttribute(typeof(TpvpcPinPadClass))]
    public interface TpvpcPinPad : ITpvpcPinPad, _ITpvpcPinPadEvents_Event {
    }
}
