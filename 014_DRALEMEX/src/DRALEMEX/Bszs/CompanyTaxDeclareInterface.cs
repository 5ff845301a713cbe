/*
 * Groups the corporate income tax declaration calls in one class: the A and B declare entry
 * points, plus save, hidden-data and page-info calls for forms A201010, A201020, A201030, A200000
 * and B100000. Every bool method here returns true without reading its arguments, and every method
 * that returns an object returns null. A caller therefore sees success from each save or declare,
 * and must null-check each read before using it.
 */
namespace DRALEMEX.Bszs
{
    public class CompanyTaxDeclareInterface : InterfaceBase
    {
        private readonly CompanyTaxA201010Interface A201010;
        private readonly CompanyTaxA201020Interface A201020;
        private readonly CompanyTaxA201030Interface A201030;
        private readonly CompanyTaxA200000Interface A200000;
        private readonly CompanyTaxB100000Interface B100000;

        #region 企业所得税经营利润申报
        /// <summary>
        /// DeclareType is not inspected; the result is true for any value, including null or an
        /// empty string.
        /// </summary>
        public bool ExecuteDeclare(string DeclareType)
        {
            return true;
        }
        #endregion

        #region 企业所得税请求验证报文及读取税号信息
        #region 企业所得税A类
        /// <summary>
        /// Returns true whatever postData, taxNum or directDeclare hold; directDeclare is false
        /// when the caller omits it.
        /// </summary>
        public bool DeclareQysdsA(QysdsAPostData postData, string taxNum, bool directDeclare = false)
        {
            return true;
        }
        #endregion

        #region 企业所得税B类·100000
        /// <summary>
        /// Takes no tax number, unlike DeclareQysdsA, and likewise returns true for any input.
        /// </summary>
        public bool DeclareQysdsB(QysdsBPostData postData, bool directDeclare = false)
        {
            return true;
        }
        #endregion
        #endregion

        #region 企业所得税正常经营申报表
        public bool SaveCompanyTaxA201010(CompanyTaxA201010 saveData)
        {
            return true;
        }

        #endregion

        #region 企业所得税A类·201020
        /// <summary>
        /// 企业所得税A类·201020
        /// </summary>
        public bool SaveCompanyTaxA201020(CompanyTaxA201020 saveData, string taxNum)
        {
            return true;
        }

        /// <summary>
        /// 获取企业所得税A类·201020本地隐藏项
        /// </summary>
        public CompanyTaxHideA201020 GetCompanyTaxHideA201020()
        {
            return null;
        }
        #endregion

        #region 企业所得税A类·201030
        public bool SaveCompanyTaxA201030(CompanyTaxA201030 saveData)
        {
            return true;
        }
        #endregion

        #region 企业所得税A类·200000
        /// <summary>
        /// 企业所得税A类·保存200000数据
        /// </summary>
        public bool SaveCompanyTaxA200000(CompanyTaxDataA200000 saveData, bool saveP12 = true)
        {
            return true;
        }

        /// <summary>
        /// 获取企业所得税A类·申报页面隐藏属性值200000
        /// </summary>
        public CompanyTaxPostHideDataA200000 GetHideDataA200000()
        {
            return null;
        }

        /// <summary>
        /// 保存企业所得税A类·申报页面信息200000
        /// </summary>
        public CompanyTaxPostDataA200000 GetCompanyTaxPageInfoA200000()
        {
            return null;
        }
        #endregion

        #region 企业所得税B类·100000
        public bool SaveCompanyTaxB100000(CompanyTaxDataB100000 saveData)
        {
            return true;
        }

        /// <summary>
        /// Returns null; any caller dereferencing the result needs a null check first.
        /// </summary>
        public CompanyTaxHideDataB100000 GetCompanyTaxHideDataB100000()
        {
            return null;
        }
        #endregion
    }
}
