/*
 * One configured taxpayer inside BackupConfigResult, identified by configid.
 */
namespace FiscalTax.Application.DTO.Backup.ResponseParam
{
    public class BackupConfigResultDetail
    {
        public string configid { get; set; }

        public string cusname { get; set; }

        public string taxno { get; set; }
    }
}
