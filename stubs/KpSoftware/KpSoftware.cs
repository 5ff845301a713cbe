/*
 * Plain stand-in for outside code that can't be had here: the invoicing software's Tax (its
 * tax.dll settings) and BusinessVersion classes, and the CLSCA certificate device (an ActiveX
 * control over a USB key). It holds only the members the project calls. No device is present:
 * SecurityAuthDev.Init finds no certificate.
 */
using System;
using System.Collections.Generic;

namespace Fiscal.UpdateKpFile
{
    /// <summary> Settings of a tax.dll, read as key=value lines. </summary>
    public class Tax
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public void InitTaxIniFile(string buffer)
        {
            _values.Clear();
            foreach (string line in (buffer ?? "").Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    _values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public string InitSqkInfo(string key)
        {
            string value;
            return _values.TryGetValue(key, out value) ? value : "";
        }
    }

    /// <summary> Edition of the installed invoicing software: the plain edition here. </summary>
    public static class BusinessVersion
    {
        public enum BusinessVer
        {
            BusiVer_Standard,
            BusiVer_Standard9
        }

        public static BusinessVer GetBusVersion()
        {
            return BusinessVer.BusiVer_Standard;
        }
    }
}

namespace CLSCA
{
    /// <summary> Certificate device: none is plugged in, so Init returns no certificate. </summary>
    public class SecurityAuthDev
    {
        public object Init(int deviceType, string certSerial, string pin, string reserved)
        {
            return null;
        }
    }
}

namespace CLSCA.MWCERTLIB
{
    public interface ISMWCert
    {
        object SignerName { get; }
        object OrganizationCode { get; }
    }
}
