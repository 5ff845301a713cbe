/*
 * Wraps one declaration form so XmlSerializer writes it under an un-namespaced GSFSBB root.
 */
using System.Xml.Serialization;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 附加税(费)
    /// </summary>
    [XmlRootAttribute("GSFSBB", Namespace = "", IsNullable = false)]
    public class DeclarationInfo2
    {
        public DeclarationForm Declaration { get; set; }
    }
}
