/*
 * Exposes selected cells of a main-table post object under SumColumnNRowM names. Each one passes
 * straight through to the MainData member SegmentNGroupM that has the same two numbers, so a write
 * through either name lands in the same place. None of the properties keeps a value of its own,
 * and MainData is the only store. The constructor leaves MainData unset, so a caller must assign
 * it before touching any SumColumn property or calling ToDictionary. ToDictionary returns a fresh
 * copy of MainData's own entries, and a private helper adds two numeric strings as decimals,
 * reading blank text as zero.
 */
using DRALEMEX.Bszs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 一般纳税人中包含合计数据及填写说明的申报数据
    /// 后加载项 包含隐藏时加载的部分数据和计算的表头信息
    /// </summary>
    public class YbnsrMainTbPostDataWithSumData : BaseModel
    {
        private YbnsrMainTbHideData _hideData;
        /// <summary>
        /// Column 8 is one of three columns (8, 18 and 32) exposed at rows 5 and 7 rather than 4
        /// and 6. The getter returns whatever MainData.Segment8Group5 holds, null or empty text
        /// included, with no parsing or formatting, and the setter stores the given string
        /// unchanged.
        /// </summary>
        public string SumColumn8Row5
        {
            get
            {
                return MainData.Segment8Group5;
            }
            set
            {
                MainData.Segment8Group5 = value;
            }
        }
        /// <summary>
        /// Forwards to the same MainData instance as SumColumn8Row5, so a change made directly on
        /// MainData.Segment8Group7 shows up here at once, with nothing cached in between.
        /// </summary>
        public string SumColumn8Row7
        {
            get
            {
                return MainData.Segment8Group7;
            }
            set
            {
                MainData.Segment8Group7 = value;
            }
        }
        /// <summary>
        /// From column 9 on, most columns use rows 4 and 6, and the numbers carry over unchanged
        /// into the target name, e.g. SumColumn9Row4 reads and writes MainData.Segment9Group4.
        /// </summary>
        public string SumColumn9Row4
        {
            get
            {
                return MainData.Segment9Group4;
            }
            set
            {
                MainData.Segment9Group4 = value;
            }
        }
        public string SumColumn9Row6
        {
            get
            {
                return MainData.Segment9Group6;
            }
            set
            {
                MainData.Segment9Group6 = value;
            }
        }
        public string SumColumn10Row4
        {
            get
            {
                return MainData.Segment10Group4;
            }
            set
            {
                MainData.Segment10Group4 = value;
            }
        }
        public string SumColumn10Row6
        {
            get
            {
                return MainData.Segment10Group6;
            }
            set
            {
                MainData.Segment10Group6 = value;
            }
        }
        public string SumColumn11Row4
        {
            get
            {
                return MainData.Segment11Group4;
            }
            set
            {
                MainData.Segment11Group4 = value;
            }
        }
        public string SumColumn11Row6
        {
            get
            {
                return MainData.Segment11Group6;
            }
            set
            {
                MainData.Segment11Group6 = value;
            }
        }
        public string SumColumn12Row4
        {
            get
            {
                return MainData.Segment12Group4;
            }
            set
            {
                MainData.Segment12Group4 = value;
            }
        }
        public string SumColumn12Row6
        {
            get
            {
                return MainData.Segment12Group6;
            }
            set
            {
                MainData.Segment12Group6 = value;
            }
        }
        public string SumColumn13Row4
        {
            get
            {
                return MainData.Segment13Group4;
            }
            set
            {
                MainData.Segment13Group4 = value;
            }
        }
        public string SumColumn13Row6
        {
            get
            {
                return MainData.Segment13Group6;
            }
            set
            {
                MainData.Segment13Group6 = value;
            }
        }
        /// <summary>
        /// Columns 14 through 17 are exposed at row 4 only, with no Row6 counterpart in this class.
        /// </summary>
        public string SumColumn14Row4
        {
            get
            {
                return MainData.Segment14Group4;
            }
            set
            {
                MainData.Segment14Group4 = value;
            }
        }
        public string SumColumn15Row4
        {
            get
            {
                return MainData.Segment15Group4;
            }
            set
            {
                MainData.Segment15Group4 = value;
            }
        }
        public string SumColumn16Row4
        {
            get
            {
                return MainData.Segment16Group4;
            }
            set
            {
                MainData.Segment16Group4 = value;
            }
        }
        public string SumColumn17Row4
        {
            get
            {
                return MainData.Segment17Group4;
            }
            set
            {
                MainData.Segment17Group4 = value;
            }
        }
        /// <summary>
        /// Column 18 returns to the rows 5 and 7 pairing used by column 8.
        /// </summary>
        public string SumColumn18Row5
        {
            get
            {
                return MainData.Segment18Group5;
            }
            set
            {
                MainData.Segment18Group5 = value;
            }
        }
        public string SumColumn18Row7

        {
            get
            {
                return MainData.Segment18Group7;
            }
            set
            {
                MainData.Segment18Group7 = value;
            }
        }
        public string SumColumn19Row4

        {
            get
            {
                return MainData.Segment19Group4;
            }
            set
            {
                MainData.Segment19Group4 = value;
            }
        }
        public string SumColumn19Row6

        {
            get
            {
                return MainData.Segment19Group6;
            }
            set
            {
                MainData.Segment19Group6 = value;
            }
        }
        /// <summary>
        /// Numbering skips column 20 at this point because SumColumn20Row4 is declared after column
        /// 27. Declaration order has no effect on which MainData member a property reaches.
        /// </summary>
        public string SumColumn21Row4

        {
            get
            {
                return MainData.Segment21Group4;
            }
            set
            {
                MainData.Segment21Group4 = value;
            }
        }
        public string SumColumn21Row6

        {
            get
            {
                return MainData.Segment21Group6;
            }
            set
            {
                MainData.Segment21Group6 = value;
            }
        }
        public string SumColumn22Row4
        {
            get
            {
                return MainData.Segment22Group4;
            }
            set
            {
                MainData.Segment22Group4 = value;
            }
        }
        public string SumColumn23Row4
        {
            get
            {
                return MainData.Segment23Group4;
            }
            set
            {
                MainData.Segment23Group4 = value;
            }
        }
        /// <summary>
        /// Column 24 has no property here, so the sequence runs from 23 straight to 25.
        /// </summary>
        public string SumColumn25Row4

        {
            get
            {
                return MainData.Segment25Group4;
            }
            set
            {
                MainData.Segment25Group4 = value;
            }
        }
        public string SumColumn25Row6

        {
            get
            {
                return MainData.Segment25Group6;
            }
            set
            {
                MainData.Segment25Group6 = value;
            }
        }
        public string SumColumn26Row4
        {
            get
            {
                return MainData.Segment26Group4;
            }
            set
            {
                MainData.Segment26Group4 = value;
            }
        }
        public string SumColumn26Row6
        {
            get
            {
                return MainData.Segment26Group6;
            }
            set
            {
                MainData.Segment26Group6 = value;
            }
        }
        public string SumColumn27Row4
        {
            get
            {
                return MainData.Segment27Group4;
            }
            set
            {
                MainData.Segment27Group4 = value;
            }
        }
        /// <summary>
        /// Declared out of numeric order, but it still forwards to Segment20Group4. Like columns
        /// 22, 23, 27 and 29, it offers row 4 only.
        /// </summary>
        public string SumColumn20Row4
        {
            get
            {
                return MainData.Segment20Group4;
            }
            set
            {
                MainData.Segment20Group4 = value;
            }
        }
        public string SumColumn28Row4

        {
            get
            {
                return MainData.Segment28Group4;
            }
            set
            {
                MainData.Segment28Group4 = value;
            }
        }
        public string SumColumn28Row6

        {
            get
            {
                return MainData.Segment28Group6;
            }
            set
            {
                MainData.Segment28Group6 = value;
            }
        }
        public string SumColumn29Row4
        {
            get
            {
                return MainData.Segment29Group4;
            }
            set
            {
                MainData.Segment29Group4 = value;
            }
        }
        public string SumColumn30Row4

        {
            get
            {
                return MainData.Segment30Group4;
            }
            set
            {
                MainData.Segment30Group4 = value;
            }
        }
        public string SumColumn30Row6
        {
            get
            {
                return MainData.Segment30Group6;
            }
            set
            {
                MainData.Segment30Group6 = value;
            }
        }
        public string SumColumn31Row4

        {
            get
            {
                return MainData.Segment31Group4;
            }
            set
            {
                MainData.Segment31Group4 = value;
            }
        }
        public string SumColumn31Row6

        {
            get
            {
                return MainData.Segment31Group6;
            }
            set
            {
                MainData.Segment31Group6 = value;
            }
        }
        /// <summary>
        /// Column 32 is the third column that uses rows 5 and 7, alongside 8 and 18.
        /// </summary>
        public string SumColumn32Row5
        {
            get
            {
                return MainData.Segment32Group5;
            }
            set
            {
                MainData.Segment32Group5 = value;
            }
        }
        public string SumColumn32Row7
        {
            get
            {
                return MainData.Segment32Group7;
            }
            set
            {
                MainData.Segment32Group7 = value;
            }
        }
        public string SumColumn33Row4
        {
            get
            {
                return MainData.Segment33Group4;
            }
            set
            {
                MainData.Segment33Group4 = value;
            }
        }
        public string SumColumn34Row4

        {
            get
            {
                return MainData.Segment34Group4;
            }
            set
            {
                MainData.Segment34Group4 = value;
            }
        }
        public string SumColumn34Row6

        {
            get
            {
                return MainData.Segment34Group6;
            }
            set
            {
                MainData.Segment34Group6 = value;
            }
        }
        /// <summary>
        /// Columns 35 and 36 have no properties here, so numbering jumps from 34 to 37.
        /// </summary>
        public string SumColumn37Row4

        {
            get
            {
                return MainData.Segment37Group4;
            }
            set
            {
                MainData.Segment37Group4 = value;
            }
        }
        public string SumColumn37Row6
        {
            get
            {
                return MainData.Segment37Group6;
            }
            set
            {
                MainData.Segment37Group6 = value;
            }
        }
        public string SumColumn38Row4
        {
            get
            {
                return MainData.Segment38Group4;
            }
            set
            {
                MainData.Segment38Group4 = value;
            }
        }
        public string SumColumn38Row6
        {
            get
            {
                return MainData.Segment38Group6;
            }
            set
            {
                MainData.Segment38Group6 = value;
            }
        }
        public string SumColumn39Row4

        {
            get
            {
                return MainData.Segment39Group4;
            }
            set
            {
                MainData.Segment39Group4 = value;
            }
        }
        public string SumColumn39Row6

        {
            get
            {
                return MainData.Segment39Group6;
            }
            set
            {
                MainData.Segment39Group6 = value;
            }
        }
        /// <summary>
        /// Column 42 is the only column exposed at row 6 alone, without a Row4 partner, and columns
        /// 40 and 41 are absent.
        /// </summary>
        public string SumColumn42Row6
        {
            get
            {
                return MainData.Segment42Group6;
            }
            set
            {
                MainData.Segment42Group6 = value;
            }
        }
        public string SumColumn43Row4

        {
            get
            {
                return MainData.Segment43Group4;
            }
            set
            {
                MainData.Segment43Group4 = value;
            }
        }
        public string SumColumn44Row4
        {
            get
            {
                return MainData.Segment44Group4;
            }
            set
            {
                MainData.Segment44Group4 = value;
            }
        }
        /// <summary>
        /// Last forwarding property. Like every other one it throws a NullReferenceException if
        /// MainData has not been assigned yet.
        /// </summary>
        public string SumColumn45Row4
        {
            get
            {
                return MainData.Segment45Group4;
            }
            set
            {
                MainData.Segment45Group4 = value;
            }
        }
        /// <summary>
        /// Single backing store for every SumColumn property and the source for ToDictionary.
        /// Assigning another instance redirects all of them at once, since none of them holds a
        /// copy of the old values.
        /// </summary>
        public YbnsrMainTbPostData MainData
        {
            get;
            set;
        }
        /// <summary>
        /// MainData is still null once this constructor returns, so the caller must set it before
        /// using any forwarding property or ToDictionary.
        /// </summary>
        public YbnsrMainTbPostDataWithSumData(YbnsrMainTbHideData hideData)
        {
        }

        public override object this[string propertyName]
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// The result is a Dictionary instance separate from the one MainData.ToDictionary()
        /// returns, so a caller can add or remove entries in it without changing that one.
        /// </summary>
        public override Dictionary<string, object> ToDictionary()
        {
            // Filled through the indexer rather than Add, so a repeated key would overwrite
            // instead of throwing. With a single source dictionary the keys are already unique,
            // and the copy ends up with exactly the same entries.
            Dictionary<string, object> dicToMerge = new Dictionary<string, object>();
            //合计数据
            MainData.ToDictionary().ToList().ForEach(m => dicToMerge[m.Key] = m.Value);
            // SumColumn values are not added on their own; they appear in the output only if
            // MainData.ToDictionary() emits its matching Segment members.
            return dicToMerge;
        }
        /// <summary>
        /// 两个字符串的加法
        /// 如果字符串为空 就当成0
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private string add(string a, string b)
        {
            // Fast path that parses both strings with Convert.ToDecimal under the current culture.
            // A null string converts to 0 here, so only text that fails to parse, such as "" or "
            // ", reaches the catch. For example, add("1.50", "2") returns "3.50", because decimal
            // addition keeps the larger scale.
            try
            {
                // Concatenating with "" turns the decimal sum into text through its ToString under
                // the current culture, so the decimal separator in the result follows that
                // culture.
                return "" + (Convert.ToDecimal(a) + Convert.ToDecimal(b));
            }
            catch
            {
                // Blank or whitespace-only text is replaced by "0". For example, add("1.5", "")
                // fails on "" in the try, b is reset below, and the retry returns "1.5".
                if (Convert.ToString(a).Trim() == "")
                    a = "0";
                if (Convert.ToString(b).Trim() == "")
                    b = "0";
                // Second attempt after blanks are zeroed. Text that is neither blank nor numeric,
                // such as "abc", fails again, and its FormatException propagates out of the catch
                // to the caller. A sum beyond the decimal range throws OverflowException on both
                // attempts.
                return (Convert.ToDecimal(a) + Convert.ToDecimal(b)) + "";
            }
        }
    }
}
