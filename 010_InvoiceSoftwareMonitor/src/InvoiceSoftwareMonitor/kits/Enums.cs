/*
 * Declares the enums shared across the kit: two short code sets, the platform kinds, and the forms
 * that posted data, results and returned cookies can take.
 */
using System;

namespace InvoiceSoftwareMonitor.kits {
    public enum DAIZHANG {
        TG = 1,
        ZB = 2
    }
    public enum CutomerType {
        NSR = 1,
        XGM = 2,
        GSH = 3
    }

    /// <summary>
    /// 平台类型
    /// </summary>
    public enum PlatformType {
        KGCS = 1,
        KGDZ = 2,
        /// <summary>
        /// 发票勾选
        /// </summary>
        FPGX = 3,
        /// <summary>
        /// 电子发票
        /// </summary>
        DZFP = 4
    }

    /// <summary>
    /// These three enums take implicit values counting from zero, while the ones above start at
    /// one.
    /// </summary>
    public enum PostDataType {
        String, Byte, FilePath
    }
    public enum ResultType {
        String, Byte
    }
    public enum ResultCookieType {
        String, CookieCollection
    }
}
