/*
 * Holds a fourteen-section declaration form in which each section has a heading, a caption, seven
 * entered amounts, two computed subtotals and one option string, plus five column totals across
 * all sections. Amounts arrive as strings through setters that parse them into private decimal
 * fields, and they leave through getters that format those fields with To2String and the "0.00"
 * pattern. Subtotals and totals are read-only and are recomputed from the fields on every read, so
 * setters can run in any order and no call has to come first. Summary5 and Summary10 build on the
 * per-section subtotals, while Summary6, Summary8 and Summary9 read the raw entry fields directly.
 */
using System;

namespace TaxDeclaration
{
    /// <summary>
    /// Every section block below has the same layout for N from 1 to 14. Value1 to Value4 are
    /// entered and Value5 is their clamped sum. Value6, Value8 and Value9 are entered and Value10
    /// is their clamped sum. Value7 is a free string that no calculation reads.
    /// </summary>
    [DspIndex(1)]
    public class YhsPostData : BaseModel
    {
        /// <summary>
        /// 不含税收入额
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Heading and caption strings are stored as given and never enter a sum, and the same
        /// holds for every SectionNHeading and SectionNCaption.
        /// </summary>
        public string Section1Heading { get; set; }
        public string Section1Caption { get; set; }

        /// <summary>
        /// The backing decimal starts at 0, so an entry that was never set adds nothing to its
        /// section subtotal or to the column total.
        /// </summary>
        decimal _C1_1;
        /// <summary>
        /// The setter ignores the bool returned by decimal.TryParse. On a null, empty or unparsable
        /// string, TryParse writes 0 into the field, so a bad entry wipes the earlier amount
        /// instead of keeping it. Parsing uses the current culture with NumberStyles.Number, so "
        /// 1,250.75 " becomes 1250.75 where the comma is the group separator.
        /// </summary>
        public string Section1Value1 { get { return _C1_1.To2String("0.00"); } set { decimal.TryParse(value, out _C1_1); } }
        decimal _C1_2;
        /// <summary>
        /// Same parse-on-set and format-on-get pair as Value1. Every settable amount in this class
        /// follows this pattern, so the parsing rules above apply to all of them.
        /// </summary>
        public string Section1Value2 { get { return _C1_2.To2String("0.00"); } set { decimal.TryParse(value, out _C1_2); } }
        decimal _C1_3;
        public string Section1Value3 { get { return _C1_3.To2String("0.00"); } set { decimal.TryParse(value, out _C1_3); } }
        decimal _C1_4;
        public string Section1Value4 { get { return _C1_4.To2String("0.00"); } set { decimal.TryParse(value, out _C1_4); } }

        /// <summary>
        /// Subtotal of the first four entries. It is a private computed property, not a stored
        /// field, so it always reflects the current values of _C1_1 to _C1_4.
        /// </summary>
        decimal _C1_5//合计：Section1Value1+...+Section1Value4
        {
            get
            {
                // Plain decimal addition keeps every digit the caller entered, for example 1.004 +
                // 2.003 + 0 + 0 gives 3.007.
                decimal C1_5 =
                   _C1_1
                 + _C1_2
                 + _C1_3
                 + _C1_4;

                // The rounding is used only for this test. A sum that rounds to 0.00 or below is
                // reported as 0. Math.Round defaults to banker's rounding, so a sum of 0.005
                // rounds to 0.00 and yields 0, while 0.015 rounds to 0.02 and passes.
                if (Math.Round(C1_5, 2) <= 0)
                {
                    return 0;
                }

                // The unrounded sum is returned, so 3.007 reaches To2String as 3.007. Negative
                // entries can still lower a positive sum, for example 100 + (-30) + 0 + 0 gives
                // 70.
                return C1_5;
            }
        }
        /// <summary>
        /// Has a getter only, so a posted Section1Value5 cannot overwrite the subtotal. Its text is
        /// derived from Value1 to Value4 alone.
        /// </summary>
        public string Section1Value5 { get { return _C1_5.To2String("0.00"); } }

        decimal _C1_6;
        /// <summary>
        /// First entry of the second group in section 1, and it feeds both _C1_10 and Summary6.
        /// </summary>
        public string Section1Value6 { get { return _C1_6.To2String("0.00"); } set { decimal.TryParse(value, out _C1_6); } }
        /// <summary>
        /// Value7 sits between Value6 and Value8 but has no decimal backing field and is never
        /// parsed. It is kept exactly as posted, null included, and is skipped by _C1_10 and by
        /// every summary.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section1Value7 { get; set; }
        decimal _C1_8;
        public string Section1Value8 { get { return _C1_8.To2String("0.00"); } set { decimal.TryParse(value, out _C1_8); } }
        decimal _C1_9;
        public string Section1Value9 { get { return _C1_9.To2String("0.00"); } set { decimal.TryParse(value, out _C1_9); } }

        /// <summary>
        /// The second subtotal adds entries 6, 8 and 9. The numbering skips 7 because that slot
        /// holds the option string.
        /// </summary>
        decimal _C1_10//合计：Section1Value6+Section1Value8+Section1Value9
        {
            get
            {
                decimal C1_10 =
                        _C1_6
                 + _C1_8
                 + _C1_9;

                // Same clamp as the first subtotal: 10 + (-12) + 0 gives -2, which rounds to -2.00
                // and is reported as 0.
                if (Math.Round(C1_10, 2) <= 0)
                {
                    return 0;
                }

                // A positive result is returned without rounding, for example 0.333 + 0.333 +
                // 0.334 gives 1.000.
                return C1_10;
            }
        }
        /// <summary>
        /// Read-only text of the second subtotal, and it has its own clamp independent of Value5.
        /// </summary>
        public string Section1Value10 { get { return _C1_10.To2String("0.00"); } }


        /// <summary>
        /// Section 2 repeats section 1's layout over its own _C2_ fields. No value crosses between
        /// sections except through the Summary totals at the end.
        /// </summary>
        public string Section2Heading { get; set; }

        public string Section2Caption { get; set; }

        /// <summary>
        /// Parses into _C2_1. As with every setter here, an unparsable string leaves 0, not the
        /// earlier value.
        /// </summary>
        decimal _C2_1;
        public string Section2Value1 { get { return _C2_1.To2String("0.00"); } set { decimal.TryParse(value, out _C2_1); } }
        decimal _C2_2;
        public string Section2Value2 { get { return _C2_2.To2String("0.00"); } set { decimal.TryParse(value, out _C2_2); } }
        decimal _C2_3;
        public string Section2Value3 { get { return _C2_3.To2String("0.00"); } set { decimal.TryParse(value, out _C2_3); } }
        decimal _C2_4;
        public string Section2Value4 { get { return _C2_4.To2String("0.00"); } set { decimal.TryParse(value, out _C2_4); } }

        /// <summary>
        /// Sum of section 2's first four entries, clamped to 0 when it rounds to 0.00 or below.
        /// </summary>
        decimal _C2_5//合计：Section2Value1+...+Section2Value4
        {
            get
            {
                decimal C2_5 =
                        _C2_1
                 + _C2_2
                 + _C2_3
                 + _C2_4;

                // For entries of 0.002 each, the sum 0.008 rounds to 0.01 and passes, so 0.008 is
                // returned unrounded.
                if (Math.Round(C2_5, 2) <= 0)
                {
                    return 0;
                }

                return C2_5;
            }
        }
        public string Section2Value5 { get { return _C2_5.To2String("0.00"); } }

        decimal _C2_6;
        public string Section2Value6 { get { return _C2_6.To2String("0.00"); } set { decimal.TryParse(value, out _C2_6); } }
        /// <summary>
        /// Section 2's option string, stored verbatim and excluded from _C2_10.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section2Value7 { get; set; }
        decimal _C2_8;
        public string Section2Value8 { get { return _C2_8.To2String("0.00"); } set { decimal.TryParse(value, out _C2_8); } }
        decimal _C2_9;
        public string Section2Value9 { get { return _C2_9.To2String("0.00"); } set { decimal.TryParse(value, out _C2_9); } }
        /// <summary>
        /// Clamped sum of section 2's entries 6, 8 and 9. It feeds Summary10, not Summary6.
        /// </summary>
        decimal _C2_10//合计：Section2Value6+Section2Value8+Section2Value9
        {
            get
            {
                decimal C2_10 =
                        _C2_6
                 + _C2_8
                 + _C2_9;

                if (Math.Round(C2_10, 2) <= 0)
                {
                    return 0;
                }

                return C2_10;
            }
        }
        public string Section2Value10 { get { return _C2_10.To2String("0.00"); } }


        /// <summary>
        /// Section 3 uses the same layout and rules as the sections before it, over _C3_ fields.
        /// </summary>
        public string Section3Heading { get; set; }
        public string Section3Caption { get; set; }
        decimal _C3_1;
        public string Section3Value1 { get { return _C3_1.To2String("0.00"); } set { decimal.TryParse(value, out _C3_1); } }
        decimal _C3_2;
        public string Section3Value2 { get { return _C3_2.To2String("0.00"); } set { decimal.TryParse(value, out _C3_2); } }
        decimal _C3_3;
        public string Section3Value3 { get { return _C3_3.To2String("0.00"); } set { decimal.TryParse(value, out _C3_3); } }
        decimal _C3_4;
        public string Section3Value4 { get { return _C3_4.To2String("0.00"); } set { decimal.TryParse(value, out _C3_4); } }
        /// <summary>
        /// Adds _C3_1 to _C3_4 on every read, so setting Section3Value2 after reading
        /// Section3Value5 changes the next read.
        /// </summary>
        decimal _C3_5//合计：Section3Value1+...+Section3Value4
        {
            get
            {
                decimal C3_5 =
                    _C3_1
                 + _C3_2
                 + _C3_3
                 + _C3_4;

                // A net-negative section, such as 20 + (-25) + 0 + 0, reports 0 here, and Summary5
                // then adds that 0 instead of -5.
                if (Math.Round(C3_5, 2) <= 0)
                {
                    return 0;
                }

                return C3_5;
            }
        }
        public string Section3Value5 { get { return _C3_5.To2String("0.00"); } }

        decimal _C3_6;
        public string Section3Value6 { get { return _C3_6.To2String("0.00"); } set { decimal.TryParse(value, out _C3_6); } }
        /// <summary>
        /// Section 3's option string, with no parsing and no part in any sum.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section3Value7 { get; set; }
        decimal _C3_8;
        public string Section3Value8 { get { return _C3_8.To2String("0.00"); } set { decimal.TryParse(value, out _C3_8); } }
        decimal _C3_9;
        public string Section3Value9 { get { return _C3_9.To2String("0.00"); } set { decimal.TryParse(value, out _C3_9); } }
        /// <summary>
        /// Adds entries 6, 8 and 9 of section 3, with the usual clamp when the sum rounds to 0.00
        /// or below.
        /// </summary>
        decimal _C3_10//合计：Section3Value6+Section3Value8+Section3Value9
        {
            get
            {
                decimal C3_10 =
                        _C3_6
                 + _C3_8
                 + _C3_9;

                if (Math.Round(C3_10, 2) <= 0)
                {
                    return 0;
                }

                return C3_10;
            }
        }
        public string Section3Value10 { get { return _C3_10.To2String("0.00"); } }


        /// <summary>
        /// Section 4 repeats the same pattern over _C4_ fields.
        /// </summary>
        public string Section4Heading { get; set; }
        public string Section4Caption { get; set; }
        decimal _C4_1;
        public string Section4Value1 { get { return _C4_1.To2String("0.00"); } set { decimal.TryParse(value, out _C4_1); } }
        decimal _C4_2;
        public string Section4Value2 { get { return _C4_2.To2String("0.00"); } set { decimal.TryParse(value, out _C4_2); } }
        decimal _C4_3;
        public string Section4Value3 { get { return _C4_3.To2String("0.00"); } set { decimal.TryParse(value, out _C4_3); } }
        decimal _C4_4;
        public string Section4Value4 { get { return _C4_4.To2String("0.00"); } set { decimal.TryParse(value, out _C4_4); } }
        /// <summary>
        /// First clamped subtotal of section 4, over Value1 to Value4.
        /// </summary>
        decimal _C4_5//合计：Section4Value1+...+Section4Value4
        {
            get
            {
                decimal C4_5 =
                    _C4_1
                 + _C4_2
                 + _C4_3
                 + _C4_4;

                if (Math.Round(C4_5, 2) <= 0)
                {
                    return 0;
                }

                return C4_5;
            }
        }
        public string Section4Value5 { get { return _C4_5.To2String("0.00"); } }

        decimal _C4_6;
        public string Section4Value6 { get { return _C4_6.To2String("0.00"); } set { decimal.TryParse(value, out _C4_6); } }
        /// <summary>
        /// Section 4's option string, kept verbatim.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section4Value7 { get; set; }
        decimal _C4_8;
        public string Section4Value8 { get { return _C4_8.To2String("0.00"); } set { decimal.TryParse(value, out _C4_8); } }
        decimal _C4_9;
        public string Section4Value9 { get { return _C4_9.To2String("0.00"); } set { decimal.TryParse(value, out _C4_9); } }

        /// <summary>
        /// Second clamped subtotal of section 4, over Value6, Value8 and Value9.
        /// </summary>
        decimal _C4_10//合计：Section4Value6+Section4Value8+Section4Value9
        {
            get
            {
                decimal C4_10 =
                        _C4_6
                 + _C4_8
                 + _C4_9;

                if (Math.Round(C4_10, 2) <= 0)
                {
                    return 0;
                }

                return C4_10;
            }
        }
        public string Section4Value10 { get { return _C4_10.To2String("0.00"); } }


        /// <summary>
        /// Section 5 follows the same layout over _C5_ fields.
        /// </summary>
        public string Section5Heading { get; set; }
        public string Section5Caption { get; set; }
        decimal _C5_1;
        public string Section5Value1 { get { return _C5_1.To2String("0.00"); } set { decimal.TryParse(value, out _C5_1); } }
        decimal _C5_2;
        public string Section5Value2 { get { return _C5_2.To2String("0.00"); } set { decimal.TryParse(value, out _C5_2); } }
        decimal _C5_3;
        public string Section5Value3 { get { return _C5_3.To2String("0.00"); } set { decimal.TryParse(value, out _C5_3); } }
        decimal _C5_4;
        public string Section5Value4 { get { return _C5_4.To2String("0.00"); } set { decimal.TryParse(value, out _C5_4); } }
        /// <summary>
        /// The clamp applies to the rounded sum, but the returned value is the raw sum, so 0.006 is
        /// returned as 0.006 because it rounds to 0.01.
        /// </summary>
        decimal _C5_5//合计：Section5Value1+...+Section5Value4
        {
            get
            {
                decimal C5_5 =
                    _C5_1
                 + _C5_2
                 + _C5_3
                 + _C5_4;

                if (Math.Round(C5_5, 2) <= 0)
                {
                    return 0;
                }

                return C5_5;
            }
        }
        public string Section5Value5 { get { return _C5_5.To2String("0.00"); } }

        decimal _C5_6;
        public string Section5Value6 { get { return _C5_6.To2String("0.00"); } set { decimal.TryParse(value, out _C5_6); } }
        /// <summary>
        /// Section 5's option string, ignored by every calculation.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section5Value7 { get; set; }
        decimal _C5_8;
        public string Section5Value8 { get { return _C5_8.To2String("0.00"); } set { decimal.TryParse(value, out _C5_8); } }
        decimal _C5_9;
        public string Section5Value9 { get { return _C5_9.To2String("0.00"); } set { decimal.TryParse(value, out _C5_9); } }
        /// <summary>
        /// The second subtotal for section 5 is clamped on its own, so it can be 0 while Value5 is
        /// positive.
        /// </summary>
        decimal _C5_10//合计：Section5Value6+Section5Value8+Section5Value9
        {
            get
            {
                decimal C5_10 =
                        _C5_6
                 + _C5_8
                 + _C5_9;

                if (Math.Round(C5_10, 2) <= 0)
                {
                    return 0;
                }

                return C5_10;
            }
        }
        public string Section5Value10 { get { return _C5_10.To2String("0.00"); } }


        /// <summary>
        /// Section 6 follows the same layout over _C6_ fields.
        /// </summary>
        public string Section6Heading { get; set; }
        public string Section6Caption { get; set; }
        decimal _C6_1;
        public string Section6Value1 { get { return _C6_1.To2String("0.00"); } set { decimal.TryParse(value, out _C6_1); } }
        decimal _C6_2;
        public string Section6Value2 { get { return _C6_2.To2String("0.00"); } set { decimal.TryParse(value, out _C6_2); } }
        decimal _C6_3;
        public string Section6Value3 { get { return _C6_3.To2String("0.00"); } set { decimal.TryParse(value, out _C6_3); } }
        decimal _C6_4;
        public string Section6Value4 { get { return _C6_4.To2String("0.00"); } set { decimal.TryParse(value, out _C6_4); } }
        /// <summary>
        /// Sum of _C6_1 to _C6_4. A result of exactly 0 and a negative result both come back as 0.
        /// </summary>
        decimal _C6_5//合计：Section6Value1+...+Section6Value4
        {
            get
            {
                decimal C6_5 =
                    _C6_1
                 + _C6_2
                 + _C6_3
                 + _C6_4;

                if (Math.Round(C6_5, 2) <= 0)
                {
                    return 0;
                }

                return C6_5;
            }
        }
        public string Section6Value5 { get { return _C6_5.To2String("0.00"); } }
        decimal _C6_6;
        public string Section6Value6 { get { return _C6_6.To2String("0.00"); } set { decimal.TryParse(value, out _C6_6); } }

        /// <summary>
        /// Section 6's option string, with no decimal backing and no part in totals.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section6Value7 { get; set; }
        decimal _C6_8;
        public string Section6Value8 { get { return _C6_8.To2String("0.00"); } set { decimal.TryParse(value, out _C6_8); } }
        decimal _C6_9;
        public string Section6Value9 { get { return _C6_9.To2String("0.00"); } set { decimal.TryParse(value, out _C6_9); } }
        /// <summary>
        /// Second subtotal for section 6, over entries 6, 8 and 9.
        /// </summary>
        decimal _C6_10//合计：Section6Value6+Section6Value8+Section6Value9
        {
            get
            {
                decimal C6_10 =
                        _C6_6
                 + _C6_8
                 + _C6_9;

                if (Math.Round(C6_10, 2) <= 0)
                {
                    return 0;
                }

                return C6_10;
            }
        }
        public string Section6Value10 { get { return _C6_10.To2String("0.00"); } }


        /// <summary>
        /// Section 7 follows the same layout over _C7_ fields.
        /// </summary>
        public string Section7Heading { get; set; }
        public string Section7Caption { get; set; }
        decimal _C7_1;
        public string Section7Value1 { get { return _C7_1.To2String("0.00"); } set { decimal.TryParse(value, out _C7_1); } }
        decimal _C7_2;
        public string Section7Value2 { get { return _C7_2.To2String("0.00"); } set { decimal.TryParse(value, out _C7_2); } }
        decimal _C7_3;
        public string Section7Value3 { get { return _C7_3.To2String("0.00"); } set { decimal.TryParse(value, out _C7_3); } }
        decimal _C7_4;
        public string Section7Value4 { get { return _C7_4.To2String("0.00"); } set { decimal.TryParse(value, out _C7_4); } }
        /// <summary>
        /// First clamped subtotal of section 7.
        /// </summary>
        decimal _C7_5//合计：Section7Value1+...+Section7Value4
        {
            get
            {
                decimal C7_5 =
                    _C7_1
                 + _C7_2
                 + _C7_3
                 + _C7_4;

                if (Math.Round(C7_5, 2) <= 0)
                {
                    return 0;
                }

                return C7_5;
            }
        }
        public string Section7Value5 { get { return _C7_5.To2String("0.00"); } }

        decimal _C7_6;
        public string Section7Value6 { get { return _C7_6.To2String("0.00"); } set { decimal.TryParse(value, out _C7_6); } }

        /// <summary>
        /// Section 7's option string, stored as posted.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section7Value7 { get; set; }
        decimal _C7_8;
        public string Section7Value8 { get { return _C7_8.To2String("0.00"); } set { decimal.TryParse(value, out _C7_8); } }
        decimal _C7_9;
        public string Section7Value9 { get { return _C7_9.To2String("0.00"); } set { decimal.TryParse(value, out _C7_9); } }
        /// <summary>
        /// Second clamped subtotal of section 7. Entry 7 is never included.
        /// </summary>
        decimal _C7_10//合计：Section7Value6+Section7Value8+Section7Value9
        {
            get
            {
                decimal C7_10 =
                        _C7_6
                 + _C7_8
                 + _C7_9;

                if (Math.Round(C7_10, 2) <= 0)
                {
                    return 0;
                }

                return C7_10;
            }
        }
        public string Section7Value10 { get { return _C7_10.To2String("0.00"); } }


        /// <summary>
        /// Section 8 follows the same layout over _C8_ fields.
        /// </summary>
        public string Section8Heading { get; set; }
        public string Section8Caption { get; set; }
        decimal _C8_1;
        public string Section8Value1 { get { return _C8_1.To2String("0.00"); } set { decimal.TryParse(value, out _C8_1); } }
        decimal _C8_2;
        public string Section8Value2 { get { return _C8_2.To2String("0.00"); } set { decimal.TryParse(value, out _C8_2); } }
        decimal _C8_3;
        public string Section8Value3 { get { return _C8_3.To2String("0.00"); } set { decimal.TryParse(value, out _C8_3); } }
        decimal _C8_4;
        public string Section8Value4 { get { return _C8_4.To2String("0.00"); } set { decimal.TryParse(value, out _C8_4); } }

        /// <summary>
        /// First clamped subtotal of section 8, recomputed on each read.
        /// </summary>
        decimal _C8_5//合计：Section8Value1+...+Section8Value4
        {
            get
            {
                decimal C8_5 =
                    _C8_1
                 + _C8_2
                 + _C8_3
                 + _C8_4;

                if (Math.Round(C8_5, 2) <= 0)
                {
                    return 0;
                }

                return C8_5;
            }
        }
        public string Section8Value5 { get { return _C8_5.To2String("0.00"); } }

        decimal _C8_6;
        public string Section8Value6 { get { return _C8_6.To2String("0.00"); } set { decimal.TryParse(value, out _C8_6); } }
        /// <summary>
        /// Section 8's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section8Value7 { get; set; }
        decimal _C8_8;
        public string Section8Value8 { get { return _C8_8.To2String("0.00"); } set { decimal.TryParse(value, out _C8_8); } }
        decimal _C8_9;
        public string Section8Value9 { get { return _C8_9.To2String("0.00"); } set { decimal.TryParse(value, out _C8_9); } }

        /// <summary>
        /// Second clamped subtotal of section 8.
        /// </summary>
        decimal _C8_10//合计：Section8Value6+Section8Value8+Section8Value9
        {
            get
            {
                decimal C8_10 =
                        _C8_6
                 + _C8_8
                 + _C8_9;

                if (Math.Round(C8_10, 2) <= 0)
                {
                    return 0;
                }

                return C8_10;
            }
        }
        public string Section8Value10 { get { return _C8_10.To2String("0.00"); } }


        /// <summary>
        /// Section 9 follows the same layout over _C9_ fields.
        /// </summary>
        public string Section9Heading { get; set; }
        public string Section9Caption { get; set; }
        decimal _C9_1;
        public string Section9Value1 { get { return _C9_1.To2String("0.00"); } set { decimal.TryParse(value, out _C9_1); } }
        decimal _C9_2;
        public string Section9Value2 { get { return _C9_2.To2String("0.00"); } set { decimal.TryParse(value, out _C9_2); } }
        decimal _C9_3;
        public string Section9Value3 { get { return _C9_3.To2String("0.00"); } set { decimal.TryParse(value, out _C9_3); } }
        decimal _C9_4;
        public string Section9Value4 { get { return _C9_4.To2String("0.00"); } set { decimal.TryParse(value, out _C9_4); } }

        /// <summary>
        /// First clamped subtotal of section 9.
        /// </summary>
        decimal _C9_5//合计：Section9Value1+...+Section9Value4
        {
            get
            {
                decimal C9_5 =
                    _C9_1
                 + _C9_2
                 + _C9_3
                 + _C9_4;

                if (Math.Round(C9_5, 2) <= 0)
                {
                    return 0;
                }

                return C9_5;
            }
        }
        public string Section9Value5 { get { return _C9_5.To2String("0.00"); } }

        decimal _C9_6;
        public string Section9Value6 { get { return _C9_6.To2String("0.00"); } set { decimal.TryParse(value, out _C9_6); } }
        /// <summary>
        /// Section 9's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section9Value7 { get; set; }
        decimal _C9_8;
        public string Section9Value8 { get { return _C9_8.To2String("0.00"); } set { decimal.TryParse(value, out _C9_8); } }
        decimal _C9_9;
        public string Section9Value9 { get { return _C9_9.To2String("0.00"); } set { decimal.TryParse(value, out _C9_9); } }

        /// <summary>
        /// Second clamped subtotal of section 9.
        /// </summary>
        decimal _C9_10//合计：Section9Value6+Section9Value8+Section9Value9
        {
            get
            {
                decimal C9_10 =
                        _C9_6
                 + _C9_8
                 + _C9_9;

                if (Math.Round(C9_10, 2) <= 0)
                {
                    return 0;
                }

                return C9_10;
            }
        }
        public string Section9Value10 { get { return _C9_10.To2String("0.00"); } }


        /// <summary>
        /// Section 10 follows the same layout over _C10_ fields.
        /// </summary>
        public string Section10Heading { get; set; }
        public string Section10Caption { get; set; }
        decimal _C10_1;
        public string Section10Value1 { get { return _C10_1.To2String("0.00"); } set { decimal.TryParse(value, out _C10_1); } }
        decimal _C10_2;
        public string Section10Value2 { get { return _C10_2.To2String("0.00"); } set { decimal.TryParse(value, out _C10_2); } }
        decimal _C10_3;
        public string Section10Value3 { get { return _C10_3.To2String("0.00"); } set { decimal.TryParse(value, out _C10_3); } }
        decimal _C10_4;
        public string Section10Value4 { get { return _C10_4.To2String("0.00"); } set { decimal.TryParse(value, out _C10_4); } }

        /// <summary>
        /// First clamped subtotal of section 10.
        /// </summary>
        decimal _C10_5//合计：Section10Value1+...+Section10Value4
        {
            get
            {
                decimal C10_5 =
                    _C10_1
                 + _C10_2
                 + _C10_3
                 + _C10_4;

                if (Math.Round(C10_5, 2) <= 0)
                {
                    return 0;
                }

                return C10_5;
            }
        }
        public string Section10Value5 { get { return _C10_5.To2String("0.00"); } }

        decimal _C10_6;
        public string Section10Value6 { get { return _C10_6.To2String("0.00"); } set { decimal.TryParse(value, out _C10_6); } }
        /// <summary>
        /// Section 10's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section10Value7 { get; set; }
        decimal _C10_8;
        public string Section10Value8 { get { return _C10_8.To2String("0.00"); } set { decimal.TryParse(value, out _C10_8); } }
        decimal _C10_9;
        public string Section10Value9 { get { return _C10_9.To2String("0.00"); } set { decimal.TryParse(value, out _C10_9); } }

        /// <summary>
        /// Second clamped subtotal of section 10.
        /// </summary>
        decimal _C10_10//合计：Section10Value6+Section10Value8+Section10Value9
        {
            get
            {
                decimal C10_10 =
                        _C10_6
                 + _C10_8
                 + _C10_9;

                if (Math.Round(C10_10, 2) <= 0)
                {
                    return 0;
                }

                return C10_10;
            }
        }
        public string Section10Value10 { get { return _C10_10.To2String("0.00"); } }


        /// <summary>
        /// Section 11 follows the same layout over _C11_ fields.
        /// </summary>
        public string Section11Heading { get; set; }
        public string Section11Caption { get; set; }
        decimal _C11_1;
        public string Section11Value1 { get { return _C11_1.To2String("0.00"); } set { decimal.TryParse(value, out _C11_1); } }
        decimal _C11_2;
        public string Section11Value2 { get { return _C11_2.To2String("0.00"); } set { decimal.TryParse(value, out _C11_2); } }
        decimal _C11_3;
        public string Section11Value3 { get { return _C11_3.To2String("0.00"); } set { decimal.TryParse(value, out _C11_3); } }
        decimal _C11_4;
        public string Section11Value4 { get { return _C11_4.To2String("0.00"); } set { decimal.TryParse(value, out _C11_4); } }

        /// <summary>
        /// First clamped subtotal of section 11.
        /// </summary>
        decimal _C11_5//合计：Section11Value1+...+Section11Value4
        {
            get
            {
                decimal C11_5 =
                    _C11_1
                 + _C11_2
                 + _C11_3
                 + _C11_4;

                if (Math.Round(C11_5, 2) <= 0)
                {
                    return 0;
                }

                return C11_5;
            }
        }
        public string Section11Value5 { get { return _C11_5.To2String("0.00"); } }

        decimal _C11_6;
        public string Section11Value6 { get { return _C11_6.To2String("0.00"); } set { decimal.TryParse(value, out _C11_6); } }
        /// <summary>
        /// Section 11's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section11Value7 { get; set; }
        decimal _C11_8;
        public string Section11Value8 { get { return _C11_8.To2String("0.00"); } set { decimal.TryParse(value, out _C11_8); } }
        decimal _C11_9;
        public string Section11Value9 { get { return _C11_9.To2String("0.00"); } set { decimal.TryParse(value, out _C11_9); } }

        /// <summary>
        /// Second clamped subtotal of section 11.
        /// </summary>
        decimal _C11_10//合计：Section11Value6+Section11Value8+Section11Value9
        {
            get
            {
                decimal C11_10 =
                        _C11_6
                 + _C11_8
                 + _C11_9;

                if (Math.Round(C11_10, 2) <= 0)
                {
                    return 0;
                }

                return C11_10;
            }
        }
        public string Section11Value10 { get { return _C11_10.To2String("0.00"); } }


        /// <summary>
        /// Section 12 follows the same layout over _C12_ fields.
        /// </summary>
        public string Section12Heading { get; set; }
        public string Section12Caption { get; set; }
        decimal _C12_1;
        public string Section12Value1 { get { return _C12_1.To2String("0.00"); } set { decimal.TryParse(value, out _C12_1); } }
        decimal _C12_2;
        public string Section12Value2 { get { return _C12_2.To2String("0.00"); } set { decimal.TryParse(value, out _C12_2); } }
        decimal _C12_3;
        public string Section12Value3 { get { return _C12_3.To2String("0.00"); } set { decimal.TryParse(value, out _C12_3); } }
        decimal _C12_4;
        public string Section12Value4 { get { return _C12_4.To2String("0.00"); } set { decimal.TryParse(value, out _C12_4); } }

        /// <summary>
        /// First clamped subtotal of section 12.
        /// </summary>
        decimal _C12_5//合计：Section12Value1+...+Section12Value4
        {
            get
            {
                decimal C12_5 =
                    _C12_1
                 + _C12_2
                 + _C12_3
                 + _C12_4;

                if (Math.Round(C12_5, 2) <= 0)
                {
                    return 0;
                }

                return C12_5;
            }
        }
        public string Section12Value5 { get { return _C12_5.To2String("0.00"); } }
        decimal _C12_6;
        public string Section12Value6 { get { return _C12_6.To2String("0.00"); } set { decimal.TryParse(value, out _C12_6); } }

        /// <summary>
        /// Section 12's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section12Value7 { get; set; }
        decimal _C12_8;
        public string Section12Value8 { get { return _C12_8.To2String("0.00"); } set { decimal.TryParse(value, out _C12_8); } }
        decimal _C12_9;
        public string Section12Value9 { get { return _C12_9.To2String("0.00"); } set { decimal.TryParse(value, out _C12_9); } }

        /// <summary>
        /// Second clamped subtotal of section 12.
        /// </summary>
        decimal _C12_10//合计：Section12Value6+Section12Value8+Section12Value9
        {
            get
            {
                decimal C12_10 =
                        _C12_6
                 + _C12_8
                 + _C12_9;

                if (Math.Round(C12_10, 2) <= 0)
                {
                    return 0;
                }

                return C12_10;
            }
        }
        public string Section12Value10 { get { return _C12_10.To2String("0.00"); } }


        /// <summary>
        /// Section 13 follows the same layout over _C13_ fields.
        /// </summary>
        public string Section13Heading { get; set; }
        public string Section13Caption { get; set; }
        decimal _C13_1;
        public string Section13Value1 { get { return _C13_1.To2String("0.00"); } set { decimal.TryParse(value, out _C13_1); } }
        decimal _C13_2;
        public string Section13Value2 { get { return _C13_2.To2String("0.00"); } set { decimal.TryParse(value, out _C13_2); } }
        decimal _C13_3;
        public string Section13Value3 { get { return _C13_3.To2String("0.00"); } set { decimal.TryParse(value, out _C13_3); } }
        decimal _C13_4;
        public string Section13Value4 { get { return _C13_4.To2String("0.00"); } set { decimal.TryParse(value, out _C13_4); } }

        /// <summary>
        /// First clamped subtotal of section 13.
        /// </summary>
        decimal _C13_5//合计：Section13Value1+...+Section13Value4
        {
            get
            {
                decimal C13_5 =
                    _C13_1
                 + _C13_2
                 + _C13_3
                 + _C13_4;

                if (Math.Round(C13_5, 2) <= 0)
                {
                    return 0;
                }

                return C13_5;
            }
        }
        public string Section13Value5 { get { return _C13_5.To2String("0.00"); } }

        decimal _C13_6;
        public string Section13Value6 { get { return _C13_6.To2String("0.00"); } set { decimal.TryParse(value, out _C13_6); } }
        /// <summary>
        /// Section 13's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section13Value7 { get; set; }
        decimal _C13_8;
        public string Section13Value8 { get { return _C13_8.To2String("0.00"); } set { decimal.TryParse(value, out _C13_8); } }
        decimal _C13_9;
        public string Section13Value9 { get { return _C13_9.To2String("0.00"); } set { decimal.TryParse(value, out _C13_9); } }

        /// <summary>
        /// Second clamped subtotal of section 13.
        /// </summary>
        decimal _C13_10//合计：Section13Value6+Section13Value8+Section13Value9
        {
            get
            {
                decimal C13_10 =
                        _C13_6
                 + _C13_8
                 + _C13_9;

                if (Math.Round(C13_10, 2) <= 0)
                {
                    return 0;
                }

                return C13_10;
            }
        }
        public string Section13Value10 { get { return _C13_10.To2String("0.00"); } }


        /// <summary>
        /// Section 14 is the last section, and its fields are the final terms in each Summary sum.
        /// </summary>
        public string Section14Heading { get; set; }
        public string Section14Caption { get; set; }
        decimal _C14_1;
        public string Section14Value1 { get { return _C14_1.To2String("0.00"); } set { decimal.TryParse(value, out _C14_1); } }
        decimal _C14_2;
        public string Section14Value2 { get { return _C14_2.To2String("0.00"); } set { decimal.TryParse(value, out _C14_2); } }
        decimal _C14_3;
        public string Section14Value3 { get { return _C14_3.To2String("0.00"); } set { decimal.TryParse(value, out _C14_3); } }
        decimal _C14_4;
        public string Section14Value4 { get { return _C14_4.To2String("0.00"); } set { decimal.TryParse(value, out _C14_4); } }

        /// <summary>
        /// First clamped subtotal of section 14.
        /// </summary>
        decimal _C14_5//合计：Section14Value1+...+Section14Value4
        {
            get
            {
                decimal C14_5 =
                    _C14_1
                 + _C14_2
                 + _C14_3
                 + _C14_4;

                if (Math.Round(C14_5, 2) <= 0)
                {
                    return 0;
                }

                return C14_5;
            }
        }
        public string Section14Value5 { get { return _C14_5.To2String("0.00"); } }

        decimal _C14_6;
        public string Section14Value6 { get { return _C14_6.To2String("0.00"); } set { decimal.TryParse(value, out _C14_6); } }
        /// <summary>
        /// Section 14's option string.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section14Value7 { get; set; }
        decimal _C14_8;
        public string Section14Value8 { get { return _C14_8.To2String("0.00"); } set { decimal.TryParse(value, out _C14_8); } }
        decimal _C14_9;
        public string Section14Value9 { get { return _C14_9.To2String("0.00"); } set { decimal.TryParse(value, out _C14_9); } }

        /// <summary>
        /// Second clamped subtotal of section 14.
        /// </summary>
        decimal _C14_10//合计：Section14Value6+Section14Value8+Section14Value9
        {
            get
            {
                decimal C14_10 =
                        _C14_6
                 + _C14_8
                 + _C14_9;

                if (Math.Round(C14_10, 2) <= 0)
                {
                    return 0;
                }

                return C14_10;
            }
        }
        public string Section14Value10 { get { return _C14_10.To2String("0.00"); } }


        /// <summary>
        /// Adds the fourteen first subtotals, each already clamped, so a section whose Value1 to
        /// Value4 net negative adds 0 instead of lowering the total. With section 1 at 50 and
        /// section 2 netting -20, the result is 50, not 30.
        /// </summary>
        public string Summary5 //Section1Value5+...+Section14Value5
        {
            get
            {
                // Decimal addition is checked, so a total above decimal.MaxValue would throw
                // OverflowException rather than wrap.
                decimal result =
                    _C1_5
                 + _C2_5
                 + _C3_5
                 + _C4_5
                 + _C5_5
                 + _C6_5
                 + _C7_5
                 + _C8_5
                 + _C9_5
                 + _C10_5
                 + _C11_5
                 + _C12_5
                 + _C13_5
                 + _C14_5;

                // This second clamp only matters when every subtotal is 0 or the positive ones
                // round to 0.00. It returns the literal "0.00" rather than formatting 0, so zero
                // text does not depend on To2String.
                if (Math.Round(result, 2) <= 0)
                {
                    return "0.00";
                }

                // Positive totals are passed to To2String unrounded, so any rounding for display
                // happens there.
                return result.To2String("0.00");
            }
        }
        /// <summary>
        /// Unlike Summary5, this adds the raw Value6 fields, so a negative entry in one section
        /// offsets others: 50 in section 1 and -20 in section 2 give 30. Only the grand total is
        /// clamped.
        /// </summary>
        public string Summary6//Section1Value6+...+Section14Value6
        {
            get
            {
                decimal result =
                    _C1_6
                 + _C2_6
                 + _C3_6
                 + _C4_6
                 + _C5_6
                 + _C6_6
                 + _C7_6
                 + _C8_6
                 + _C9_6
                 + _C10_6
                 + _C11_6
                 + _C12_6
                 + _C13_6
                 + _C14_6;

                // A net-negative column, such as -10 in one section and nothing elsewhere, comes
                // back as "0.00".
                if (Math.Round(result, 2) <= 0)
                {
                    return "0.00";
                }

                return result.To2String("0.00");
            }
        }

        /// <summary>
        /// Adds the raw Value8 fields of all sections, with no per-section clamp, in the same way
        /// as Summary6.
        /// </summary>
        public string Summary8//Section1Value8+...+Section14Value8
        {
            get
            {
                decimal result =
                    _C1_8
                 + _C2_8
                 + _C3_8
                 + _C4_8
                 + _C5_8
                 + _C6_8
                 + _C7_8
                 + _C8_8
                 + _C9_8
                 + _C10_8
                 + _C11_8
                 + _C12_8
                 + _C13_8
                 + _C14_8;

                // Clamps the column total to "0.00" when it rounds to 0.00 or below.
                if (Math.Round(result, 2) <= 0)
                {
                    return "0.00";
                }

                return result.To2String("0.00");
            }
        }

        /// <summary>
        /// Adds the raw Value9 field of all fourteen sections, with no per-section clamp, then
        /// applies the usual grand-total clamp.
        /// </summary>
        public string Summary9
        {
            get
            {
                decimal result =
                     _C1_9
                 + _C2_9
                 + _C3_9
                 + _C4_9
                 + _C5_9
                 + _C6_9
                 + _C7_9
                 + _C8_9
                 + _C9_9
                 + _C10_9
                 + _C11_9
                 + _C12_9
                 + _C13_9
                 + _C14_9;
                if (Math.Round(result, 2) <= 0)
                {
                    return "0.00";
                }

                return result.To2String("0.00");
            }
        }
        /// <summary>
        /// Adds the clamped second subtotals, as Summary5 does with the first ones. Because
        /// Summary6 offsets across sections and this does not, Summary10 can exceed Summary6 +
        /// Summary8 + Summary9. For example, Value6 = 50 in section 1 and -20 in section 2 gives
        /// Summary6 = 30 but Summary10 = 50.
        /// </summary>
        public string Summary10//Section1Value10+...+Section14Value10
        {
            get
            {
                decimal result =
                     _C1_10
                 + _C2_10
                 + _C3_10
                 + _C4_10
                 + _C5_10
                 + _C6_10
                 + _C7_10
                 + _C8_10
                 + _C9_10
                 + _C10_10
                 + _C11_10
                 + _C12_10
                 + _C13_10
                 + _C14_10;

                // Returns the literal "0.00" when the rounded total is 0 or below, like the other
                // totals.
                if (Math.Round(result, 2) <= 0)
                {
                    return "0.00";
                }

                // Formats the unrounded positive total through To2String with the "0.00" pattern.
                return result.To2String("0.00");
            }
        }
       
    }
}
