/*
 * Carries the param part of the declaration post: target activity, report name, request type and
 * the usrxml form data. The constructor fills UserXml with the XML of a DeduceOrFreeTbPostMainData
 * whose lists are empty, so only placeholder rows appear.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 免抵退税额抵减额申报界面，post数据的param参数模型
    /// </summary>
    class DeduceOrFreeTbPostUrlParamData : BaseModel
    {
        public string activity { get; set; }//目标操作 从“免抵退税额抵减额申报界面”提交文件时，将这里的值赋为save
        public string reportname { get; set; }//自动填值。使用declareSet中的值
        public string UserXml { get; set; }//表单相应数据的xml格式，其中不存在hd和bd元素，但htmlreport/mbbb/mbbbk/mbbb是必须的
        public string RequestType { get; set; }//tybb:（tybb为空时，exSavedk=1；有时，用的其它的，不过几乎很少，实际时，也使用相应属性值）

        public DeduceOrFreeTbPostUrlParamData(DeclareNature declareNature)
        {
            UserXml = GetXmlUsrData(declareNature);
        }

        /// <summary> 未填写时的表单：只有 htmlreport/mbbb 的骨架与空行 </summary>
        private static string GetXmlUsrData(DeclareNature declareNature)
        {
            // A fresh model has null lists, so its ToString supplies the placeholder reduction row
            // and the five exemption rows.
            return new DeduceOrFreeTbPostMainData().ToString();
        }

    }
}
