/*
 * Request payload for querying backup records by userid and taxno.
 */
namespace FiscalTax.Application.DTO.Backup.RequestParam
{
    public class BackupInfoQueryConent:DataContent
    {
        public string userid { get; set; }

        public string taxno { get; set; }

    }
}
