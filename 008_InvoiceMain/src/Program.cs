using System;
using System.Windows.Forms;

namespace Invoice.Main
{
    static class Program
    {
        /// <summary>
        /// InvoiceMain.exe SourcePara StartPara: SourcePara is AisinoInvoice, StartPara TemplateDownload or TemplateImport.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new InvoiceForm(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : ""));
        }
    }
}
