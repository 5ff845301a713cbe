using System.Collections.Generic;
using Microsoft.Win32;

namespace uninstall
{
    /// <summary> 要删除的注册表项：根键名、子键路径、值名（为空时删除整个子键） </summary>
    public class RegistryKeys
    {
        public RegistryKeys(string root, string path, string valueName)
        {
            Root = root;
            Path = path;
            ValueName = valueName;
        }

        public string Root { get; private set; }
        public string Path { get; private set; }
        public string ValueName { get; private set; }
    }

    public static class RegistryClass
    {
        public const string localMachine = "HKEY_LOCAL_MACHINE";
        public const string currentUser = "HKEY_CURRENT_USER";

        public static void RemoveReg(List<RegistryKeys> keys)
        {
            foreach (RegistryKeys key in keys)
                RemoveReg(key);
        }

        public static void RemoveReg(RegistryKeys key)
        {
            RegistryKey root = key.Root.Trim() == currentUser || key.Root.Trim() == "HKCU" ? Registry.CurrentUser : Registry.LocalMachine;
            string path = key.Path.Trim();
            if (string.IsNullOrWhiteSpace(key.ValueName))
            {
                root.DeleteSubKeyTree(path, false);
                return;
            }
            using (RegistryKey sub = root.OpenSubKey(path, true))
            {
                if (sub != null)
                    sub.DeleteValue(key.ValueName.Trim(), false);
            }
        }
    }
}
