/*
 * Holds seven string fields on top of BaseModel, each a plain auto-property that stays null until
 * set. No check links DeclarationId, ismodify or the name fields together.
 */
namespace TaxDeclaration
{
    public class AttMateriaThreeHideData
         :BaseModel
    {
        /// <summary>
        /// 是否修改表单
        /// </summary>
        public string ismodify
        {
            get;
            set;
        }

        public string ver_hidd
        {
            get;
            set;
        }

        public string TaxpayerName
        {
            get;
            set;
        }

        public string ResponsiblePerson
        {
            get;
            set;
        }

        /// <summary>
        /// Free text with no length or content limit.
        /// </summary>
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 申报UUID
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
    }
}
