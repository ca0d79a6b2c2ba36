/*
 * Declares the managed view of a dispatch-only COM interface whose implementation is an unmanaged
 * component, so managed code reaches it only through late-bound IDispatch calls. Most members
 * return a bool; values flowing back to the caller travel through ref parameters, which are passed
 * by reference so the component can overwrite them. Strings cross as BSTRs and the object
 * parameters as VARIANTs. The interface itself holds no state; anything kept between calls lives
 * in the object that implements it.
 */
namespace FK542PETLib {
    
    
    /// <summary>
    /// Dispatch-only COM interface (InterfaceIsIDispatch): every call is
    /// late-bound by the DispId on each member, so a member's DispId, not its position or name,
    /// decides which control method runs. Changing a DispId silently calls a different method.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable),
        System.Runtime.InteropServices.GuidAttribute("7C4EBD74-4AC6-4C4A-A880-3D455AD4436C")
    ]
    public interface _DFK542PET {
        
        /// <summary>
        /// All four arguments go in by value, so only the bool comes back. The enroll, E-machine
        /// and backup numbers form the same triple that EnableUser, ModifyPrivilege, GetEnrollData
        /// and SetEnrollData take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool DeleteEnrollData(
            int dwMachineNumber, 
            int dwEnrollNumber, 
            int dwEMachineNumber, 
            int dwBackupNumber);
        
        /// <summary>
        /// Takes only a machine number and hands back no record fields; the record-shaped outputs
        /// are on GetSuperLogData (DispId 24), whose ref parameters receive them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool ReadSuperLogData(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool ReadAllSLogData(int dwMachineNumber);
        
        /// <summary>
        /// Like ReadSuperLogData, this returns no record fields; the general log fields come back
        /// through the ref parameters of GetGeneralLogData (DispId 23).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool ReadGeneralLogData(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool ReadAllGLogData(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool EnableUser(
            int dwMachineNumber, 
            int dwEnrollNumber, 
            int dwEMachineNumber, 
            int dwBackupNumber, 
            int bFlag);
        
        /// <summary>
        /// bFlag is declared int rather than bool, so the caller passes an integer and no bool
        /// conversion happens on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool EnableDevice(
            int dwMachineNumber, 
            int bFlag);
        
        /// <summary>
        /// dwStatus goes in by value and dwValue by reference; C# requires dwValue to be an
        /// assigned variable, and the component may replace its contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool GetDeviceStatus(
            int dwMachineNumber, 
            int dwStatus, 
            ref int dwValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool GetDeviceInfo(
            int dwMachineNumber, 
            int dwInfo, 
            ref int dwValue);
        
        /// <summary>
        /// Mirrors GetDeviceInfo, but dwValue is by value here, so nothing is written back to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool SetDeviceInfo(
            int dwMachineNumber, 
            int dwInfo, 
            int dwValue);
        
        /// <summary>
        /// Carries no date or time arguments, only the machine number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool SetDeviceTime(int dwMachineNumber);
        
        /// <summary>
        /// Returns void and takes no arguments, so no result reaches the caller; GetLastError
        /// (DispId 19) is the member that hands back an error code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void PowerOnAllDevice();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool PowerOffDevice(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool ModifyPrivilege(
            int dwMachineNumber, 
            int dwEnrollNumber, 
            int dwEMachineNumber, 
            int dwBackupNumber, 
            int dwMachinePrivilege);
        
        /// <summary>
        /// Also void; the caller reads the code from its own variable after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void GetLastError(ref int dwErrorCode);
        
        /// <summary>
        /// MarshalAs Struct sends dwEnrollData as a VARIANT by reference, so it comes back as a
        /// boxed managed object whose runtime type follows the VARIANT's type and must be cast by
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool GetEnrollData(
            int dwMachineNumber, 
            int dwEnrollNumber, 
            int dwEMachineNumber, 
            int dwBackupNumber, 
            ref int dwMachinePrivilege, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, 
            ref int dwPassWord);
        
        /// <summary>
        /// dwEnrollData stays ref even though this writes data, so the caller must pass a variable,
        /// and that variable may hold a different object afterwards. Privilege and password go in
        /// by value here, unlike GetEnrollData where they are ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool SetEnrollData(
            int dwMachineNumber, 
            int dwEnrollNumber, 
            int dwEMachineNumber, 
            int dwBackupNumber, 
            int dwMachinePrivilege, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, 
            int dwPassWord);
        
        /// <summary>
        /// Six ref outputs, ending with dwDayOfWeek; the list has no seconds field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool GetDeviceTime(
            int dwMachineNumber, 
            ref int dwYear, 
            ref int dwMonth, 
            ref int dwDay, 
            ref int dwHour, 
            ref int dwMinute, 
            ref int dwDayOfWeek);
        
        /// <summary>
        /// Nine ref outputs with minute as the finest time field; GetGLogDataOnline (DispId 58) has
        /// the same list plus dwSecond.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool GetGeneralLogData(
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
        /// GetSuperLogData and GetAllSLogData have identical parameter lists, so only DispId 24
        /// versus 25 tells them apart; swapping the two values would still compile and marshal but
        /// run the other method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool GetSuperLogData(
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
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        bool GetAllSLogData(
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
        /// Same parameter list as GetGeneralLogData; again only the DispId, 26 versus 23, separates
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        bool GetAllGLogData(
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
        /// Takes only a machine number; the per-user fields come back through GetAllUserID (DispId
        /// 28).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool ReadAllUserID(int dwMachineNumber);

        /// <summary>
        /// Its outputs include the enroll, E-machine and backup triple that DeleteEnrollData and
        /// EnableUser take as inputs, so a returned triple can be passed straight back to them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool GetAllUserID(
            int dwMachineNumber, 
            ref int dwEnrollNumber, 
            ref int dwEMachineNumber, 
            ref int dwBackupNumber, 
            ref int dwMachinePrivilege, 
            ref int dwEnable);
        
        /// <summary>
        /// The ref BStr parameter lets the component write a BSTR back, which is converted into a
        /// new managed string and assigned to the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool GetSerialNumber(
            int dwMachineNumber, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string dwSerialNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        bool ClearKeeperData(int dwMachineNumber);
        
        /// <summary>
        /// Returns an int directly instead of a bool plus a ref output, so its signature has no
        /// separate success flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        int GetBackupNumber(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        bool GetProductCode(
            int dwMachineNumber, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string lpszProductCode);
        
        /// <summary>
        /// This and the next two Empty members take only a machine number and return only a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        bool EmptyEnrollData(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        bool EmptyGeneralLogData(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        bool EmptySuperLogData(int dwMachineNumber);
        
        /// <summary>
        /// DispId 50 sits between 35 and 36 in source order, which is harmless because dispatch
        /// goes by DispId. Unlike most members, it takes no machine number; the address goes in as
        /// a BSTR by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        bool SetIPAddress(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszIPAddress,
            int dwPortNumber,
            int dwPassWord);
        
        /// <summary>
        /// OpenCommPort takes a machine number, while CloseCommPort takes nothing and returns void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        bool OpenCommPort(int dwMachineNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void CloseCommPort();
        
        /// <summary>
        /// DeviceKind comes before the machine number here and in SetUserName, the only two members
        /// with that parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        bool GetUserName(
            int DeviceKind, 
            int dwMachineNumber, 
            int dwEnrollNumber, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strUserName);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        bool SetUserName(
            int DeviceKind, 
            int dwMachineNumber, 
            int dwEnrollNumber, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserName);
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        bool GetDoorStatus(
            int dwMachineNumber, 
            ref int dwValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        bool SetDoorStatus(
            int dwMachineNumber, 
            int dwValue);
        
        /// <summary>
        /// Both dwValue and dwBellInfo are ref, so each must be an assigned variable and both may
        /// be overwritten.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        bool GetBellTime(
            int dwMachineNumber, 
            ref int dwValue, 
            ref int dwBellInfo);
        
        /// <summary>
        /// dwBellInfo stays ref in this setter too, so the caller must pass a variable, which the
        /// component may change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool SetBellTime(
            int dwMachineNumber, 
            int dwValue, 
            ref int dwBellInfo);
        
        /// <summary>
        /// The ID goes in by value and the text comes back by reference as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        bool GetNewsMessage(
            int dwMachineNumber, 
            int dwNews_ID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string dwNews);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        bool SetNewsMessage(
            int dwMachineNumber, 
            int dwNews_ID, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dwNews);
        
        /// <summary>
        /// Keyed by dwUser_ID rather than the enroll triple used by the enroll-data members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        bool GetUserNews(
            int dwMachineNumber, 
            int dwUser_ID, 
            ref int dwNews_ID);
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        bool SetUserNews(
            int dwMachineNumber, 
            int dwUser_ID, 
            int dwNews_ID);
        
        /// <summary>
        /// All five outputs, four ints and one BSTR, are ref, and the parameter name dwInvFalg is
        /// used as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        bool GetMessage(
            int dwMachineNumber, 
            ref int dwValid, 
            ref int dwSpeed, 
            ref int dwPrintLine, 
            ref int dwInvFalg, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string dwNews);
        
        /// <summary>
        /// Takes the same five fields as GetMessage, in the same order, but by value, so values
        /// read there can be passed back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        bool SetMessage(
            int dwMachineNumber, 
            int dwValid, 
            int dwSpeed, 
            int dwPrintLine, 
            int dwInvFalg,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dwNews);

        /// <summary>
        /// This USB group (DispIds 51 to 55) takes no machine number; here only a file path,
        /// marshaled as a BSTR, goes in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        bool USBReadAllEnrollDataFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string apstrFilePath);
        
        /// <summary>
        /// Returns the count as a plain int with no success flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        int USBReadAllEnrollDataCount();
        
        /// <summary>
        /// All seven parameters are ref and no index argument is taken, so no argument selects
        /// which record comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        bool USBGetOneEnrollData(
            ref int dwEnrollNumber, 
            ref int dwEMachineNumber, 
            ref int dwBackupNumber, 
            ref int dwMachinePrivilege, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, 
            ref int dwPassWord, 
            ref int dwEnableFlag);
        
        /// <summary>
        /// Everything goes in by value except dwEnrollData, which as a ref VARIANT must be a
        /// variable and may be replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        bool USBSetOneEnrollData(
            int dwEnrollNumber, 
            int dwEMachineNumber, 
            int dwBackupNumber, 
            int dwMachinePrivilege, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dwEnrollData, 
            int dwPassWord, 
            int dwEnableFlag);
        
        /// <summary>
        /// Takes only the file path as a BSTR; no machine number is involved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        bool USBWriteAllEnrollDataToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string apstrFilePath);

        /// <summary>
        /// GetGLogDataOnlineStart and GetGLogDataOnlineEnd take only a machine number and return
        /// only a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool GetGLogDataOnlineStart(int dwMachineNumber);

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool GetGLogDataOnlineEnd(int dwMachineNumber);

        /// <summary>
        /// Ten ref outputs; dwSecond is the eleventh argument, which the other general log readers
        /// lack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        bool GetGLogDataOnline(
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
        /// Ten ref outputs in two groups of five (state, month, day, hour, minute), with no year
        /// field; the last is named dwRestoredMinte as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        bool GetAdjustInfo(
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
        /// Takes the same ten fields as GetAdjustInfo, position for position, but by value, so
        /// values read there can be passed back in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        bool SetAdjustInfo(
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
