/*
 * Groups sixty-six string values in a flat BaseModel subclass: Items One to Fourteen in each of
 * four sections, six extra items, and four operator and agency values. The parameterless
 * constructor assigns nothing, so callers supply values through the public setters after
 * construction. Twenty-one properties have only a getter, so no caller can assign them through the
 * property. Six item properties carry HtmlTagName with ElementTypeEnum.option, and the class
 * itself carries DspIndex(1).
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// Marks the whole class with DspIndex 1; no property in the class carries its own DspIndex.
    /// </summary>
    [DspIndex(1)]
    public class CjsShowData : BaseModel
    {
        /// <summary>
        /// Empty body. A getter-only auto-property can be given a value only in a constructor or an
        /// initializer, so giving any of the twenty-one read-only properties a value means
        /// assigning it here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CjsShowData()
        {
        }

        /// <summary>
        /// Section one runs from Item One to Item Fourteen. Every item is settable except Five,
        /// Seven and Fourteen, which makes three read-only items here against four in each later
        /// section.
        /// </summary>
        public string SectionOneItemOne
        {
            // NoInlining makes the JIT compile each accessor as its own method instead of copying
            // its body into callers; every accessor in this class, and the constructor, carries
            // the same flag.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemTwo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemThree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemFour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only: with no setter, an object initializer or an assignment such as
        /// data.SectionOneItemFive = x will not compile.
        /// </summary>
        public string SectionOneItemFive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionOneItemSix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only, like Item Five; Item Six between them stays settable.
        /// </summary>
        public string SectionOneItemSeven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// HtmlTagName with ElementTypeEnum.option sits on Item Eight in every section, making four
        /// of the six tagged properties; the untagged properties carry no element type of their
        /// own.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionOneItemEight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemNine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemTen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Item Eleven is untagged in sections one and four but tagged as option in sections two
        /// and three, so the sections do not share one layout.
        /// </summary>
        public string SectionOneItemEleven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemTwelve
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionOneItemThirteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only and last in section one; in all four sections Item Fourteen has no setter.
        /// </summary>
        public string SectionOneItemFourteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Section two opens with a read-only item. Item One has a setter only in section one;
        /// sections two to four each start with a getter-only Item One.
        /// </summary>
        public string SectionTwoItemOne
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionTwoItemTwo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionTwoItemThree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionTwoItemFour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only, as Item Five is in every section.
        /// </summary>
        public string SectionTwoItemFive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionTwoItemSix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only, as Item Seven is in every section.
        /// </summary>
        public string SectionTwoItemSeven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Tagged as option, as Item Eight is in each section.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionTwoItemEight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionTwoItemNine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionTwoItemTen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Tagged as option here, while section one's Item Eleven is not.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionTwoItemEleven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionTwoItemTwelve
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionTwoItemThirteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Section two's fourth read-only item, after One, Five and Seven.
        /// </summary>
        public string SectionTwoItemFourteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Section three repeats section two's pattern: One, Five, Seven and Fourteen are
        /// read-only, and Eight and Eleven carry the option tag.
        /// </summary>
        public string SectionThreeItemOne
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionThreeItemTwo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemThree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemFour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemFive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionThreeItemSix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemSeven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The option tag on Eight, as in every other section.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionThreeItemEight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemNine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemTen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Tagged as option, matching Item Eleven in section two.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionThreeItemEleven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemTwelve
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionThreeItemThirteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only close of section three, its fourth getter-only item.
        /// </summary>
        public string SectionThreeItemFourteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Section four keeps the read-only positions of sections two and three, but here only Item
        /// Eight carries the option tag.
        /// </summary>
        public string SectionFourItemOne
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionFourItemTwo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemThree
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemFour
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only Item Five of section four.
        /// </summary>
        public string SectionFourItemFive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string SectionFourItemSix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemSeven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Tagged as option; this is the sixth and last tagged property in the class.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionFourItemEight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemNine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemTen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Untagged, unlike Item Eleven in sections two and three.
        /// </summary>
        public string SectionFourItemEleven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemTwelve
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string SectionFourItemThirteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Read-only. Items One, Five, Seven and Fourteen give section four four getter-only
        /// properties; with section one's three and four each in sections two and three, that makes
        /// fifteen across the sections.
        /// </summary>
        public string SectionFourItemFourteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The extra items use only the numbers Seven, Nine, Ten, Twelve, Thirteen and Fourteen,
        /// and all six are read-only, so no caller can set any of them.
        /// </summary>
        public string ExtraItemSeven
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string ExtraItemNine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Read-only, like every extra item.
        /// </summary>
        public string ExtraItemTen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string ExtraItemTwelve
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public string ExtraItemThirteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Last read-only extra. With the fifteen read-only section items, this makes twenty-one
        /// getter-only properties in the class.
        /// </summary>
        public string ExtraItemFourteen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// The four operator and agency values that follow are settable, untagged strings, and they
        /// are the only properties outside the sections that have setters.
        /// </summary>
        public string OperatorName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Holds an identity number as a plain string; the auto-property checks no format or length
        /// on assignment.
        /// </summary>
        public string OperatorIdNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Stored exactly as assigned; null and empty strings are accepted like any other value.
        /// </summary>
        public string AgencyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Also a plain string. Any value, including null or empty, is kept as given, and the
        /// getter returns it unchanged.
        /// </summary>
        public string AgencyCreditCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
