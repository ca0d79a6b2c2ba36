// Stand-in for a fingerprint time-attendance terminal (a device; not rebuilt here). One terminal a machine number, kept
// for the whole process as a device keeps its data between two controls; the control's stand-in reads and changes it.
// Verify is the person's part: a user who verifies at the terminal. Numbering of its own:
//   GetDeviceStatus: 1 managers (users with a privilege above 0), 2 users, 3 fingerprints, 4 passwords,
//                    5 management logs, 6 attendance logs.
//   Settings (Set/GetDeviceInfo): 1 to 8, each 0 until set. News ids: 1 to 16.
//   Backup numbers: 0 to 9 fingerprints, 10 the password; GetBackupNumber gives 11.
//   Management log operations: 1 enrol, 2 delete, 3 empty enroll data, 4 privilege, 5 enable user, 6 disable user.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FK542PETStandIn {
    public sealed class EnrollRecord {
        public int EnrollNumber, EMachineNumber, BackupNumber, Privilege, Password;
        public object Data;
        public bool Enabled = true;
    }

    public abstract class Log {
        public int TMachineNumber;
        public DateTime Time;
        public bool Read;
    }

    public sealed class GeneralLog : Log {
        public int Sequence, EnrollNumber, InOut, VerifyMode;
    }

    public sealed class SuperLog : Log {
        public int SEnrollNumber, SMachineNumber, GEnrollNumber, GMachineNumber, Manipulation, BackupNumber;
    }

    public sealed class Terminal {
        public const int BackupNumbers = 11, PasswordBackup = 10, SettingCount = 8, NewsCount = 16;
        public const string ProductCode = "STANDIN-TERMINAL";
        public const int Enrol = 1, Delete = 2, Empty = 3, Privilege = 4, EnableUser = 5, DisableUser = 6;

        static readonly Dictionary<int, Terminal> terminals = new Dictionary<int, Terminal>();

        public readonly int MachineNumber;
        public bool PoweredOn = true, Enabled = true;
        public TimeSpan ClockOffset = new DateTime(2000, 1, 1) - DateTime.Now;
        public readonly int[] Settings = new int[SettingCount];
        public readonly List<EnrollRecord> Users = new List<EnrollRecord>();
        public readonly Dictionary<int, string> Names = new Dictionary<int, string>();
        public readonly List<GeneralLog> GeneralLogs = new List<GeneralLog>();
        public readonly List<SuperLog> SuperLogs = new List<SuperLog>();
        public int LastSequence, Door, BellValue, BellInfo;
        public readonly string[] News = new string[NewsCount];
        public readonly Dictionary<int, int> UserNews = new Dictionary<int, int>();
        public int MessageValid, MessageSpeed, MessagePrintLine, MessageInvFlag;
        public string MessageText = "";
        public readonly int[] Adjust = new int[10];

        Terminal(int machineNumber) {
            MachineNumber = machineNumber;
        }

        public static Terminal Get(int machineNumber) {
            if (!terminals.TryGetValue(machineNumber, out Terminal terminal))
                terminals.Add(machineNumber, terminal = new Terminal(machineNumber));
            return terminal;
        }

        public static IEnumerable<Terminal> All => terminals.Values;

        public DateTime Clock => DateTime.Now + ClockOffset;

        public string SerialNumber => "SN" + MachineNumber.ToString("D8");

        public EnrollRecord Find(int enrollNumber, int backupNumber) =>
            Users.Find(u => u.EnrollNumber == enrollNumber && u.BackupNumber == backupNumber);

        public bool Holds(int enrollNumber) => Users.Any(u => u.EnrollNumber == enrollNumber);

        public int? Status(int status) {
            switch (status) {
                case 1: return Users.Where(u => u.Privilege > 0).Select(u => u.EnrollNumber).Distinct().Count();
                case 2: return Users.Select(u => u.EnrollNumber).Distinct().Count();
                case 3: return Users.Count(u => u.BackupNumber != PasswordBackup);
                case 4: return Users.Count(u => u.BackupNumber == PasswordBackup);
                case 5: return SuperLogs.Count;
                case 6: return GeneralLogs.Count;
                default: return null;
            }
        }

        public void AddSuperLog(int manipulation, int enrollNumber, int eMachineNumber, int backupNumber) {
            SuperLogs.Add(new SuperLog {
                TMachineNumber = MachineNumber, SMachineNumber = MachineNumber, GEnrollNumber = enrollNumber,
                GMachineNumber = eMachineNumber, Manipulation = manipulation, BackupNumber = backupNumber, Time = Clock });
        }

        /// <summary>
        /// A user verifies at the terminal: records an attendance log at the terminal's clock when the terminal is on and
        /// enabled and the user is enrolled with a record still enabled. Returns whether the verification was accepted.
        /// </summary>
        public bool Verify(int enrollNumber, int verifyMode, int inOut) {
            if (!PoweredOn || !Enabled || !Users.Any(u => u.EnrollNumber == enrollNumber && u.Enabled))
                return false;
            GeneralLogs.Add(new GeneralLog {
                Sequence = ++LastSequence, TMachineNumber = MachineNumber, EnrollNumber = enrollNumber,
                InOut = inOut, VerifyMode = verifyMode, Time = Clock });
            return true;
        }
    }
}
