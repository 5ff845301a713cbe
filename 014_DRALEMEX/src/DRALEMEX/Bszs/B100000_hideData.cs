namespace DRALEMEX.Bszs
{
    public class CompanyTaxB100000 //总申报
    {
        /// <summary>
        ///     请求数据
        /// </summary>
        public CompanyTaxPostUrlDataB100000 urlData { get; set; }

        /// <summary>
        ///     发送数据
        /// </summary>
        public CompanyTaxPostDataB100000 postData { get; set; }
    }

    //获取数据 隐藏表单
    public class CompanyTaxGetUrlDataB100000 : BaseModel //获取请求隐藏数据
    {
        /// <summary>
        ///     activity
        /// </summary>
        public string activity { get; set; }

        /// <summary>
        ///     reportname
        /// </summary>
        public string reportname { get; set; }
    }

    //提交数据 提交隐藏表单 
    public class CompanyTaxPostUrlDataB100000 : BaseModel //请求隐藏数据
    {
        /// <summary>
        ///     activity
        /// </summary>
        public string activity { get; set; }

        /// <summary>
        ///     reportname
        /// </summary>
        public string reportname { get; set; }

        public string SummaryMethod { get; set; }

        public string SmallProfitFlag { get; set; }

        public string ForeignInvestmentFlag { get; set; }

        /// <summary>
        ///     减免标志
        /// </summary>
        public string ExemptionFlag { get; set; }

        public string ReliefAmount { get; set; }
    }

    public class CompanyTaxHideDataB100000 : BaseModel //申报单位提交数据
    {
        public string IndustryCode { get; set; }

        /// <summary>
        ///     法定代表人
        /// </summary>
        public string LegalRepresentative { get; set; }

        /// <summary>
        ///     减免税额
        /// </summary>
        public string JMSE { get; set; }

        /// <summary>
        ///     是否修改过
        /// </summary>
        public string ismodify { get; set; }

        /// <summary>
        ///     合计税额
        /// </summary>
        public string HDSE { get; set; }

        /// <summary>
        ///     填表日期
        /// </summary>
        public string FillingDate { get; set; }

        /// <summary>
        ///     代理申报日期
        /// </summary>
        public string AgentFilingDate { get; set; }

        public string PaymentDeadline { get; set; }

        /// <summary>
        ///     纳税人识别号
        /// </summary>
        public string keyNsr { get; set; }

        /// <summary>
        ///     单位负责人
        /// </summary>
        public string ResponsiblePerson { get; set; }

        /// <summary>
        ///     页数
        /// </summary>
        public string count { get; set; }

        public string BankAccountNumber { get; set; }

        public string BankAccountName { get; set; }

        /// <summary>
        ///     税款所属期起
        /// </summary>
        public string TaxStartDate { get; set; }

        /// <summary>
        ///     税款所属期止
        /// </summary>
        public string TaxEndDate { get; set; }
        
        /// <summary>
        ///     申报UUID
        /// </summary>
        public string DeclarationUuidB { get; set; }

        public string SelfDeclarationB { get; set; }

        public string OpeningEmployeeCount { get; set; }

        /// <summary>
        ///     减免从业人数
        /// </summary>
        public string ReliefEmployeeCount { get; set; }

        public string OpeningAssetTotal { get; set; }
        
        /// <summary>
        ///     减免总资产额
        /// </summary>
        public string ReliefAssetTotal { get; set; }

        /// <summary>
        ///     经办人
        /// </summary>
        public string Handler { get; set; }
    
        /// <summary>
        ///     经办人身份证号
        /// </summary>
        public string HandlerIdNumber { get; set; }

        /// <summary>
        ///     代理机构签章
        /// </summary>
        public string AgencySignature { get; set; }

        /// <summary>
        ///     代理机构统一社会信用代码
        /// </summary>
        public string AgencyCreditCode { get; set; }
    }
}
