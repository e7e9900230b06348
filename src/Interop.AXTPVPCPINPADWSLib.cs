/*
 * Declares the managed side of two COM dispatch event interfaces, so .NET code can receive
 * notifications from a pin pad component. There are three layers. Each sink interface lists its
 * callbacks by DispId, each callback has a matching parameterless delegate, and each _Event
 * interface exposes those callbacks as .NET events, tied to its sink and provider types through
 * ComEventInterface. A caller subscribes on an _Event interface. When the COM object fires a
 * DispId, the matching handlers run. None of these types has a managed body; the runtime builds
 * every call from the attributes.
 */
namespace AXTPVPCPINPADWSLib
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the COM interface with
    /// that IID, so the Guid must stay equal to the one the component uses. With
    /// InterfaceIsIDispatch, each callback arrives through IDispatch::Invoke and is matched by
    /// DispId, not by method name or declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E4B5E5EE-728A-468D-9FA1-E31327610F75")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPinPadIEEvents
    {
        /// <summary>
        /// InternalCall marks the method as having no managed body; the runtime supplies the call.
        /// The same attribute pair repeats on every member of both sink interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Error();
        /// <summary>
        /// DispIds in this interface run from 1 to 15 in declaration order. Changing one routes a
        /// different COM notification to this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void EsperandoTarjeta();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void LecturaOK();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void CanceladaOK();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void CargandoClaves();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void Inicializado();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void FinTransaccion();
        /// <summary>
        /// ErrorTransaccion (DispId 8) and Error (DispId 1) are separate callbacks, so a handler
        /// attached to one is not called for the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void ErrorTransaccion();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void HayDcc();
        /// <summary>
        /// SesionInvalida has no counterpart in _ITpvpcPinPadEvents, and neither do Error,
        /// LecturaOK, CanceladaOK or Inicializado.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void SesionInvalida();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void HayOpcionesPago();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void HayDccPinPad();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void DivisaSeleccionada();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void HayFirma();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void HayPinOnLine();
    }
    /// <summary>
    /// This second sink interface has its own IID and shares ten callback names with
    /// _IPinPadIEEvents, but numbers them differently. For example, EsperandoTarjeta is DispId 1
    /// here and 2 there, and FinTransaccion is 3 here and 7 there. Matching members across the two
    /// interfaces by name would therefore route the wrong notifications.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("AB771E94-E905-4881-9EC6-B3BD9740177E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITpvpcPinPadEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void EsperandoTarjeta();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void CargandoClaves();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void FinTransaccion();
        /// <summary>
        /// TarjetaLeida is the only callback in this interface with no same-named member in
        /// _IPinPadIEEvents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void TarjetaLeida();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void ErrorTransaccion();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void HayDcc();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void HayOpcionesPago();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void HayDccPinPad();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void DivisaSeleccionada();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void HayFirma();
        /// <summary>
        /// This interface has eleven callbacks, with DispIds 1 to 11 and no gaps. A member added
        /// here is only called if the component fires its DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void HayPinOnLine();
    }
    /// <summary>
    /// Every delegate takes no arguments and returns nothing, matching its sink method, so a
    /// handler learns only that the notification fired. ComVisible(false) keeps these delegate
    /// types out of anything exported to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_EsperandoTarjetaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_CargandoClavesEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_FinTransaccionEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_TarjetaLeidaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_ErrorTransaccionEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_HayDccEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_HayOpcionesPagoEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_HayDccPinPadEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_HayFirmaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITpvpcPinPadEvents_HayPinOnLineEventHandler();
    /// <summary>
    /// The _IPinPadIEEvents delegates repeat the same empty signature under separate types. A
    /// delegate instance of one interface's type can't be added to the other interface's event
    /// without wrapping, though the same method can be subscribed to both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_ErrorEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_EsperandoTarjetaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_LecturaOKEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_CanceladaOKEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_CargandoClavesEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_InicializadoEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_FinTransaccionEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_ErrorTransaccionEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_HayDccEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_SesionInvalidaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_HayOpcionesPagoEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_HayDccPinPadEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_DivisaSeleccionadaEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_HayFirmaEventHandler();
    /// <summary>
    /// There is one delegate per sink method: 11 above for _ITpvpcPinPadEvents and 15 here for
    /// _IPinPadIEEvents, each group listed in its interface's order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IPinPadIEEvents_HayPinOnLineEventHandler();
}
namespace AXTPVPCPINPADWSLib
{
    /// <summary>
    /// Managed view of _IPinPadIEEvents as .NET events; its provider turns each subscription into
    /// a connection point advise.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IPinPadIEEvents), typeof(_IPinPadIEEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IPinPadIEEvents_Event
    {
        /// <summary>
        /// These events follow the _IPinPadIEEvents member list one for one, including the five
        /// events the other interface lacks, and each uses the _IPinPadIEEvents_ delegate of the
        /// same name.
        /// </summary>
        event _IPinPadIEEvents_ErrorEventHandler Error;
        event _IPinPadIEEvents_EsperandoTarjetaEventHandler EsperandoTarjeta;
        event _IPinPadIEEvents_LecturaOKEventHandler LecturaOK;
        event _IPinPadIEEvents_CanceladaOKEventHandler CanceladaOK;
        event _IPinPadIEEvents_CargandoClavesEventHandler CargandoClaves;
        event _IPinPadIEEvents_InicializadoEventHandler Inicializado;
        event _IPinPadIEEvents_FinTransaccionEventHandler FinTransaccion;
        event _IPinPadIEEvents_ErrorTransaccionEventHandler ErrorTransaccion;
        event _IPinPadIEEvents_HayDccEventHandler HayDcc;
        /// <summary>
        /// SesionInvalida can be subscribed only through this interface; no event of that name
        /// exists on _ITpvpcPinPadEvents_Event.
        /// </summary>
        event _IPinPadIEEvents_SesionInvalidaEventHandler SesionInvalida;
        event _IPinPadIEEvents_HayOpcionesPagoEventHandler HayOpcionesPago;
        event _IPinPadIEEvents_HayDccPinPadEventHandler HayDccPinPad;
        event _IPinPadIEEvents_DivisaSeleccionadaEventHandler DivisaSeleccionada;
        event _IPinPadIEEvents_HayFirmaEventHandler HayFirma;
        event _IPinPadIEEvents_HayPinOnLineEventHandler HayPinOnLine;
    }
    /// <summary>
    /// Managed view of _ITpvpcPinPadEvents as .NET events; its provider turns each subscription
    /// into a connection point advise.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ITpvpcPinPadEvents), typeof(_ITpvpcPinPadEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _ITpvpcPinPadEvents_Event
    {
        /// <summary>
        /// These events follow _ITpvpcPinPadEvents one for one: eleven events in the sink's order,
        /// each typed with the _ITpvpcPinPadEvents_ delegate of the same name.
        /// </summary>
        event _ITpvpcPinPadEvents_EsperandoTarjetaEventHandler EsperandoTarjeta;
        event _ITpvpcPinPadEvents_CargandoClavesEventHandler CargandoClaves;
        event _ITpvpcPinPadEvents_FinTransaccionEventHandler FinTransaccion;
        /// <summary>
        /// TarjetaLeida appears only on this event interface; a handler written for LecturaOK on
        /// the other interface is a different subscription.
        /// </summary>
        event _ITpvpcPinPadEvents_TarjetaLeidaEventHandler TarjetaLeida;
        event _ITpvpcPinPadEvents_ErrorTransaccionEventHandler ErrorTransaccion;
        event _ITpvpcPinPadEvents_HayDccEventHandler HayDcc;
        event _ITpvpcPinPadEvents_HayOpcionesPagoEventHandler HayOpcionesPago;
        event _ITpvpcPinPadEvents_HayDccPinPadEventHandler HayDccPinPad;
        event _ITpvpcPinPadEvents_DivisaSeleccionadaEventHandler DivisaSeleccionada;
        event _ITpvpcPinPadEvents_HayFirmaEventHandler HayFirma;
        /// <summary>
        /// HayPinOnLine ends both event lists. Ten event names are shared by the two _Event
        /// interfaces, but each is bound to its own delegate type and sink, so subscribing on one
        /// interface doesn't subscribe on the other.
        /// </summary>
        event _ITpvpcPinPadEvents_HayPinOnLineEventHandler HayPinOnLine;
    }
}
