/*
 * Request payload asking for the backup configuration of the user given by userid.
 */
namespace FiscalTax.Application.DTO.Backup.RequestParam
{
    public class BackupConfigQueryContent: DataContent
    {
        public string userid { get; set; }
    }
}
