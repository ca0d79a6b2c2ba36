// The library's example: links to terminal 1 on this machine, sets its clock, enrols two users, lets one verify at the
// terminal, then reads the new attendance logs and the management logs.
using System;
using FK542PETLib;
using FK542PETStandIn;

static class Program {
    const int Machine = 1;

    static void Main() {
        // Register has to run before the first new FK542PET(), because it makes a class factory
        // known under FK542PETClass's CLSID. A second call returns at once without registering
        // again.
        Host.Register(); // the host's part: what registering the control does on Windows
        FK542PET control = new FK542PET();
        Console.WriteLine($"SetIPAddress: {control.SetIPAddress("127.0.0.1", 5005, 0)}");
        Console.WriteLine($"OpenCommPort({Machine}): {control.OpenCommPort(Machine)}");
        int year = 0, month = 0, day = 0, hour = 0, minute = 0, dayOfWeek = 0;
        // The first read shows the clock before SetDeviceTime. The same ref variables are reused
        // for the second read and again later for the log times.
        control.GetDeviceTime(Machine, ref year, ref month, ref day, ref hour, ref minute, ref dayOfWeek);
        Console.WriteLine($"Terminal clock before SetDeviceTime: {year}-{month:D2}-{day:D2} {hour:D2}:{minute:D2}");
        Console.WriteLine($"SetDeviceTime: {control.SetDeviceTime(Machine)}");
        control.GetDeviceTime(Machine, ref year, ref month, ref day, ref hour, ref minute, ref dayOfWeek);
        Console.WriteLine($"Terminal clock: {year}-{month:D2}-{day:D2} {hour:D2}:{minute:D2}, day of week {dayOfWeek}");

        string[] names = { "Ada", "Brian" };
        for (int enroll = 1; enroll <= names.Length; enroll++) {
            // Each user gets three ints derived from the enrol number, so user 2 gets {200, 201,
            // 202}. The array is held as object because SetEnrollData takes the data as ref
            // object.
            object data = new[] { enroll * 100, enroll * 100 + 1, enroll * 100 + 2 };
            // Both users use backup number 0. User 1 gets privilege 1 and user 2 gets privilege 0.
            bool enrolled = control.SetEnrollData(Machine, enroll, Machine, 0, enroll == 1 ? 1 : 0, ref data, 0);
            bool named = control.SetUserName(0, Machine, enroll, names[enroll - 1]);
            string name = "";
            control.GetUserName(0, Machine, enroll, ref name);
            Console.WriteLine($"Enrol user {enroll}: {enrolled}, name set: {named}, name read back: {name}");
        }
        int users = 0, managers = 0;
        control.GetDeviceStatus(Machine, 2, ref users);
        control.GetDeviceStatus(Machine, 1, ref managers);
        Console.WriteLine($"Users on the terminal: {users}, managers: {managers}");

        Console.WriteLine($"User 2 verifies at the terminal: {Terminal.Get(Machine).Verify(2, 1, 0)}");
        Console.WriteLine($"ReadGeneralLogData: {control.ReadGeneralLogData(Machine)}");
        int tMachine = 0, enrollNumber = 0, inOut = 0, verifyMode = 0;
        while (control.GetGeneralLogData(Machine, ref tMachine, ref enrollNumber, ref inOut, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute))
            Console.WriteLine($"  attendance: terminal {tMachine}, user {enrollNumber}, in/out {inOut}, verify mode {verifyMode}, {year}-{month:D2}-{day:D2} {hour:D2}:{minute:D2}");

        Console.WriteLine($"ReadSuperLogData: {control.ReadSuperLogData(Machine)}");
        int sEnroll = 0, sMachine = 0, gEnroll = 0, gMachine = 0, manipulation = 0, backup = 0;
        while (control.GetSuperLogData(Machine, ref tMachine, ref sEnroll, ref sMachine, ref gEnroll, ref gMachine, ref manipulation, ref backup, ref year, ref month, ref day, ref hour, ref minute))
            Console.WriteLine($"  management: terminal {tMachine}, operation {manipulation} on user {gEnroll} backup {backup}, {year}-{month:D2}-{day:D2} {hour:D2}:{minute:D2}");
        // The starting value of -1 is overwritten here by the error that ended the super-log loop.
        // While the link is open, that error is 5.
        int error = -1;
        control.GetLastError(ref error);
        Console.WriteLine($"GetLastError after the last read: {error}");

        control.CloseCommPort();
        // CloseCommPort clears the link, so this read fails with error 1.
        Console.WriteLine($"After CloseCommPort, ReadGeneralLogData: {control.ReadGeneralLogData(Machine)}");
        control.GetLastError(ref error);
        Console.WriteLine($"GetLastError: {error}");
    }
}
