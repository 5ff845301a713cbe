/*
 * Holds the fields of one declaration form as plain string auto-properties on top of BaseModel.
 * None of them has validation, a default or any logic, so each stays null until a caller assigns
 * it. Whoever reads the values must parse them and check that they agree with each other.
 */
namespace TaxDeclaration
{
    public class AttMateriaOneHideData
        : BaseModel
    {
        /// <summary>
        /// 所属时期
        /// </summary>
        public string TaxPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName
        {
            get;
            set;
        }
        /// <summary>
        /// 是否修改表单
        /// </summary>
        public string ismodify
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
        public string ver_hidd
        {
            get;
            set;
        }
        public string ResponsiblePerson
        {
            get;
            set;
        }
        public string OperatingItem
        {
            get;
            set;
        }
        public string ReducedTaxpayerItem
        {
            get;
            set;
        }
        /// <summary>
        /// SectionOneItem1 through SectionOneItem12 are twelve separate slots with nothing linking
        /// them. Numbers stored here are not parsed or range-checked, so totals or sign rules must
        /// be handled by the code that reads them.
        /// </summary>
        public string SectionOneItem1
        {
            get;
            set;
        }
        public string SectionOneItem2
        {
            get;
            set;
        }
        public string SectionOneItem3
        {
            get;
            set;
        }
        public string SectionOneItem4
        {
            get;
            set;
        }
        public string SectionOneItem5
        {
            get;
            set;
        }
        public string SectionOneItem6
        {
            get;
            set;
        }
        public string SectionOneItem7
        {
            get;
            set;
        }

        public string SectionOneItem8
        {
            get;
            set;
        }

        public string SectionOneItem9
        {
            get;
            set;
        }
        public string SectionOneItem10
        {
            get;
            set;
        }
        public string SectionOneItem11
        {
            get;
            set;
        }
        public string SectionOneItem12
        {
            get;
            set;
        }

        /// <summary>
        /// 特殊纳税人标志
        /// </summary>
        public string TaxpayerFlag
        {
            get;
            set;
        }
        /// <summary>
        /// 申报uuid
        /// </summary>
        public string DeclarationId
        {
            get;
            set;
        }
        public string OnlineDeclaration
        {
            get;
            set;
        }
        /// <summary>
        /// 隐藏域参数
        /// </summary>
        public string SectionTwoItem6
        {
            get;
            set;
        }
    }
}
