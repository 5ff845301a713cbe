/*
 * Plain holder for four string values, a deduction type and amount and an exemption type and
 * amount, each exposed through a property backed by a private field with no checks or conversion.
 */
namespace DRALEMEX.Bszs
{
    public class DeduceOrFreeTbPostData//该类仅表示上个月或上个季度已抵扣再本月又转入允许抵扣的列，与其他类成员几乎无关联
    {
        string deduceType;//字段sbye1ManageServer.recvField["deduceType"]
        string deduceTaxAmount;
        string freeType;
        string freeAmount;

        public string DeduceType { get => deduceType; set => deduceType = value; }
        public string DeduceTaxAmount { get => deduceTaxAmount; set => deduceTaxAmount = value; }
        public string FreeType { get => freeType; set => freeType = value; }
        public string FreeAmount { get => freeAmount; set => freeAmount = value; }
    }
}
