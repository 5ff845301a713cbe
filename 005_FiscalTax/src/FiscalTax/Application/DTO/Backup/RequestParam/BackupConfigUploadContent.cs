/*
 * Request payload that saves a user's backup type and auto-backup setting for one taxpayer, or
 * deletes it when isdelete is 1.
 */
namespace FiscalTax.Application.DTO.Backup.RequestParam
{
    public class BackupConfigUploadContent:DataContent
    {
        public string userid { get; set; }

        public string backuptype { get; set; }

        public string autobackup { get; set; }

        public string taxno { get; set; }

        public string cusname { get; set; }

        public int isdelete { get; set; } = 0;//是否删除，0否（默认），1是
    }
}
