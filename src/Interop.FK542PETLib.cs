/*
 * Exposes a COM control to .NET code and gives its connection-point events a managed side.
 * FK542PETClass is a ComImport class, so `new` creates the COM object registered under its GUID.
 * Its extern members have no managed body: each call goes straight to that object, with ints
 * passed by value or by reference, strings as BSTRs and the enroll-data object as a VARIANT. Most
 * members return a bool and hand any other results back through ref parameters. The event provider
 * treats the object as a connection-point container, looks up one connection point by IID and
 * keeps a list for sink helpers, and each sink helper carries a cookie field.
 */
namespace FK542PETLib {
    [
        System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)
    ]
    public sealed class _DFK542PETEvents_SinkHelper : _DFK542PETEvents {
        /// <summary>
        /// Cookie for this sink. It is public and writable so code outside the class can store one
        /// here. In the COM connection-point protocol, Advise hands back such a cookie and Unadvise
        /// needs it again to disconnect.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sinks.
        /// ClassInterfaceType.None above means COM clients reach the object only through the
        /// interfaces it implements, not through a generated class interface.
        /// </summary>
        internal _DFK542PETEvents_SinkHelper() {
            // Explicit start value, the same 0 an int field would get by default.
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DFK542PETEvents_EventProvider : _DFK542PETEvents_Event, System.IDisposable {
        /// <summary>
        /// The control seen through its connection-point container interface. The constructor sets
        /// it once and Init reads it, so Init needs a provider that was built from a real
        /// container.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created by Init and null until Init has run. ArrayList is untyped, so entries come back
        /// as object and must be cast.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Filled in as the out argument of FindConnectionPoint in Init, and null before that.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Readies the provider: it looks up the connection point for one outgoing interface and
        /// starts an empty sink list. Running it a second time repeats the lookup and replaces the
        /// list, so any entries in the old list are dropped.
        /// </summary>
        private void Init() {
            // The IID that picks the outgoing interface, built from a byte array. Guid's
            // byte-array constructor needs exactly 16 bytes and reads the first three groups in
            // little-endian order, so the bytes must stay in this order.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        229,
                        227,
                        2,
                        0,
                        216,
                        16,
                        83,
                        74,
                        165,
                        114,
                        197,
                        63,
                        73,
                        78,
                        14,
                        43});
            // The Guid goes by ref because the COM method takes a pointer to it. The method
            // returns void and keeps no PreserveSig, so a failing HRESULT, such as no connection
            // point for this IID, surfaces as an exception.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out this.m_ConnectionPoint);
            // Runs only after a successful lookup, so a provider whose lookup threw is left with
            // no list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Only stores the container. The connection point and the sink list stay unset until Init
        /// runs.
        /// </summary>
        public _DFK542PETEvents_EventProvider(object container) {
            // The cast throws InvalidCastException when the object does not implement
            // UCOMIConnectionPointContainer, so a wrong argument fails here rather than later. A
            // null argument passes the cast, stays null, and makes Init fail with a
            // NullReferenceException.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }
        
        /// <summary>
        /// Runs the provider's finalizer cleanup at once, then tells the garbage collector to skip
        /// finalization so that cleanup does not run a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            // Comes after the cleanup, so if the cleanup throws, finalization is not suppressed
            // and the collector will still finalize the object later.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport with Guid makes construction create the COM object under that CLSID. The
    /// ComSourceInterfaces string names the event interface, and the list ends with two null
    /// characters as that format requires. TypeLibType marks the class as creatable and as a
    /// control. ClassInterfaceType.None means no class interface is generated.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl),
        System.Runtime.InteropServices.ComSourceInterfacesAttribute("FK542PETLib._DFK542PETEvents\0\0"),
        System.Runtime.InteropServices.GuidAttribute("828C0852-987F-4030-9EEC-0122834E0B0B"),
        System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)
    ]
    public class FK542PETClass : _DFK542PET, FK542PET, _DFK542PETEvents_Event {
        
        /// <summary>
        /// Dispatch ID 5. Extern with InternalCall means there is no managed body and the runtime
        /// routes the call to the COM object. PreserveSig passes the native return back as is, so a
        /// failure shows up as a false result rather than an exception. COM interop carries a bool
        /// as VARIANT_BOOL by default. The four leading ints are the same set that EnableUser,
        /// ModifyPrivilege, GetEnrollData and SetEnrollData take.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(5),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber);
        
        /// <summary>
        /// Takes only the machine number and returns only a bool, so no records come back through
        /// this call. Values of this kind come back through the ref parameters of GetSuperLogData.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(6),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ReadSuperLogData(int dwMachineNumber);
        
        /// <summary>
        /// Same shape as ReadSuperLogData. Its companion GetAllSLogData has exactly the parameter
        /// list of GetSuperLogData.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(7),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ReadAllSLogData(int dwMachineNumber);
        
        /// <summary>
        /// Like the other Read members, it returns no data itself. GetGeneralLogData is the member
        /// whose ref parameters carry the log fields.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(8),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ReadGeneralLogData(int dwMachineNumber);
        
        /// <summary>
        /// Same shape again. GetAllGLogData mirrors GetGeneralLogData field for field.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(9),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ReadAllGLogData(int dwMachineNumber);
        
        /// <summary>
        /// bFlag is an int, not a bool, so the caller's number crosses unchanged as a 32-bit value
        /// and no bool conversion takes place.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(10),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int bFlag);
        
        /// <summary>
        /// Takes the same kind of int flag as EnableUser, but only the machine number rather than a
        /// user's four-int set.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(11),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool EnableDevice(int dwMachineNumber, int bFlag);
        
        /// <summary>
        /// The second int goes in by value. dwValue goes as a pointer to the caller's int, so
        /// whatever the callee writes there is what the caller reads after the call.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(12),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue);
        
        /// <summary>
        /// Same shape as GetDeviceStatus. It is paired with SetDeviceInfo, which takes the same
        /// first two ints but passes the value by value.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(13),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue);
        
        /// <summary>
        /// Counterpart of GetDeviceInfo. Here dwValue is only sent, and the caller's variable is
        /// never written.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(14),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue);
        
        /// <summary>
        /// Takes only the machine number, so whatever time it sets is not supplied through its
        /// parameters.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(15),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetDeviceTime(int dwMachineNumber);
        
        /// <summary>
        /// Has no parameters and no result, so the call has nothing to check. GetLastError is the
        /// one member here that reports an error code.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(16),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern void PowerOnAllDevice();
        
        /// <summary>
        /// Unlike PowerOnAllDevice, it targets one machine number and returns a bool.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(17),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool PowerOffDevice(int dwMachineNumber);
        
        /// <summary>
        /// The privilege goes in by value here, while GetEnrollData, GetAllUserID and
        /// USBGetOneEnrollData return a value of the same name by ref.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(18),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege);
        
        /// <summary>
        /// Returns void, so the code reaches the caller only through the ref int. C# requires that
        /// int to be definitely assigned before it is passed.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(19),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern void GetLastError(ref int dwErrorCode);
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT. The callee can replace it,
        /// and the returned VARIANT becomes a managed object whose runtime type depends on the
        /// VARIANT type, so callers must check it before casting. Privilege and password also come
        /// back by ref.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(20),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetEnrollData(
                    int dwMachineNumber, 
                    int dwEnrollNumber, 
                    int dwEMachineNumber, 
                    int dwBackupNumber, 
                    ref int dwMachinePrivilege, 
                    [
                        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
                    ] ref object dwEnrollData, 
                    ref int dwPassWord);
        
        /// <summary>
        /// Same parameter list as GetEnrollData, except privilege and password go by value. The
        /// enroll data is still a ref VARIANT, so the callee can change the caller's object even on
        /// this set call.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(21),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetEnrollData(
                    int dwMachineNumber, 
                    int dwEnrollNumber, 
                    int dwEMachineNumber, 
                    int dwBackupNumber, 
                    int dwMachinePrivilege, 
                    [
                        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
                    ] ref object dwEnrollData, 
                    int dwPassWord);
        
        /// <summary>
        /// Returns six ref ints, with day of week alongside the date. Minute is the finest field,
        /// so seconds are not available from this call.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(22),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek);
        
        /// <summary>
        /// Nine ref outputs describe one record, and minute is the finest time field.
        /// GetGLogDataOnline takes the same list plus dwSecond.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(23),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetGeneralLogData(
                    int dwMachineNumber, 
                    ref int dwTMachineNumber, 
                    ref int dwEnrollNumber, 
                    ref int dwInOut, 
                    ref int dwVerifyMode, 
                    ref int dwYear, 
                    ref int dwMonth, 
                    ref int dwDay, 
                    ref int dwHour, 
                    ref int dwMinute);
        
        /// <summary>
        /// Twelve ref outputs after the machine number, each written through a pointer to the
        /// caller's variable.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(24),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetSuperLogData(
                    int dwMachineNumber, 
                    ref int dwTMachineNumber, 
                    ref int dwSEnrollNumber, 
                    ref int dwSMachineNumber, 
                    ref int dwGEnrollNumber, 
                    ref int dwGMachineNumber, 
                    ref int dwManipulation, 
                    ref int dwBackupNumber, 
                    ref int dwYear, 
                    ref int dwMonth, 
                    ref int dwDay, 
                    ref int dwHour, 
                    ref int dwMinute);
        
        /// <summary>
        /// Parameter list identical to GetSuperLogData, so the same set of variables can serve both
        /// calls.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(25),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetAllSLogData(
                    int dwMachineNumber, 
                    ref int dwTMachineNumber, 
                    ref int dwSEnrollNumber, 
                    ref int dwSMachineNumber, 
                    ref int dwGEnrollNumber, 
                    ref int dwGMachineNumber, 
                    ref int dwManipulation, 
                    ref int dwBackupNumber, 
                    ref int dwYear, 
                    ref int dwMonth, 
                    ref int dwDay, 
                    ref int dwHour, 
                    ref int dwMinute);
        
        /// <summary>
        /// Parameter list identical to GetGeneralLogData.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(26),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetAllGLogData(
                    int dwMachineNumber, 
                    ref int dwTMachineNumber, 
                    ref int dwEnrollNumber, 
                    ref int dwInOut, 
                    ref int dwVerifyMode, 
                    ref int dwYear, 
                    ref int dwMonth, 
                    ref int dwDay, 
                    ref int dwHour, 
                    ref int dwMinute);
        
        /// <summary>
        /// Machine number in, bool out. The user fields come back through GetAllUserID.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(27),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ReadAllUserID(int dwMachineNumber);
        
        /// <summary>
        /// Returns the four-int set used by the enroll members, plus privilege and an enable value,
        /// all by ref.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(28),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable);
        
        /// <summary>
        /// A ref string marked BStr goes in as a pointer to a BSTR. If the callee stores a new
        /// BSTR, the marshaller turns it back into a managed string and replaces the caller's
        /// variable. A null string goes in as a null BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(29),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetSerialNumber(int dwMachineNumber, [
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] ref string dwSerialNumber);
        
        /// <summary>
        /// Takes only the machine number and returns a bool.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(30),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool ClearKeeperData(int dwMachineNumber);
        
        /// <summary>
        /// Returns an int rather than a bool, so the call carries no separate success flag.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(31),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern int GetBackupNumber(int dwMachineNumber);
        
        /// <summary>
        /// Same ref BSTR pattern as GetSerialNumber.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(32),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetProductCode(int dwMachineNumber, [
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] ref string lpszProductCode);
        
        /// <summary>
        /// Takes only the machine number, like the other two Empty members.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(33),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool EmptyEnrollData(int dwMachineNumber);
        
        /// <summary>
        /// Same shape as EmptyEnrollData.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(34),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool EmptyGeneralLogData(int dwMachineNumber);
        
        /// <summary>
        /// Same shape as EmptyEnrollData.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(35),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool EmptySuperLogData(int dwMachineNumber);
        
        /// <summary>
        /// Dispatch ID 50 although it is declared between IDs 35 and 36. Late-bound callers find
        /// members by dispatch ID, not by position, so the number matters and the order does not.
        /// It is the one member taking an address string, a port and a password, and it takes no
        /// machine number.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(50),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetIPAddress([
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] string lpszIPAddress, int dwPortNumber, int dwPassWord);
        
        /// <summary>
        /// Takes a machine number and returns a bool, while CloseCommPort takes nothing and returns
        /// nothing.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(36),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool OpenCommPort(int dwMachineNumber);
        
        /// <summary>
        /// Void and parameterless, so the call gives no sign of success or failure.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(37),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern void CloseCommPort();
        
        /// <summary>
        /// DeviceKind comes before the machine number here, unlike the other members. The name
        /// comes back through a ref BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(38),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetUserName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, [
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] ref string strUserName);
        
        /// <summary>
        /// The string goes by value, so the marshaller passes a BSTR built for the call and the
        /// caller's string is left as it was.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(39),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetUserName(
                    int DeviceKind, 
                    int dwMachineNumber, 
                    int dwEnrollNumber, 
                    [
                        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                    ] string strUserName);
        
        /// <summary>
        /// Door value comes back through a ref int.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(40),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetDoorStatus(int dwMachineNumber, ref int dwValue);
        
        /// <summary>
        /// Counterpart of GetDoorStatus, with the value sent by value.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(41),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetDoorStatus(int dwMachineNumber, int dwValue);
        
        /// <summary>
        /// Two ref ints come back from one call.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(42),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetBellTime(int dwMachineNumber, ref int dwValue, ref int dwBellInfo);
        
        /// <summary>
        /// dwBellInfo stays by ref even in this set call, so the callee can write into the caller's
        /// variable.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(43),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetBellTime(int dwMachineNumber, int dwValue, ref int dwBellInfo);
        
        /// <summary>
        /// The ID goes in by value and the text comes back through a ref BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(44),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetNewsMessage(int dwMachineNumber, int dwNews_ID, [
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] ref string dwNews);
        
        /// <summary>
        /// Counterpart of GetNewsMessage, with the text sent as a by-value BSTR.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(45),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetNewsMessage(int dwMachineNumber, int dwNews_ID, [
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] string dwNews);
        
        /// <summary>
        /// The user ID goes in and an ID comes back by ref.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(46),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetUserNews(int dwMachineNumber, int dwUser_ID, ref int dwNews_ID);
        
        /// <summary>
        /// Counterpart of GetUserNews, with both IDs sent by value.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(47),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetUserNews(int dwMachineNumber, int dwUser_ID, int dwNews_ID);
        
        /// <summary>
        /// Four ref ints and a ref BSTR come back together from one call.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(48),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetMessage(int dwMachineNumber, ref int dwValid, ref int dwSpeed, ref int dwPrintLine, ref int dwInvFalg, [
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] ref string dwNews);
        
        /// <summary>
        /// Counterpart of GetMessage, with every value sent in and nothing written back.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(49),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetMessage(
                    int dwMachineNumber, 
                    int dwValid, 
                    int dwSpeed, 
                    int dwPrintLine, 
                    int dwInvFalg, 
                    [
                        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                    ] string dwNews);
        
        /// <summary>
        /// Takes a file path as a BSTR and no machine number.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(51),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool USBReadAllEnrollDataFromFile([
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] string apstrFilePath);
        
        /// <summary>
        /// No parameters, and the result is an int rather than a success flag.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(52),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern int USBReadAllEnrollDataCount();
        
        /// <summary>
        /// Takes no machine number and no index, so which record comes back is decided on the COM
        /// side. The enroll data returns as a VARIANT, with the same casting rule as GetEnrollData.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(53),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool USBGetOneEnrollData(
                    ref int dwEnrollNumber, 
                    ref int dwEMachineNumber, 
                    ref int dwBackupNumber, 
                    ref int dwMachinePrivilege, 
                    [
                        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
                    ] ref object dwEnrollData, 
                    ref int dwPassWord, 
                    ref int dwEnableFlag);
        
        /// <summary>
        /// Counterpart of USBGetOneEnrollData with the scalars sent by value. The enroll data is
        /// still a ref VARIANT.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(54),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool USBSetOneEnrollData(
                    int dwEnrollNumber, 
                    int dwEMachineNumber, 
                    int dwBackupNumber, 
                    int dwMachinePrivilege, 
                    [
                        System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
                    ] ref object dwEnrollData, 
                    int dwPassWord, 
                    int dwEnableFlag);
        
        /// <summary>
        /// Takes a path as a BSTR and returns a bool.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(55),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool USBWriteAllEnrollDataToFile([
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
                ] string apstrFilePath);
        
        /// <summary>
        /// Takes only the machine number. The records are read through GetGLogDataOnline's ref
        /// parameters.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(56),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetGLogDataOnlineStart(int dwMachineNumber);
        
        /// <summary>
        /// Same shape as GetGLogDataOnlineStart.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(57),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetGLogDataOnlineEnd(int dwMachineNumber);
        
        /// <summary>
        /// Same fields as GetGeneralLogData plus dwSecond, so records from this call carry seconds.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(58),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetGLogDataOnline(
                    int dwMachineNumber, 
                    ref int dwTMachineNumber, 
                    ref int dwEnrollNumber, 
                    ref int dwInOut, 
                    ref int dwVerifyMode, 
                    ref int dwYear, 
                    ref int dwMonth, 
                    ref int dwDay, 
                    ref int dwHour, 
                    ref int dwMinute, 
                    ref int dwSecond);
        
        /// <summary>
        /// Ten ref ints come back in two groups of five, adjusted then restored, each with a state
        /// followed by month, day, hour and minute.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(59),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool GetAdjustInfo(
                    int dwMachineNumber, 
                    ref int dwAdjustedState, 
                    ref int dwAdjustedMonth, 
                    ref int dwAdjustedDay, 
                    ref int dwAdjustedHour, 
                    ref int dwAdjustedMinute, 
                    ref int dwRestoredState, 
                    ref int dwRestoredMonth, 
                    ref int dwRestoredDay, 
                    ref int dwRestoredHour, 
                    ref int dwRestoredMinte);
        
        /// <summary>
        /// Counterpart of GetAdjustInfo, with the same ten values in the same order sent by value.
        /// </summary>
        [
            System.Runtime.InteropServices.DispId(60),
            System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)
        ]
        public virtual extern bool SetAdjustInfo(
                    int dwMachineNumber, 
                    int dwAdjustedState, 
                    int dwAdjustedMonth, 
                    int dwAdjustedDay, 
                    int dwAdjustedHour, 
                    int dwAdjustedMinute, 
                    int dwRestoredState, 
                    int dwRestoredMonth, 
                    int dwRestoredDay, 
                    int dwRestoredHour, 
                    int dwRestoredMinte);
    }
}
