using System.Diagnostics;

namespace Fiscal.Repair.RepairKits
{
    public class ClearKprjProcessHleper
    {
        public static void ClearKprjProcess()
        {
            foreach(Process p in Process.GetProcesses())
            {
                if(p.ProcessName.Equals("Aisino.Framework.Startup"))
                {
                    p.Kill();
                    return;
                }
            }
        }
    }
}
