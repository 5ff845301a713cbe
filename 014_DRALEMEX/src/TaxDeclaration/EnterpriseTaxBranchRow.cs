namespace TaxDeclaration
{
    /**
        数据表
        业务说明： 对应2014年A表中的软件界面“九、附属机构（场所）情况”-DataGrid
        		用于记载主体企业核定附属机构（场所）情况
   */    

    public class EnterpriseTaxBranchRow
    {
        #region 属性
        
		/// <summary>
		/// 分支机构分配表UUID
		/// </summary>
		public string BranchAllocationUuid { get; set; }
				
		 
		/// <summary>
		/// 凭证序号
		/// </summary>
		public string VoucherSequenceNo { get; set; }
				
		 
		/// <summary>
		/// 总机构纳税人识别号
		/// </summary>
		public string ParentTaxpayerId { get; set; }
				
		 
		/// <summary>
		/// 总机构登记序号
		/// </summary>
		public string ParentRegistrationNo { get; set; }
				
		 
		/// <summary>
		/// 分支机构纳税人识别号
		/// </summary>
		public string BranchTaxpayerId { get; set; }
				
		 
		/// <summary>
		/// 分支机构登记序号
		/// </summary>
		public string BranchRegistrationNo { get; set; }
				
		 
		/// <summary>
		/// 纳税人识别号
		/// </summary>
		public string TaxpayerId { get; set; }
				
		 
		/// <summary>
		/// 登记序号
		/// </summary>
		public string RegistrationNo { get; set; }
				
		 
		/// <summary>
		/// 分支机构名称
		/// </summary>
		public string BranchName { get; set; }
				
		 
		/// <summary>
		/// 企业所得税分支机构类型
		/// </summary>
		public string BranchTypeCode { get; set; }
				
		 
		/// <summary>
		/// 分支机构收入总额（万元）
		/// </summary>
		public string BranchRevenueTotal { get; set; }
				
		 
		/// <summary>
		/// 分支机构工资总额（万元）
		/// </summary>
		public string BranchPayrollTotal { get; set; }
				
		 
		/// <summary>
		/// 分支机构资产总额（万元）
		/// </summary>
		public string BranchAssetTotal { get; set; }
				
		 
		/// <summary>
		/// 分支机构分摊比例（%）
		/// </summary>
		public string AllocationRatio { get; set; }
				
		 
		/// <summary>
		/// 分摊税额（万元）
		/// </summary>
		public string AllocatedTax { get; set; }
				
		 
		/// <summary>
		/// 分支机构是否享受地方减免
		/// </summary>
		public string IsReliefApplied { get; set; }
				
		 
		/// <summary>
		/// 分支机构享受地方减免金额
		/// </summary>
		public string ReliefAmount { get; set; }
				
		 
		/// <summary>
		/// 分支机构减免幅度（%）
		/// </summary>
		public string ReliefRatio { get; set; }
				
		#endregion
    }
}
