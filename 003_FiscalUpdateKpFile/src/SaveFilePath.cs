using System;
using System.Collections.Generic;

namespace Fiscal.UpdateKpFile
{
    public class SaveFilePath
    {
            private string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxpaths.txt");
            /// <summary> 记下已更新的纳税人目录名（不重复） </summary>
            public void saveFilePath(String data)
            {
                if (!getPaths().Contains(data))
                    System.IO.File.AppendAllText(path, data + Environment.NewLine);
            }
            public List<string> getPaths()
            {
            return System.IO.File.Exists(path) ? new List<string>(System.IO.File.ReadAllLines(path)) : new List<string>();
            }
    }
}
