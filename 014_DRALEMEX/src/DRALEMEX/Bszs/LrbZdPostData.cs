
/*
 * Holds two parallel groups of string values, Group3 and Group4, each numbered as items 1 to 22.
 * Every item is a read-write property over its own private field, except item 4 in each group.
 * Item 4 has no field and no setter, and it always reads null. Values pass through unchanged, with
 * no validation or conversion, so callers fill in the properties they need and read back exactly
 * what they stored.
 */
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// The class adds only the fields and properties below to whatever BaseModel provides. The
    /// attribute is applied with the literal argument 2.
    /// </summary>
    [DspIndex(2)]
    public class LrbZdPostData
    : BaseModel
    {
        /// <summary>
        /// Backing fields for Group3 run from item 1 to item 22 but skip item 4, giving 21 fields.
        /// Group3Item4 is computed, so it needs no storage.
        /// </summary>
        private string group3Item1;
        private string group3Item2;
        private string group3Item3;
        private string group3Item5;
        private string group3Item6;
        private string group3Item7;
        private string group3Item8;
        private string group3Item9;
        private string group3Item10;
        private string group3Item11;
        private string group3Item12;
        private string group3Item13;
        private string group3Item14;
        private string group3Item15;
        private string group3Item16;
        private string group3Item17;
        private string group3Item18;
        private string group3Item19;
        private string group3Item20;
        private string group3Item21;
        private string group3Item22;
        /// <summary>
        /// These Group4 backing fields mirror the Group3 block one-for-one, including the gap at
        /// item 4, for another 21 fields.
        /// </summary>
        private string group4Item1;
        private string group4Item2;
        private string group4Item3;
        private string group4Item5;
        private string group4Item6;
        private string group4Item7;
        private string group4Item8;
        private string group4Item9;
        private string group4Item10;
        private string group4Item11;
        private string group4Item12;
        private string group4Item13;
        private string group4Item14;
        private string group4Item15;
        private string group4Item16;
        private string group4Item17;
        private string group4Item18;
        private string group4Item19;
        private string group4Item20;
        private string group4Item21;
        private string group4Item22;

        /// <summary>
        /// Each accessor is a plain pass-through. The setter stores the value as given, whether it
        /// is null, empty or untrimmed. The getter returns the last stored value, or null if the
        /// property was never assigned.
        /// </summary>
        public string Group3Item1 { get => group3Item1; set => group3Item1 = value; }
        public string Group3Item2 { get => group3Item2; set => group3Item2 = value; }
        public string Group3Item3 { get => group3Item3; set => group3Item3 = value; }
        /// <summary>
        /// This property always returns null, however the rest of the object is filled. It has no
        /// setter, so code that tries to assign it will not compile.
        /// </summary>
        public string Group3Item4 { get => null; }
        public string Group3Item5 { get => group3Item5; set => group3Item5 = value; }
        public string Group3Item6 { get => group3Item6; set => group3Item6 = value; }
        public string Group3Item7 { get => group3Item7; set => group3Item7 = value; }
        public string Group3Item8 { get => group3Item8; set => group3Item8 = value; }
        public string Group3Item9 { get => group3Item9; set => group3Item9 = value; }
        public string Group3Item10 { get => group3Item10; set => group3Item10 = value; }
        public string Group3Item11 { get => group3Item11; set => group3Item11 = value; }
        public string Group3Item12 { get => group3Item12; set => group3Item12 = value; }
        public string Group3Item13 { get => group3Item13; set => group3Item13 = value; }
        public string Group3Item14 { get => group3Item14; set => group3Item14 = value; }
        public string Group3Item15 { get => group3Item15; set => group3Item15 = value; }
        public string Group3Item16 { get => group3Item16; set => group3Item16 = value; }
        public string Group3Item17 { get => group3Item17; set => group3Item17 = value; }
        public string Group3Item18 { get => group3Item18; set => group3Item18 = value; }
        public string Group3Item19 { get => group3Item19; set => group3Item19 = value; }
        public string Group3Item20 { get => group3Item20; set => group3Item20 = value; }
        public string Group3Item21 { get => group3Item21; set => group3Item21 = value; }
        public string Group3Item22 { get => group3Item22; set => group3Item22 = value; }
        /// <summary>
        /// Group4 repeats the Group3 layout. Copying Group3ItemN to Group4ItemN is a direct string
        /// assignment for each N except 4.
        /// </summary>
        public string Group4Item1 { get => group4Item1; set => group4Item1 = value; }
        public string Group4Item2 { get => group4Item2; set => group4Item2 = value; }
        public string Group4Item3 { get => group4Item3; set => group4Item3 = value; }
        /// <summary>
        /// Like Group3Item4, this property is read-only and always yields null.
        /// </summary>
        public string Group4Item4 { get => null; }
        public string Group4Item5 { get => group4Item5; set => group4Item5 = value; }
        public string Group4Item6 { get => group4Item6; set => group4Item6 = value; }
        public string Group4Item7 { get => group4Item7; set => group4Item7 = value; }
        public string Group4Item8 { get => group4Item8; set => group4Item8 = value; }
        public string Group4Item9 { get => group4Item9; set => group4Item9 = value; }
        public string Group4Item10 { get => group4Item10; set => group4Item10 = value; }
        public string Group4Item11 { get => group4Item11; set => group4Item11 = value; }
        public string Group4Item12 { get => group4Item12; set => group4Item12 = value; }
        public string Group4Item13 { get => group4Item13; set => group4Item13 = value; }
        public string Group4Item14 { get => group4Item14; set => group4Item14 = value; }
        public string Group4Item15 { get => group4Item15; set => group4Item15 = value; }
        public string Group4Item16 { get => group4Item16; set => group4Item16 = value; }
        public string Group4Item17 { get => group4Item17; set => group4Item17 = value; }
        public string Group4Item18 { get => group4Item18; set => group4Item18 = value; }
        public string Group4Item19 { get => group4Item19; set => group4Item19 = value; }
        public string Group4Item20 { get => group4Item20; set => group4Item20 = value; }
        public string Group4Item21 { get => group4Item21; set => group4Item21 = value; }
        public string Group4Item22 { get => group4Item22; set => group4Item22 = value; }

        /// <summary>
        /// The body sets nothing. The BaseModel constructor runs first, and then all 42 fields keep
        /// their default of null. Until assigned, every property therefore reads null, which
        /// matches the permanent value of the two item-4 properties.
        /// </summary>
        public LrbZdPostData()
        {
        }
    }
}
