// Stand-in for installing the card-payment component: registers the stand-in classes' factories
// with the COM activation stand-in (libole32.so) under the CLSIDs of the interop classes, so that
// `new TpvpcPinPadClass()` creates a TpvpcPinPadStandIn and `new PinPadIEClass()` a PinPadIEStandIn.
namespace AXTPVPCPINPADWSLib.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    public static class ComponentRegistration
    {
        private static bool registered;

        [DllImport("ole32")]
        private static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object factory, uint context, uint flags, out uint cookie);

        /// <summary>Registers each stand-in once per process.</summary>
        public static void Register()
        {
            lock (typeof(ComponentRegistration))
            {
                if (registered)
                {
                    return;
                }
                RegisterClass(typeof(TpvpcPinPadClass).GUID, () => new TpvpcPinPadStandIn());
                RegisterClass(typeof(PinPadIEClass).GUID, () => new PinPadIEStandIn());
                registered = true;
            }
        }

        private static void RegisterClass(Guid clsid, Func<object> create)
        {
            uint cookie;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassFactory(create), 4, 1, out cookie));
        }
    }

    [ComVisible(true)]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr outer, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int LockServer(int fLock);
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ClassFactory : IClassFactory
    {
        private readonly Func<object> create;

        public ClassFactory(Func<object> create)
        {
            this.create = create;
        }

        public int CreateInstance(IntPtr outer, ref Guid riid, out IntPtr ppv)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(create());
            int hr = Marshal.QueryInterface(unknown, ref riid, out ppv);
            Marshal.Release(unknown);
            return hr;
        }

        /// <summary>
        /// LockServer ignores fLock and always returns S_OK, so no lock count is kept, unlike a
        /// standard COM class factory, where LockServer counts locks that keep the server loaded.
        /// </summary>
        public int LockServer(int fLock)
        {
            return 0;
        }
    }
}
