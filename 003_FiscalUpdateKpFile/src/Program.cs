using FiscalTax.Application;
using System;
using System.Collections.Generic;
using System.IO;

namespace Fiscal.UpdateKpFile
{
    class Program
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            if (args.Length != 1 || args[0] != "/flushout")
            {
                Console.WriteLine("需要管理员权限！");
                return;
            }

            IsUseFunc isUseFunc = new IsUseFunc();
            if (!isUseFunc.IsUse())
            {
                
                if (isUseFunc.IsUpdateRight())
                {
                    PathHelper ph = new PathHelper();
                    string kppath = ph.GetKpPath();
                    if (String.IsNullOrEmpty(kppath))
                    {
                        return;
                    }
                    var sfp = new SaveFilePath();
                    foreach (String filePath in sfp.getPaths())
                    {
                        if (!String.IsNullOrEmpty(filePath.Trim()))
                        {
                            String filepath = kppath + @"\" + filePath.Trim() + @"\tax.dll";
                            if (File.Exists(filepath))
                            {
                                byte[] bytes = System.IO.File.ReadAllBytes(filepath);
                                List<byte> listbyte = new List<byte>();
                                for (int i = 0; i < bytes.Length; i++)
                                {
                                    byte bt = bytes[i];
                                    if(bt == 0xa3)
                                    {
                                        continue;
                                    }

                                    if(bt == 0xba)
                                    {
                                        listbyte.Add(0x3a);
                                    }
                                    else
                                    {
                                        listbyte.Add(bt);
                                    }
                                    

                                }
                                System.IO.File.WriteAllBytes(filepath, listbyte.ToArray());
                            }
                        }
                    }
                }
                return;
            }

            PathHelper ph1 = new PathHelper();
            List<DirectoryInfo> di = ph1.GetKpDirs();

            var sfp1 = new SaveFilePath();
            foreach (DirectoryInfo info in di)
            {
                if (CheckTaxno.checkTaxno(info.Name))
                {
                    sfp1.saveFilePath(info.Name);
                    UpdateFile.updateFile(System.IO.Path.Combine(info.FullName,"tax.dll"));
                }
            }
        }

        
    }
}
