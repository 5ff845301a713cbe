/*
 * Carries a cash flow statement as plain strings: twenty-two rows, each with a column 3 and a
 * column 4 value, for 44 properties in all. CwbbPostData holds one instance next to the balance
 * sheet and income statement data, so the three statements travel together. Nothing here parses or
 * checks the text, so a cell may hold any string, empty or null.
 */
using System.Windows.Forms;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 现金流量表
    /// </summary>
    [DspIndex(3)]
    public class XjllbPostData : BaseModel
    {
        /// <summary>
        /// Each pair is named RowNColMText, where N is the statement row and M the column; only
        /// columns 3 and 4 exist, so Row1Col3Text and Row1Col4Text are row 1's two values.
        /// </summary>
        public string Row1Col3Text { get; set; }
        public string Row1Col4Text { get; set; }

        public string Row2Col3Text { get; set; }
        public string Row2Col4Text { get; set; }

        public string Row3Col3Text { get; set; }
        public string Row3Col4Text { get; set; }

        public string Row4Col3Text { get; set; }
        public string Row4Col4Text { get; set; }

        public string Row5Col3Text { get; set; }
        public string Row5Col4Text { get; set; }

        public string Row6Col3Text { get; set; }
        public string Row6Col4Text { get; set; }

        public string Row7Col3Text { get; set; }
        public string Row7Col4Text { get; set; }

        public string Row8Col3Text { get; set; }
        public string Row8Col4Text { get; set; }

        public string Row9Col3Text { get; set; }
        public string Row9Col4Text { get; set; }

        public string Row10Col3Text { get; set; }
        public string Row10Col4Text { get; set; }

        public string Row11Col3Text { get; set; }
        public string Row11Col4Text { get; set; }

        public string Row12Col3Text { get; set; }
        public string Row12Col4Text { get; set; }

        public string Row13Col3Text { get; set; }
        public string Row13Col4Text { get; set; }

        public string Row14Col3Text { get; set; }
        public string Row14Col4Text { get; set; }

        public string Row15Col3Text { get; set; }
        public string Row15Col4Text { get; set; }

        public string Row16Col3Text { get; set; }
        public string Row16Col4Text { get; set; }

        public string Row17Col3Text { get; set; }
        public string Row17Col4Text { get; set; }

        public string Row18Col3Text { get; set; }
        public string Row18Col4Text { get; set; }

        public string Row19Col3Text { get; set; }
        public string Row19Col4Text { get; set; }

        public string Row20Col3Text { get; set; }
        public string Row20Col4Text { get; set; }

        public string Row21Col3Text { get; set; }
        public string Row21Col4Text { get; set; }

        public string Row22Col3Text { get; set; }
        /// <summary>
        /// Row 22 is the last pair; data for a further row has no property to go in.
        /// </summary>
        public string Row22Col4Text { get; set; }
    }
}
