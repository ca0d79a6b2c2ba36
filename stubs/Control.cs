// Stand-in for the FK542PET control (an ActiveX control, the host; not rebuilt here): the object that COM activation
// hands to FK542PETClass. It works on the terminals of Terminal.cs and on USB files, from its input only.
// Error codes that GetLastError gives for the last call:
//   0 success, 1 no open link to that terminal (or no address set before OpenCommPort), 2 the terminal is powered off,
//   3 an argument out of range (empty address, setting or status number, backup number, enroll data that is not an int[]),
//   4 no such user, enroll record or news id, 5 nothing more to read, 6 the USB file can't be read or written.
// USB file format: one line a record, "enroll emachine backup privilege password enabled data", data as comma-separated ints.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace FK542PETStandIn {
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class Control : IControlDispatch {
        public const int Success = 0, NotConnected = 1, PoweredOff = 2, BadArgument = 3, NotFound = 4, NoMoreData = 5, FileError = 6;

        int lastError;
        (string Address, int Port, int Password)? endpoint;
        Terminal link;
        Queue<EnrollRecord> userList = new Queue<EnrollRecord>();
        Queue<GeneralLog> generalLogs = new Queue<GeneralLog>();
        Queue<SuperLog> superLogs = new Queue<SuperLog>();
        int onlineAfter = -1;
        readonly List<EnrollRecord> usbQueue = new List<EnrollRecord>();
        List<EnrollRecord> usbLoaded = new List<EnrollRecord>();
        int usbNext;

        bool Fail(int code) {
            lastError = code;
            return false;
        }

        /// <summary>The terminal when its link is open and it is on; else null, with the error code set.</summary>
        Terminal At(int machine) {
            lastError = link == null || link.MachineNumber != machine ? NotConnected : link.PoweredOn ? Success : PoweredOff;
            return lastError == Success ? link : null;
        }

        bool Do(int machine, Action<Terminal> job) {
            Terminal terminal = At(machine);
            if (terminal != null)
                job(terminal);
            return terminal != null;
        }

        EnrollRecord Record(int machine, int enroll, int backup) {
            EnrollRecord record = At(machine)?.Find(enroll, backup);
            if (record == null && lastError == Success)
                lastError = NotFound;
            return record;
        }

        /// <summary>The terminal when number is one of 1 to count; else null, with the error code set.</summary>
        Terminal Numbered(int machine, int number, int count, int code) {
            Terminal terminal = At(machine);
            if (terminal == null || (number >= 1 && number <= count))
                return terminal;
            lastError = code;
            return null;
        }

        Terminal User(int machine, int enroll) {
            Terminal terminal = At(machine);
            if (terminal == null || terminal.Holds(enroll))
                return terminal;
            lastError = NotFound;
            return null;
        }

        bool Load<T>(int machine, Func<Terminal, List<T>> logs, bool onlyNew, ref Queue<T> loaded) where T : Log {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            loaded = new Queue<T>(logs(terminal).Where(l => !onlyNew || !l.Read));
            foreach (T log in loaded)
                log.Read |= onlyNew;
            return true;
        }

        T Next<T>(int machine, Queue<T> loaded) where T : class {
            if (At(machine) == null)
                return null;
            if (loaded.Count > 0)
                return loaded.Dequeue();
            lastError = NoMoreData;
            return null;
        }

        static bool Give(GeneralLog log, ref int tMachine, ref int enroll, ref int inOut, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute) {
            if (log == null)
                return false;
            tMachine = log.TMachineNumber; enroll = log.EnrollNumber; inOut = log.InOut; verifyMode = log.VerifyMode;
            year = log.Time.Year; month = log.Time.Month; day = log.Time.Day; hour = log.Time.Hour; minute = log.Time.Minute;
            return true;
        }

        static string Format(EnrollRecord r) =>
            $"{r.EnrollNumber} {r.EMachineNumber} {r.BackupNumber} {r.Privilege} {r.Password} {(r.Enabled ? 1 : 0)} {string.Join(",", (int[])r.Data)}";

        static EnrollRecord Parse(string line) {
            string[] fields = line.Split(' ');
            int[] f = fields.Take(6).Select(int.Parse).ToArray();
            string data = fields[6];
            return new EnrollRecord {
                EnrollNumber = f[0], EMachineNumber = f[1], BackupNumber = f[2], Privilege = f[3], Password = f[4], Enabled = f[5] != 0,
                Data = data.Length == 0 ? new int[0] : data.Split(',').Select(int.Parse).ToArray() };
        }

        public bool DeleteEnrollData(int machine, int enroll, int eMachine, int backup) {
            EnrollRecord record = Record(machine, enroll, backup);
            if (record == null)
                return false;
            link.Users.Remove(record);
            link.AddSuperLog(Terminal.Delete, enroll, record.EMachineNumber, backup);
            return true;
        }

        public bool ReadSuperLogData(int machine) => Load(machine, t => t.SuperLogs, true, ref superLogs);

        public bool ReadAllSLogData(int machine) => Load(machine, t => t.SuperLogs, false, ref superLogs);

        public bool ReadGeneralLogData(int machine) => Load(machine, t => t.GeneralLogs, true, ref generalLogs);

        public bool ReadAllGLogData(int machine) => Load(machine, t => t.GeneralLogs, false, ref generalLogs);

        public bool EnableUser(int machine, int enroll, int eMachine, int backup, int flag) {
            EnrollRecord record = Record(machine, enroll, backup);
            if (record == null)
                return false;
            record.Enabled = flag != 0;
            link.AddSuperLog(record.Enabled ? Terminal.EnableUser : Terminal.DisableUser, enroll, record.EMachineNumber, backup);
            return true;
        }

        public bool EnableDevice(int machine, int flag) => Do(machine, t => t.Enabled = flag != 0);

        public bool GetDeviceStatus(int machine, int status, ref int value) {
            int? count = At(machine)?.Status(status);
            if (count == null)
                return lastError == Success ? Fail(BadArgument) : false;
            value = count.Value;
            return true;
        }

        public bool GetDeviceInfo(int machine, int info, ref int value) {
            Terminal terminal = Numbered(machine, info, Terminal.SettingCount, BadArgument);
            value = terminal?.Settings[info - 1] ?? value;
            return terminal != null;
        }

        public bool SetDeviceInfo(int machine, int info, int value) {
            Terminal terminal = Numbered(machine, info, Terminal.SettingCount, BadArgument);
            if (terminal != null)
                terminal.Settings[info - 1] = value;
            return terminal != null;
        }

        public bool SetDeviceTime(int machine) => Do(machine, t => t.ClockOffset = TimeSpan.Zero);

        public void PowerOnAllDevice() {
            foreach (Terminal terminal in Terminal.All)
                terminal.PoweredOn = true;
            lastError = Success;
        }

        public bool PowerOffDevice(int machine) => Do(machine, t => t.PoweredOn = false);

        public bool ModifyPrivilege(int machine, int enroll, int eMachine, int backup, int privilege) {
            EnrollRecord record = Record(machine, enroll, backup);
            if (record == null)
                return false;
            record.Privilege = privilege;
            link.AddSuperLog(Terminal.Privilege, enroll, record.EMachineNumber, backup);
            return true;
        }

        public void GetLastError(ref int code) => code = lastError;

        public bool GetEnrollData(int machine, int enroll, int eMachine, int backup, ref int privilege, ref object data, ref int password) {
            EnrollRecord record = Record(machine, enroll, backup);
            if (record == null)
                return false;
            privilege = record.Privilege; data = record.Data; password = record.Password;
            return true;
        }

        public bool SetEnrollData(int machine, int enroll, int eMachine, int backup, int privilege, ref object data, int password) {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            if (backup < 0 || backup >= Terminal.BackupNumbers)
                return Fail(BadArgument);
            EnrollRecord record = terminal.Find(enroll, backup);
            if (record == null)
                terminal.Users.Add(record = new EnrollRecord { EnrollNumber = enroll, BackupNumber = backup });
            record.EMachineNumber = eMachine; record.Privilege = privilege; record.Data = data; record.Password = password;
            terminal.AddSuperLog(Terminal.Enrol, enroll, eMachine, backup);
            return true;
        }

        public bool GetDeviceTime(int machine, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int dayOfWeek) {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            DateTime clock = terminal.Clock;
            year = clock.Year; month = clock.Month; day = clock.Day; hour = clock.Hour; minute = clock.Minute; dayOfWeek = (int)clock.DayOfWeek;
            return true;
        }

        public bool GetGeneralLogData(int machine, ref int tMachine, ref int enroll, ref int inOut, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute) =>
            Give(Next(machine, generalLogs), ref tMachine, ref enroll, ref inOut, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute);

        public bool GetSuperLogData(int machine, ref int tMachine, ref int sEnroll, ref int sMachine, ref int gEnroll, ref int gMachine, ref int manipulation, ref int backup, ref int year, ref int month, ref int day, ref int hour, ref int minute) {
            SuperLog log = Next(machine, superLogs);
            if (log == null)
                return false;
            tMachine = log.TMachineNumber; sEnroll = log.SEnrollNumber; sMachine = log.SMachineNumber; gEnroll = log.GEnrollNumber;
            gMachine = log.GMachineNumber; manipulation = log.Manipulation; backup = log.BackupNumber;
            year = log.Time.Year; month = log.Time.Month; day = log.Time.Day; hour = log.Time.Hour; minute = log.Time.Minute;
            return true;
        }

        public bool GetAllSLogData(int machine, ref int tMachine, ref int sEnroll, ref int sMachine, ref int gEnroll, ref int gMachine, ref int manipulation, ref int backup, ref int year, ref int month, ref int day, ref int hour, ref int minute) =>
            GetSuperLogData(machine, ref tMachine, ref sEnroll, ref sMachine, ref gEnroll, ref gMachine, ref manipulation, ref backup, ref year, ref month, ref day, ref hour, ref minute);

        public bool GetAllGLogData(int machine, ref int tMachine, ref int enroll, ref int inOut, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute) =>
            GetGeneralLogData(machine, ref tMachine, ref enroll, ref inOut, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute);

        public bool ReadAllUserID(int machine) => Do(machine, t => userList = new Queue<EnrollRecord>(t.Users));

        public bool GetAllUserID(int machine, ref int enroll, ref int eMachine, ref int backup, ref int privilege, ref int enable) {
            EnrollRecord record = Next(machine, userList);
            if (record == null)
                return false;
            enroll = record.EnrollNumber; eMachine = record.EMachineNumber; backup = record.BackupNumber; privilege = record.Privilege;
            enable = record.Enabled ? 1 : 0;
            return true;
        }

        public bool GetSerialNumber(int machine, ref string serial) {
            Terminal terminal = At(machine);
            serial = terminal?.SerialNumber ?? serial;
            return terminal != null;
        }

        public bool ClearKeeperData(int machine) => Do(machine, t => {
            t.Users.Clear();
            t.Names.Clear();
            t.UserNews.Clear();
            t.GeneralLogs.Clear();
            t.SuperLogs.Clear();
        });

        public int GetBackupNumber(int machine) => At(machine) == null ? 0 : Terminal.BackupNumbers;

        public bool GetProductCode(int machine, ref string code) {
            Terminal terminal = At(machine);
            code = terminal == null ? code : Terminal.ProductCode;
            return terminal != null;
        }

        public bool EmptyEnrollData(int machine) => Do(machine, t => {
            t.Users.Clear();
            t.AddSuperLog(Terminal.Empty, 0, 0, 0);
        });

        public bool EmptyGeneralLogData(int machine) => Do(machine, t => t.GeneralLogs.Clear());

        public bool EmptySuperLogData(int machine) => Do(machine, t => t.SuperLogs.Clear());

        public bool SetIPAddress(string ipAddress, int portNumber, int passWord) {
            if (string.IsNullOrEmpty(ipAddress))
                return Fail(BadArgument);
            endpoint = (ipAddress, portNumber, passWord);
            lastError = Success;
            return true;
        }

        public bool OpenCommPort(int machine) {
            if (endpoint == null)
                return Fail(NotConnected);
            Terminal terminal = Terminal.Get(machine);
            if (!terminal.PoweredOn)
                return Fail(PoweredOff);
            link = terminal;
            lastError = Success;
            return true;
        }

        public void CloseCommPort() {
            link = null;
            lastError = Success;
        }

        public bool GetUserName(int deviceKind, int machine, int enroll, ref string name) {
            Terminal terminal = User(machine, enroll);
            if (terminal == null)
                return false;
            name = terminal.Names.TryGetValue(enroll, out string held) ? held : "";
            return true;
        }

        public bool SetUserName(int deviceKind, int machine, int enroll, string name) {
            Terminal terminal = User(machine, enroll);
            if (terminal != null)
                terminal.Names[enroll] = name;
            return terminal != null;
        }

        public bool GetDoorStatus(int machine, ref int value) {
            Terminal terminal = At(machine);
            value = terminal?.Door ?? value;
            return terminal != null;
        }

        public bool SetDoorStatus(int machine, int value) => Do(machine, t => t.Door = value);

        public bool GetBellTime(int machine, ref int value, ref int bellInfo) {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            value = terminal.BellValue; bellInfo = terminal.BellInfo;
            return true;
        }

        public bool SetBellTime(int machine, int value, ref int bellInfo) {
            int info = bellInfo;
            return Do(machine, t => { t.BellValue = value; t.BellInfo = info; });
        }

        public bool GetNewsMessage(int machine, int newsId, ref string news) {
            Terminal terminal = Numbered(machine, newsId, Terminal.NewsCount, NotFound);
            if (terminal != null)
                news = terminal.News[newsId - 1] ?? "";
            return terminal != null;
        }

        public bool SetNewsMessage(int machine, int newsId, string news) {
            Terminal terminal = Numbered(machine, newsId, Terminal.NewsCount, NotFound);
            if (terminal != null)
                terminal.News[newsId - 1] = news;
            return terminal != null;
        }

        public bool GetUserNews(int machine, int user, ref int newsId) {
            Terminal terminal = User(machine, user);
            if (terminal == null)
                return false;
            newsId = terminal.UserNews.TryGetValue(user, out int held) ? held : 0;
            return true;
        }

        public bool SetUserNews(int machine, int user, int newsId) {
            Terminal terminal = User(machine, user) == null ? null : Numbered(machine, newsId, Terminal.NewsCount, NotFound);
            if (terminal != null)
                terminal.UserNews[user] = newsId;
            return terminal != null;
        }

        public bool GetMessage(int machine, ref int valid, ref int speed, ref int printLine, ref int invFlag, ref string news) {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            valid = terminal.MessageValid; speed = terminal.MessageSpeed; printLine = terminal.MessagePrintLine;
            invFlag = terminal.MessageInvFlag; news = terminal.MessageText;
            return true;
        }

        public bool SetMessage(int machine, int valid, int speed, int printLine, int invFlag, string news) => Do(machine, t => {
            t.MessageValid = valid; t.MessageSpeed = speed; t.MessagePrintLine = printLine; t.MessageInvFlag = invFlag; t.MessageText = news;
        });

        public bool USBReadAllEnrollDataFromFile(string path) {
            try {
                usbLoaded = File.ReadAllLines(path).Where(l => l.Length > 0).Select(Parse).ToList();
            }
            catch (Exception) {
                return Fail(FileError);
            }
            usbNext = 0;
            lastError = Success;
            return true;
        }

        public int USBReadAllEnrollDataCount() {
            lastError = Success;
            return usbLoaded.Count;
        }

        public bool USBGetOneEnrollData(ref int enroll, ref int eMachine, ref int backup, ref int privilege, ref object data, ref int password, ref int enableFlag) {
            if (usbNext >= usbLoaded.Count)
                return Fail(NoMoreData);
            EnrollRecord r = usbLoaded[usbNext++];
            enroll = r.EnrollNumber; eMachine = r.EMachineNumber; backup = r.BackupNumber; privilege = r.Privilege;
            data = r.Data; password = r.Password; enableFlag = r.Enabled ? 1 : 0;
            lastError = Success;
            return true;
        }

        public bool USBSetOneEnrollData(int enroll, int eMachine, int backup, int privilege, ref object data, int password, int enableFlag) {
            if (!(data is int[]))
                return Fail(BadArgument);
            usbQueue.Add(new EnrollRecord {
                EnrollNumber = enroll, EMachineNumber = eMachine, BackupNumber = backup, Privilege = privilege,
                Data = data, Password = password, Enabled = enableFlag != 0 });
            lastError = Success;
            return true;
        }

        public bool USBWriteAllEnrollDataToFile(string path) {
            try {
                File.WriteAllLines(path, usbQueue.Select(Format));
            }
            catch (Exception) {
                return Fail(FileError);
            }
            lastError = Success;
            return true;
        }

        public bool GetGLogDataOnlineStart(int machine) => Do(machine, t => onlineAfter = t.LastSequence);

        public bool GetGLogDataOnlineEnd(int machine) => Do(machine, t => onlineAfter = -1);

        public bool GetGLogDataOnline(int machine, ref int tMachine, ref int enroll, ref int inOut, ref int verifyMode, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second) {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            GeneralLog log = onlineAfter < 0 ? null : terminal.GeneralLogs.Find(l => l.Sequence > onlineAfter);
            if (log == null)
                return Fail(NoMoreData);
            onlineAfter = log.Sequence;
            second = log.Time.Second;
            return Give(log, ref tMachine, ref enroll, ref inOut, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute);
        }

        public bool GetAdjustInfo(int machine, ref int adjustedState, ref int adjustedMonth, ref int adjustedDay, ref int adjustedHour, ref int adjustedMinute, ref int restoredState, ref int restoredMonth, ref int restoredDay, ref int restoredHour, ref int restoredMinute) {
            Terminal terminal = At(machine);
            if (terminal == null)
                return false;
            int[] a = terminal.Adjust;
            adjustedState = a[0]; adjustedMonth = a[1]; adjustedDay = a[2]; adjustedHour = a[3]; adjustedMinute = a[4];
            restoredState = a[5]; restoredMonth = a[6]; restoredDay = a[7]; restoredHour = a[8]; restoredMinute = a[9];
            return true;
        }

        public bool SetAdjustInfo(int machine, int adjustedState, int adjustedMonth, int adjustedDay, int adjustedHour, int adjustedMinute, int restoredState, int restoredMonth, int restoredDay, int restoredHour, int restoredMinute) =>
            Do(machine, t => new[] { adjustedState, adjustedMonth, adjustedDay, adjustedHour, adjustedMinute, restoredState, restoredMonth, restoredDay, restoredHour, restoredMinute }.CopyTo(t.Adjust, 0));
    }
}
