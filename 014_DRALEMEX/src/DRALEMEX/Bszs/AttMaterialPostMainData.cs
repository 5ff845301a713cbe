
/*
 * Flat message model for a main table, made of sixteen string properties with four items each in
 * groups 6, 10, 7 and 11, declared in that order. The class is tagged with DspIndex(2).
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 主表报文格式
    /// </summary>
    [DspIndex(2)]
    public class AttMaterialPostMainData : BaseModel
    {
        /// <summary>
        /// Every value is a string, so numbers and empty entries are carried as text with no checks
        /// in this class.
        /// </summary>
        public string Group6Item1 { get; set; }
        public string Group6Item2 { get; set; }
        public string Group6Item3 { get; set; }
        public string Group6Item4 { get; set; }
        public string Group10Item1 { get; set; }
        public string Group10Item2 { get; set; }
        public string Group10Item3 { get; set; }
        public string Group10Item4 { get; set; }
        public string Group7Item1 { get; set; }
        public string Group7Item2 { get; set; }
        public string Group7Item3 { get; set; }
        public string Group7Item4 { get; set; }
        public string Group11Item1 { get; set; }
        public string Group11Item2 { get; set; }
        public string Group11Item3 { get; set; }
        public string Group11Item4 { get; set; }
    }
}
