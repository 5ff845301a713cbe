/*
 * Request payload that renames the computer shown for one backup record.
 */
namespace FiscalTax.Application.DTO.Backup.RequestParam
{
    public class ComputerNameChangeContent:DataContent
    {
        public string backupid { get; set; }

        public string newname { get; set; }
    }
}
