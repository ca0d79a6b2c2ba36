// Stand-in for the FK542PET control (an ActiveX control, the host; not rebuilt here): the control's own side of its
// dispatch interface _DFK542PET. Same Guid and the same 56 methods in the same order as FK542PETClass, each PreserveSig,
// because Mono calls them through the vtable with FK542PETClass's native signatures (see ../shared/COM-ON-MONO.md).
using System.Runtime.InteropServices;

namespace FK542PETStandIn {
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7C4EBD74-4AC6-4C4A-A880-3D455AD4436C")]
    public interface IControlDispatch {
        [PreserveSig] bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber);
        [PreserveSig] bool ReadSuperLogData(int dwMachineNumber);
        [PreserveSig] bool ReadAllSLogData(int dwMachineNumber);
        [PreserveSig] bool ReadGeneralLogData(int dwMachineNumber);
        [PreserveSig] bool ReadAllGLogData(int dwMachineNumber);
        [PreserveSig] bool EnableUser(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int bFlag);
        [PreserveSig] bool EnableDevice(int dwMachineNumber, int bFlag);
        [PreserveSig] bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue);
        [PreserveSig] bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue);
        [PreserveSig] bool SetDeviceInfo(int dwMachineNumber, int dwInfo, int dwValue);
        [PreserveSig] bool SetDeviceTime(int dwMachineNumber);
        [PreserveSig] void PowerOnAllDevice();
        [PreserveSig] bool PowerOffDevice(int dwMachineNumber);
        [PreserveSig] bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege);
        [PreserveSig] void GetLastError(ref int dwErrorCode);
        [PreserveSig] bool GetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, ref int dwMachinePrivilege, [MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, ref int dwPassWord);
        [PreserveSig] bool SetEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege, [MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, int dwPassWord);
        [PreserveSig] bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwDayOfWeek);
        [PreserveSig] bool GetGeneralLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwInOut, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        [PreserveSig] bool GetSuperLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwSEnrollNumber, ref int dwSMachineNumber, ref int dwGEnrollNumber, ref int dwGMachineNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        [PreserveSig] bool GetAllSLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwSEnrollNumber, ref int dwSMachineNumber, ref int dwGEnrollNumber, ref int dwGMachineNumber, ref int dwManipulation, ref int dwBackupNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        [PreserveSig] bool GetAllGLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwInOut, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute);
        [PreserveSig] bool ReadAllUserID(int dwMachineNumber);
        [PreserveSig] bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable);
        [PreserveSig] bool GetSerialNumber(int dwMachineNumber, [MarshalAs(UnmanagedType.BStr)] ref string dwSerialNumber);
        [PreserveSig] bool ClearKeeperData(int dwMachineNumber);
        [PreserveSig] int GetBackupNumber(int dwMachineNumber);
        [PreserveSig] bool GetProductCode(int dwMachineNumber, [MarshalAs(UnmanagedType.BStr)] ref string lpszProductCode);
        [PreserveSig] bool EmptyEnrollData(int dwMachineNumber);
        [PreserveSig] bool EmptyGeneralLogData(int dwMachineNumber);
        [PreserveSig] bool EmptySuperLogData(int dwMachineNumber);
        [PreserveSig] bool SetIPAddress([MarshalAs(UnmanagedType.BStr)] string lpszIPAddress, int dwPortNumber, int dwPassWord);
        [PreserveSig] bool OpenCommPort(int dwMachineNumber);
        [PreserveSig] void CloseCommPort();
        [PreserveSig] bool GetUserName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, [MarshalAs(UnmanagedType.BStr)] ref string strUserName);
        [PreserveSig] bool SetUserName(int DeviceKind, int dwMachineNumber, int dwEnrollNumber, [MarshalAs(UnmanagedType.BStr)] string strUserName);
        [PreserveSig] bool GetDoorStatus(int dwMachineNumber, ref int dwValue);
        [PreserveSig] bool SetDoorStatus(int dwMachineNumber, int dwValue);
        [PreserveSig] bool GetBellTime(int dwMachineNumber, ref int dwValue, ref int dwBellInfo);
        [PreserveSig] bool SetBellTime(int dwMachineNumber, int dwValue, ref int dwBellInfo);
        [PreserveSig] bool GetNewsMessage(int dwMachineNumber, int dwNews_ID, [MarshalAs(UnmanagedType.BStr)] ref string dwNews);
        [PreserveSig] bool SetNewsMessage(int dwMachineNumber, int dwNews_ID, [MarshalAs(UnmanagedType.BStr)] string dwNews);
        [PreserveSig] bool GetUserNews(int dwMachineNumber, int dwUser_ID, ref int dwNews_ID);
        [PreserveSig] bool SetUserNews(int dwMachineNumber, int dwUser_ID, int dwNews_ID);
        [PreserveSig] bool GetMessage(int dwMachineNumber, ref int dwValid, ref int dwSpeed, ref int dwPrintLine, ref int dwInvFalg, [MarshalAs(UnmanagedType.BStr)] ref string dwNews);
        [PreserveSig] bool SetMessage(int dwMachineNumber, int dwValid, int dwSpeed, int dwPrintLine, int dwInvFalg, [MarshalAs(UnmanagedType.BStr)] string dwNews);
        [PreserveSig] bool USBReadAllEnrollDataFromFile([MarshalAs(UnmanagedType.BStr)] string apstrFilePath);
        [PreserveSig] int USBReadAllEnrollDataCount();
        [PreserveSig] bool USBGetOneEnrollData(ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, [MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, ref int dwPassWord, ref int dwEnableFlag);
        [PreserveSig] bool USBSetOneEnrollData(int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege, [MarshalAs(UnmanagedType.Struct)] ref object dwEnrollData, int dwPassWord, int dwEnableFlag);
        [PreserveSig] bool USBWriteAllEnrollDataToFile([MarshalAs(UnmanagedType.BStr)] string apstrFilePath);
        [PreserveSig] bool GetGLogDataOnlineStart(int dwMachineNumber);
        [PreserveSig] bool GetGLogDataOnlineEnd(int dwMachineNumber);
        [PreserveSig] bool GetGLogDataOnline(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwInOut, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        [PreserveSig] bool GetAdjustInfo(int dwMachineNumber, ref int dwAdjustedState, ref int dwAdjustedMonth, ref int dwAdjustedDay, ref int dwAdjustedHour, ref int dwAdjustedMinute, ref int dwRestoredState, ref int dwRestoredMonth, ref int dwRestoredDay, ref int dwRestoredHour, ref int dwRestoredMinte);
        [PreserveSig] bool SetAdjustInfo(int dwMachineNumber, int dwAdjustedState, int dwAdjustedMonth, int dwAdjustedDay, int dwAdjustedHour, int dwAdjustedMinute, int dwRestoredState, int dwRestoredMonth, int dwRestoredDay, int dwRestoredHour, int dwRestoredMinte);
    }
}
