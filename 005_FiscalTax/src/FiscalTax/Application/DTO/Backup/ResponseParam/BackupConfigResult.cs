/*
 * Response with a user's backup type and auto-backup setting, plus one detail entry per configured
 * taxpayer.
 */
using System.Collections.Generic;

namespace FiscalTax.Application.DTO.Backup.ResponseParam
{
    public class BackupConfigResult
    {
        public string userid { get; set; }

        public string backuptype { get; set; }

        public string autobackup { get; set; }

        public List<BackupConfigResultDetail> detailList { get; set; }
    }
}
