// Stand-in for the component's event sources: the IConnectionPointContainer side of a stand-in
// class, with one native connection point (connectionpoints.c in libole32.so) for its event
// interface, and the raising of an event on every sink advised there.
namespace AXTPVPCPINPADWSLib.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IConnectionPointContainer as the component exposes it; the connection point goes out as the
    /// native pointer, so that the caller gets a real COM object.
    /// </summary>
    [ComImport]
    [Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPointContainer
    {
        [PreserveSig]
        int EnumConnectionPoints(out IntPtr ppEnum);

        [PreserveSig]
        int FindConnectionPoint(ref Guid riid, out IntPtr ppCP);
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class ConnectionPointContainerStandIn : IConnectionPointContainer
    {
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Guid eventInterface;
        private readonly IntPtr connectionPoint;

        [DllImport("ole32")]
        private static extern IntPtr StandInCreateConnectionPoint(ref Guid iid);

        [DllImport("ole32")]
        private static extern int StandInConnectionPointSinks(IntPtr cp, [Out] IntPtr[] sinks, int max);

        protected ConnectionPointContainerStandIn(Type events)
        {
            eventInterface = events.GUID;
            connectionPoint = StandInCreateConnectionPoint(ref eventInterface);
        }

        public int EnumConnectionPoints(out IntPtr ppEnum)
        {
            ppEnum = IntPtr.Zero;
            return E_NOTIMPL;
        }

        public int FindConnectionPoint(ref Guid riid, out IntPtr ppCP)
        {
            ppCP = IntPtr.Zero;
            if (riid != eventInterface)
            {
                return CONNECT_E_NOCONNECTION;
            }
            Marshal.AddRef(connectionPoint);
            ppCP = connectionPoint;
            return 0;
        }

        /// <summary>Calls the event on each sink, in the order they were advised.</summary>
        protected void Raise<TEvents>(Action<TEvents> evento)
        {
            IntPtr[] sinks = new IntPtr[StandInConnectionPointSinks(connectionPoint, null, 0)];
            StandInConnectionPointSinks(connectionPoint, sinks, sinks.Length);
            foreach (IntPtr sink in sinks)
            {
                object handler = Marshal.GetObjectForIUnknown(sink);
                Marshal.Release(sink);
                evento((TEvents)handler);
            }
        }
    }
}
