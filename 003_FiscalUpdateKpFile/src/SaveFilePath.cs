using System;
using System.Collections.Generic;

namespace Fiscal.UpdateKpFile
{
    public class SaveFilePath
    {
            private string path;
            public void saveFilePath(String data)
            {
               
            }
            public List<string> getPaths()
            {
            return null;
            }
    }
}
