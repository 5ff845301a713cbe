/*
 * Request payload describing a backup file to upload: owner, taxpayer, checksum, local and remote
 * names and size, plus two read-only machine fields.
 */
using BriveLin.Universal.Kits.PassKits;

namespace FiscalTax.Application.DTO.Backup.RequestParam
{
    public class BackupInfoUploadContent:DataContent
    {
        public string userid { get; set; }

        public string taxno { get; set; }

        public string cusname { get; set; }

        public string computername
        {
            get { return System.Net.Dns.GetHostName(); }
        }

        public string autobackup { get; set; }

        public string filemd5 { get; set; }

        public string localfilename { get; set; }

        public string remotefilename { get; set; }

        /// <summary>
        /// Read from the registry on every access, so its value depends on the machine running the
        /// code.
        /// </summary>
        public string hid
        {
            get { 
                string regpath = "SOFTWARE\\DEFAULT";
                return Binarymali.RegeditManage.GetRegeditValue(regpath, "152642");//harddisk
            }
        }

        public string filesize { get; set; }

    }
}
