// Stand-in for registering the FK542PET control on Windows: Register() makes a class factory of the control's stand-in
// known to the COM activation stand-in (libole32.so, from ole32.c) under FK542PETClass's CLSID, so that new FK542PET()
// creates a Control. The host calls it once before the first new FK542PET().
using System;
using System.Runtime.InteropServices;
using FK542PETLib;

namespace FK542PETStandIn {
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000001-0000-0000-C000-000000000046")]
    public interface IClassFactory {
        [PreserveSig] int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr ppv);
        [PreserveSig] int LockServer(bool lockIt);
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class ControlFactory : IClassFactory {
        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr ppv) {
            IntPtr unknown = Marshal.GetIUnknownForObject(new Control());
            try {
                return Marshal.QueryInterface(unknown, ref iid, out ppv);
            }
            finally {
                Marshal.Release(unknown);
            }
        }

        public int LockServer(bool lockIt) => 0;
    }

    public static class Host {
        const uint LocalServer = 4, MultipleUse = 1;
        static ControlFactory factory;

        [DllImport("ole32.dll")]
        static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object unknown, uint context, uint flags, out uint cookie);

        public static void Register() {
            if (factory != null)
                return;
            Guid clsid = typeof(FK542PETClass).GUID;
            ControlFactory created = new ControlFactory();
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, created, LocalServer, MultipleUse, out uint cookie));
            factory = created;
        }
    }
}
