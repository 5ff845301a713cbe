using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{   
    public class FjsQcBack
    {
        /// <summary>
        /// 申报信息
        /// </summary>
        public DeclarationGrid3 DeclarationGrid { get; set; }

        public CollectionItemGrid CollectionGrid { get; set; }

        public TaxPaymentGrid PaymentGrid { get; set; }

    }
    public class DeclarationGrid3 {
        /// <summary>
        /// 申报信息列表
        /// </summary>
        public List<DeclarationGridRow2> DeclarationItems { get;set;}        
    }
    public class CollectionItemGrid {
        /// <summary>
        /// 征收品目对照列表
        /// </summary>
        public List<CollectionItem> CollectionItems { get; set; }
    }
    //征收品目对照表
    public class CollectionItem
    {
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string LevyItemCode { get; set; }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string LevyCategoryCode { get; set; }
        /// <summary>
        /// 行业代码HY
        /// </summary>
        public string IndustryCode { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate { get; set; }
        /// <summary>
        /// 征收代理方式代码ZSDLFS
        /// </summary>
        public string CollectionMethodCode { get; set; }
        /// <summary>
        /// 主附税标志
        /// </summary>
        public string CollectionFlag { get; set; }
        /// <summary>
        /// 认定征收信息uuid
        /// </summary>
        public string LevyCertificationUuid { get; set; }
        /// <summary>
        /// 申报期限代码
        /// </summary>
        public string DeclarationPeriodCode { get; set; }
        /// <summary>
        /// 认定凭证uuid
        /// </summary>
        public string CertificationUuid { get; set; }
        /// <summary>
        /// 纳税期限代码
        /// </summary>
        public string TaxpayerPeriodCode { get; set; }
        /// <summary>
        /// 预算分配比例代码
        /// </summary>
        public string InvoiceRatioCode { get; set; }
        /// <summary>
        /// 预算科目代码
        /// </summary>
        public string AccountCode { get; set; }
        /// <summary>
        /// 收款国库代码
        /// </summary>
        public string TaxCollectionCode { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }
    }
}
