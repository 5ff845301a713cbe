/*
 * Stores text values for a set of input fields, with one string property for each field. Each of
 * those properties carries HtmlTagName(ElementTypeEnum.input), so any code that reads that
 * attribute can treat the property as an input element. The row and column of a field are held
 * only in the property name. Name and Value are plain properties with no attribute. The class
 * itself has no logic: it does no checking, conversion or ordering of values.
 */
using System.Runtime.CompilerServices;

namespace TaxDeclaration
{
    /// <summary>
    /// Every member is an auto-property with a public getter and setter. Values stay as strings, so
    /// a number keeps exactly the text it was set with and nothing here parses or formats it.
    /// </summary>
    public class YbnsrMainTbParamAreaData : BaseModel
    {
        /// <summary>
        /// The attribute carries only the element type. Row and column exist only in the name:
        /// InputRow1Col2 is row 1, column 2. Renaming a property therefore changes the row or
        /// column it names.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow1Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow1Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow2Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow2Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow3Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow3Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow4Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow4Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow5Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow5Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow6Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow6Col4 { get; set; }

        /// <summary>
        /// Rows 7 to 10 each have only a Col2 property, while rows 1 to 6 have both Col2 and Col4.
        /// Don't assume that every row has the same columns.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow7Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow8Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow9Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow10Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow11Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow11Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow12Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow12Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow13Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow13Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow14Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow14Col4 { get; set; }

        /// <summary>
        /// Rows 15 and 16 also have only Col2. The numbering then skips to row 18, so a loop over
        /// row numbers must allow for rows with no property.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow15Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow16Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow18Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow18Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow19Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow19Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow21Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow21Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow22Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow22Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow23Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow23Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow24Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow24Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow25Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow25Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow26Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow26Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow27Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow27Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow30Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow30Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow31Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow31Col4 { get; set; }

        /// <summary>
        /// Row 35 is declared here with Col4 only. Its Col3 appears further down, along with Col3
        /// for rows 36 to 38, so one row's fields can be split across the class.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow35Col4 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow36Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow37Col2 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow38Col2 { get; set; }

        /// <summary>
        /// Name and Value have no HtmlTagName attribute. Anything that selects properties by that
        /// attribute does not see them.
        /// </summary>
        public string Name { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// The constructor is empty, so every property starts as null rather than an empty string.
        /// Readers must handle null for any field that was never set.
        /// </summary>
        public YbnsrMainTbParamAreaData()
        {
        }

        /// <summary>
        /// Declaration order here doesn't follow row order. Column 3 of row 23 comes before column
        /// 3 of row 22, and both come after the constructor.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow23Col3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow22Col3 { get; set; }

        /// <summary>
        /// These two properties add an Fb4 segment before the row and column, unlike the plain
        /// InputRowNColM names. Use them exactly as named.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputFb4Row6Col5 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputFb4Row7Col5 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow35Col3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow36Col3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow37Col3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow38Col3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow43Col3 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow44Col3 { get; set; }

        /// <summary>
        /// Row 55 has columns 5 and 7 only, not the Col2 and Col4 pair used by most earlier rows.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow55Col5 { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string InputRow55Col7 { get; set; }
    }
}
