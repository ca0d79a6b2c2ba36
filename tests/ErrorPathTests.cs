using System.IO;
using FK542PETLib;
using Xunit;
using static ControlTests;

// The error paths the jobs rest on, each checked through GetLastError.
public class ErrorPathTests {
    [Fact]
    public void CallsWithoutAnOpenLinkFail() {
        FK542PET control = Control();
        Assert.False(control.OpenCommPort(30));
        Assert.Equal(NotConnected, LastError(control));
        Assert.False(control.SetIPAddress("", 5005, 0));
        Assert.Equal(BadArgument, LastError(control));
        Assert.True(control.SetIPAddress("127.0.0.1", 5005, 0));
        Assert.True(control.OpenCommPort(30));
        Assert.False(control.ReadAllUserID(31));
        Assert.Equal(NotConnected, LastError(control));
        control.CloseCommPort();
        Assert.Equal(0, control.GetBackupNumber(30));
        Assert.Equal(NotConnected, LastError(control));
    }

    [Fact]
    public void UnknownUsersAndNewsFail() {
        FK542PET control = Open(32);
        int value = 0;
        object data = null;
        string name = "";
        Assert.False(control.GetEnrollData(32, 1, 32, 0, ref value, ref data, ref value));
        Assert.Equal(NotFound, LastError(control));
        Assert.False(control.DeleteEnrollData(32, 1, 32, 0));
        Assert.Equal(NotFound, LastError(control));
        Assert.False(control.EnableUser(32, 1, 32, 0, 1));
        Assert.Equal(NotFound, LastError(control));
        Assert.False(control.ModifyPrivilege(32, 1, 32, 0, 1));
        Assert.Equal(NotFound, LastError(control));
        Assert.False(control.GetUserName(0, 32, 1, ref name));
        Assert.Equal(NotFound, LastError(control));
        Assert.False(control.SetUserNews(32, 1, 1));
        Assert.Equal(NotFound, LastError(control));
        Assert.False(control.SetNewsMessage(32, 0, "none"));
        Assert.Equal(NotFound, LastError(control));
    }

    [Fact]
    public void ReadsEndWithNoMoreData() {
        FK542PET control = Open(33);
        Enrol(control, 33, 1);
        int t = 0, e = 0, io = 0, vm = 0, y = 0, mo = 0, d = 0, h = 0, mi = 0;
        Assert.False(control.GetGeneralLogData(33, ref t, ref e, ref io, ref vm, ref y, ref mo, ref d, ref h, ref mi));
        Assert.Equal(NoMoreData, LastError(control));
        Assert.True(control.ReadAllUserID(33));
        Assert.True(control.GetAllUserID(33, ref e, ref t, ref io, ref vm, ref y));
        Assert.False(control.GetAllUserID(33, ref e, ref t, ref io, ref vm, ref y));
        Assert.Equal(NoMoreData, LastError(control));
        object data = null;
        Assert.False(control.USBGetOneEnrollData(ref e, ref t, ref io, ref vm, ref data, ref y, ref mi));
        Assert.Equal(NoMoreData, LastError(control));
    }

    [Fact]
    public void MissingUsbFileFails() {
        FK542PET control = Control();
        Assert.False(control.USBReadAllEnrollDataFromFile(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
        Assert.Equal(FileError, LastError(control));
        Assert.Equal(0, control.USBReadAllEnrollDataCount());
    }
}
