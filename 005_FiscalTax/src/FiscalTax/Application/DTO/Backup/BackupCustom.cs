/*
 * Per-customer backup listing: one user's taxpayer entry with the list of backup records stored
 * for it.
 */
using System.Collections.Generic;

namespace FiscalTax.Application.DTO.Backup
{
    public class BackupCustom
    {
        public bool ischecked { get; set; } = true;

        public string userid { get; set; }

        public string taxno { get; set; }

        public string cusname { get; set; }

        public List<BackupItem> infos { get; set; }

    }
}
