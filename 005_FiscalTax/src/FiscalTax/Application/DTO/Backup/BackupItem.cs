/*
 * One backup record, with the computer and time it was made, its MD5 and its remote file name;
 * ischecked and autobackup default to true.
 */
namespace FiscalTax.Application.DTO.Backup
{
    public class BackupItem
    {
        public bool ischecked { get; set; } = true;

        public string backupid { get; set; }

        public string hid { get; set; }

        public string computername { get; set; }

        public string backuptime { get; set; }

        public bool autobackup { get; set; } = true;

        public string filemd5 { get; set; }

        public string remotefilename { get; set; }

    }
}
