
/*
 * Carries two string balance values on top of BaseModel, with no logic of its own.
 */
namespace TaxDeclaration
{
    public class AttMaterialQcData : BaseModel
    {
        public string BalanceInit3 { get; set; }

        public string BalanceInit5 { get; set; }
    }
}
