
/*
 * Carries three string code properties on top of BaseModel, with no logic of its own.
 */
namespace TaxDeclaration
{
    public class YbnsrZzsGetUrlDeclare : BaseModel
    {
        public string BusinessTypeCode { get; set; }

        public string InterfaceVersion { get; set; }

        public string InterfaceBusinessCode { get; set; }
    }
}
