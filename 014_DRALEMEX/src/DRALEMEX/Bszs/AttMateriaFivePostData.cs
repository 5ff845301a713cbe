/*
 * Models a form of three parallel sections and a summary row as text, storing entered items as
 * given and deriving the rest each time they are read. Within each section, item 5 is item 3 times
 * item 4, and item 11 is item 5 minus items 7, 9 and 10. The summary adds items 5, 7, 10 and 11
 * across the sections, while summary item 9 is stored as set. Every computed property parses the
 * current backing strings through ToAmount on each read, so nothing is cached and setters can be
 * called in any order. Text that fails to parse counts as zero instead of raising an error.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    [DspIndex(7)]
    public class AttMateriaFivePostData : BaseModel
    {
        /// <summary>
        /// Raw text as assigned, with no validation on set, so a malformed value only shows up as a
        /// zero when a computed item reads it. Items 5 and 11 have no backing fields because they
        /// are always derived.
        /// </summary>
        private string _section1Item1;
        private string _section1Item2;
        private string _section1Item3;
        private string _section1Item4;
        private string _section1Item6;
        private string _section1Item7;
        private string _section1Item8;
        private string _section1Item9;
        private string _section1Item10;
        private string _section2Item1;
        private string _section2Item2;
        private string _section2Item3;
        private string _section2Item4;
        private string _section2Item6;
        private string _section2Item7;
        private string _section2Item8;
        private string _section2Item9;
        private string _section2Item10;
        private string _section3Item1;
        private string _section3Item2;
        private string _section3Item3;
        private string _section3Item4;
        private string _section3Item6;
        private string _section3Item7;
        private string _section3Item8;
        private string _section3Item9;
        private string _section3Item10;
        /// <summary>
        /// The one summary value held as input rather than summed from the sections.
        /// </summary>
        private string _summaryItem9;


        public string Section1Item1
        {
            get
            {
                return _section1Item1;
            }
            set
            {
                _section1Item1 = value;
            }
        }

        public string Section1Item2
        {
            get
            {
                return _section1Item2;
            }
            set
            {
                _section1Item2 = value;
            }
        }
        /// <summary>
        /// Items 3 and 4 are the factors of Section1Item5. Changing either one changes items 5 and
        /// 11 and the summary totals built from them on the next read.
        /// </summary>
        public string Section1Item3
        {
            get
            {
                return _section1Item3;
            }
            set
            {
                _section1Item3 = value;
            }
        }

        public string Section1Item4
        {
            get
            {
                return _section1Item4;
            }
            set
            {
                _section1Item4 = value;
            }
        }

        /// <summary>
        /// Keeps the product as a decimal so the totals below add exact values instead of
        /// re-parsing formatted strings. Example: item 3 "2.5" and item 4 "4" give 10.0, because
        /// decimal multiplication adds the scales. A blank or non-numeric factor gives 0.
        /// </summary>
        private decimal _C1_5
        {
            get
            {
                return ToAmount(_section1Item3) * ToAmount(_section1Item4);
            }
        }

        /// <summary>
        /// Get-only, so an incoming value for this name has no setter to land in. The text comes
        /// from decimal.ToString under the current culture.
        /// </summary>
        public string Section1Item5
        {
            get
            {
                return _C1_5.ToString();
            }
           
        }



        public string Section1Item6
        {
            get
            {
                return _section1Item6;
            }
            set
            {
                _section1Item6 = value;
            }
        }

        /// <summary>
        /// Item 7 is subtracted in Section1Item11 and summed into SummaryItem7.
        /// </summary>
        public string Section1Item7
        {
            get
            {
                return _section1Item7;
            }
            set
            {
                _section1Item7 = value;
            }
        }



        public string Section1Item8
        {
            get
            {
                return _section1Item8;
            }
            set
            {
                _section1Item8 = value;
            }
        }

        public string Section1Item9
        {
            get
            {
                return _section1Item9;
            }
            set
            {
                _section1Item9 = value;
            }
        }



        /// <summary>
        /// Item 10 is subtracted in Section1Item11 and summed into SummaryItem10.
        /// </summary>
        public string Section1Item10
        {
            get
            {
                return _section1Item10;
            }
            set
            {
                _section1Item10 = value;
            }
        }

        /// <summary>
        /// Subtracts items 7, 9 and 10 from the item 5 product with no floor, so the result can go
        /// negative. Example: 10.0 minus "3", an unparseable item 9 (0) and "1.25" gives 5.75.
        /// </summary>
        private decimal _C1_11
        {
            get
            {
                return _C1_5 - ToAmount(_section1Item7) - ToAmount(_section1Item9) - ToAmount(_section1Item10);
            }
        }

        public string Section1Item11
        {
            get
            {
                return _C1_11.ToString();
            }
            
        }



        public string Section2Item1
        {
            get
            {
                return _section2Item1;
            }
            set
            {
                _section2Item1 = value;
            }
        }

        public string Section2Item2
        {
            get
            {
                return _section2Item2;
            }
            set
            {
                _section2Item2 = value;
            }
        }


        public string Section2Item3
        {
            get
            {
                return _section2Item3;
            }
            set
            {
                _section2Item3 = value;
            }
        }

        public string Section2Item4
        {
            get
            {
                return _section2Item4;
            }
            set
            {
                _section2Item4 = value;
            }
        }

        /// <summary>
        /// Same formula as _C1_5, applied to section 2's items 3 and 4.
        /// </summary>
        private decimal _C2_5
        {
            get
            {
                return ToAmount(_section2Item3) * ToAmount(_section2Item4);
            }
        }

        public string Section2Item5
        {
            get
            {
                return _C2_5.ToString();
            }
           
        }

        public string Section2Item6
        {
            get
            {
                return _section2Item6;
            }
            set
            {
                _section2Item6 = value;
            }
        }
        public string Section2Item7
        {
            get
            {
                return _section2Item7;
            }
            set
            {
                _section2Item7 = value;
            }
        }


        public string Section2Item8
        {
            get
            {
                return _section2Item8;
            }
            set
            {
                _section2Item8 = value;
            }
        }

        public string Section2Item9
        {
            get
            {
                return _section2Item9;
            }
            set
            {
                _section2Item9 = value;
            }
        }

        public string Section2Item10
        {
            get
            {
                return _section2Item10;
            }
            set
            {
                _section2Item10 = value;
            }
        }

        /// <summary>
        /// Mirrors _C1_11 for section 2. The summary adds all three section results, so the
        /// formulas must change together to stay comparable.
        /// </summary>
        private decimal _C2_11
        {
            get
            {
                return _C2_5 - ToAmount(_section2Item7) - ToAmount(_section2Item9) - ToAmount(_section2Item10);
            }
        }

        public string Section2Item11
        {
            get
            {
                return _C2_11.ToString();
            }
            
        }

        public string Section3Item1
        {
            get
            {
                return _section3Item1;
            }
            set
            {
                _section3Item1 = value;
            }
        }

        public string Section3Item2
        {
            get
            {
                return _section3Item2;
            }
            set
            {
                _section3Item2 = value;
            }
        }

        public string Section3Item3
        {
            get
            {
                return _section3Item3;
            }
            set
            {
                _section3Item3 = value;
            }
        }

        public string Section3Item4
        {
            get
            {
                return _section3Item4;
            }
            set
            {
                _section3Item4 = value;
            }
        }

        /// <summary>
        /// Same product formula for section 3.
        /// </summary>
        private decimal _C3_5
        {
            get
            {
                return ToAmount(_section3Item3) * ToAmount(_section3Item4);
            }
        }

        public string Section3Item5
        {
            get
            {
                return _C3_5.ToString();
            }
           
        }


        public string Section3Item6
        {
            get
            {
                return _section3Item6;
            }
            set
            {
                _section3Item6 = value;
            }
        }

        public string Section3Item7
        {
            get
            {
                return _section3Item7;
            }
            set
            {
                _section3Item7 = value;
            }
        }



        public string Section3Item8
        {
            get
            {
                return _section3Item8;
            }
            set
            {
                _section3Item8 = value;
            }
        }

        public string Section3Item9
        {
            get
            {
                return _section3Item9;
            }
            set
            {
                _section3Item9 = value;
            }
        }
        public string Section3Item10
        {
            get
            {
                return _section3Item10;
            }
            set
            {
                _section3Item10 = value;
            }
        }

        /// <summary>
        /// Same subtraction as _C1_11 for section 3.
        /// </summary>
        private decimal _C3_11
        {
            get
            {
                return _C3_5 - ToAmount(_section3Item7) - ToAmount(_section3Item9) - ToAmount(_section3Item10);
            }
        }

        public string Section3Item11
        {
            get
            {
                return _C3_11.ToString();
            }
            
        }


        /// <summary>
        /// Adds the three decimal products and formats only once, so no per-section string is
        /// parsed back.
        /// </summary>
        public string SummaryItem5
        {
            get
            {
                return (_C1_5 + _C2_5 + _C3_5).ToString();
            }
            
        }



        /// <summary>
        /// Sums the parsed item 7 of each section. An unparseable entry contributes 0, so the total
        /// still formats.
        /// </summary>
        public string SummaryItem7
        {
            get
            {
                return (ToAmount(_section1Item7) + ToAmount(_section2Item7) + ToAmount(_section3Item7)).ToString();
            }

            
        }



        /// <summary>
        /// Returned exactly as set and not checked against the sections' item 9 values.
        /// </summary>
        public string SummaryItem9
        {
            get
            {
                return _summaryItem9;
            }
            set
            {
                _summaryItem9 = value;
            }
        }



        /// <summary>
        /// Same pattern as SummaryItem7, applied to item 10.
        /// </summary>
        public string SummaryItem10
        {
            get
            {
                return (ToAmount(_section1Item10) + ToAmount(_section2Item10) + ToAmount(_section3Item10)).ToString();
            }
            
        }



        /// <summary>
        /// Adds the three section results, which equals SummaryItem5 minus the summed items 7, 9
        /// and 10 of all sections. Example: section results 5.75, -2 and 0 give 3.75.
        /// </summary>
        public string SummaryItem11
        {
            get
            {
                return (_C1_11 + _C2_11 + _C3_11).ToString();
            }
            
        }

        /// <summary>
        /// Calls decimal.TryParse with the current culture and ignores its result. On null, empty,
        /// non-numeric or out-of-range text the out value is 0, so bad input reads as zero instead
        /// of throwing. Thousands separators are accepted, so "1,000" parses under a culture that
        /// uses a comma for them.
        /// </summary>
        private static decimal ToAmount(string text)
        {
            decimal amount;
            decimal.TryParse(text, out amount);
            return amount;
        }
    }
}
