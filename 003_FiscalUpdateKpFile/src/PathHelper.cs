using System.Collections.Generic;
using System.IO;

namespace Fiscal.UpdateKpFile
{
    public class PathHelper
    {
        public List<DirectoryInfo> GetKpDirs()
        {
          return null;
        }

        public string GetKpPath()
        {
            return null;
        }
    }
}
