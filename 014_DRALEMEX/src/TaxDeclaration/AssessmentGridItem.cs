/*
 * Holds one assessment record as a flat set of string properties, each backed by a private field
 * with a plain getter and setter and no checks, conversion or defaults beyond null. Nothing in the
 * class computes or links values. Callers fill and read the properties in any order, so
 * identifiers, codes, dates, amounts and ratios all arrive and leave as text exactly as set.
 */
using System.Windows.Forms;
//类说明：优惠管理--核定信息
namespace TaxDeclaration
{
    /// <summary>
    /// Has only the implicit public parameterless constructor, so instances start empty and are
    /// filled through setters. Equals is not overridden, so two instances holding the same values
    /// are still unequal.
    /// </summary>
    public class AssessmentGridItem
    {
        #region 属性
        /// <summary>
        /// Identifier fields are held as strings with no format check, so both an empty string and
        /// null are accepted and stay distinct.
        /// </summary>
        private string assessmentAgencyUuid;//核定uuid
        public string AssessmentAgencyUuid
        {
            get { return assessmentAgencyUuid; }
            set { this.assessmentAgencyUuid = value; }
        }
        private string applicationUuid;//申请审批uuid
        public string ApplicationUuid
        {
            get { return applicationUuid; }
            set { this.applicationUuid = value; }
        }
        private string lcslid;//流程实例ID    lcslid       (SwspYwslxx)
        public string Lcslid
        {
            get { return lcslid; }
            set { this.lcslid = value; }
        }
        private string registrationNo;//登记序号                        (征管范围表)
        public string RegistrationNo
        {
            get { return registrationNo; }
            set { this.registrationNo = value; }
        }
        private string taxItemCode;//征收项目代码   zsxmDm         (征管范围表)
        public string TaxItemCode
        {
            get { return taxItemCode; }
            set { this.taxItemCode = value; }
        }
        private string taxSubItemCode;//征收品目代码       zspmDm      （征管范围表）
        public string TaxSubItemCode
        {
            get { return taxSubItemCode; }
            set { this.taxSubItemCode = value; }
        }
        /// <summary>
        /// Start, end and deadline dates are plain strings, so no ordering between them is
        /// enforced. An end before the start is stored as given, and any comparison needs the
        /// caller to parse them first.
        /// </summary>
        private string assessmentStartDate;//核定期限起   hdqxq                (征管范围表)
        public string AssessmentStartDate
        {
            get { return assessmentStartDate; }
            set { this.assessmentStartDate = value; }
        }
        private string assessmentEndDate;//核定期限止   hdqxz                (征管范围表)
        public string AssessmentEndDate
        {
            get { return assessmentEndDate; }
            set { this.assessmentEndDate = value; }
        }
        private string assessmentDeadline;//实际执行期止        sjzxqz       （征管范围表）
        public string AssessmentDeadline
        {
            get { return assessmentDeadline; }
            set { this.assessmentDeadline = value; }
        }
        private string taxDocumentTypeCode;//核定方式Dm       yhszspzlxDm  （征管范围表) 
        public string TaxDocumentTypeCode
        {
            get { return taxDocumentTypeCode; }
            set { this.taxDocumentTypeCode = value; }
        }
        private string assessmentType;//定额所得率    hdlx2                （征管范围表）
        public string AssessmentType
        {
            get { return assessmentType; }
            set { this.assessmentType = value; }
        }
        /// <summary>
        /// Amount and ratio are text rather than decimal, so a value such as "12.50" keeps its
        /// exact characters, but arithmetic or range checks must parse it first. An unparseable
        /// value is not rejected here.
        /// </summary>
        private string assessmentAmount;//核定定额      hdde                 （征管范围表）
        public string AssessmentAmount
        {
            get { return assessmentAmount; }
            set { this.assessmentAmount = value; }
        }
        private string assessmentRatio;//核定比例       hdbl                （征管范围表）
        public string AssessmentRatio
        {
            get { return assessmentRatio; }
            set { this.assessmentRatio = value; }
        }
        private string remark;//备注             bz                  （征管范围表）
        public string Remark
        {
            get { return remark; }
            set { this.remark = value; }
        }

        private string taxBureauCode;//主管税务机关代码  zgswskfjDm   （SwJgzzSwjg）
        public string TaxBureauCode
        {
            get { return taxBureauCode; }
            set { this.taxBureauCode = value; }
        }

        private string businessVoucherUuid;//业务凭证uuid   ywpzuuid            （SwspYwpzxx）（核定）
        public string BusinessVoucherUuid
        {
            get { return businessVoucherUuid; }
            set { this.businessVoucherUuid = value; }
        }
        /// <summary>
        /// Entry and modify audit fields are set by whoever fills the object. Nothing here stamps
        /// them or keeps the modify date later than the entry date.
        /// </summary>
        private string entryDate;//录入日期         lrrq                （征管范围表）
        public string EntryDate
        {
            get { return entryDate; }
            set { this.entryDate = value; }
        }
        private string entryPersonCode;//录入人代码     lrrDm               （征管范围表）
        public string EntryPersonCode
        {
            get { return entryPersonCode; }
            set { this.entryPersonCode = value; }
        }
        private string modifyDate;//修改日期       xgrq                （征管范围表）
        public string ModifyDate
        {
            get { return modifyDate; }
            set { this.modifyDate = value; }
        }
        private string modifierCode;//修改人代码       xgrDm               （征管范围表）
        public string ModifierCode
        {
            get { return modifierCode; }
            set { this.modifierCode = value; }
        }
        #endregion
    }
}
