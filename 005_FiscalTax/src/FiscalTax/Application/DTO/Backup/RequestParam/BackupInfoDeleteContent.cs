/*
 * Request payload naming the single backup record, by backupid, to delete.
 */
namespace FiscalTax.Application.DTO.Backup.RequestParam
{
    public class BackupInfoDeleteContent:DataContent
    {
        public string backupid { get; set; }
    }
}
