/*
 * Carries the text of single cells from rows 4 and 5 of a tabular layout as plain string
 * auto-properties, each named by its column and row, and holds no logic of its own.
 */
namespace TaxDeclaration
{
    /// <summary>
    /// 邮政旧数据表
    /// </summary>
    [DspIndex(1)]
    public class MainTbPostMainDataOld : BaseModel
    {
        /// <summary>
        /// Row 4 has 19 properties: columns 7 to 9, then 13 to 28. Columns 10 to 12 have no row 4
        /// property, so a lookup by name for those cells finds nothing.
        /// </summary>
        public string Column7Row4Text { get; set; }
        public string Column8Row4Text { get; set; }
        public string Column9Row4Text { get; set; }
        public string Column13Row4Text { get; set; }
        public string Column14Row4Text { get; set; }
        public string Column15Row4Text { get; set; }
        public string Column16Row4Text { get; set; }
        public string Column17Row4Text { get; set; }
        public string Column18Row4Text { get; set; }
        public string Column19Row4Text { get; set; }
        public string Column20Row4Text { get; set; }
        public string Column21Row4Text { get; set; }
        public string Column22Row4Text { get; set; }
        public string Column23Row4Text { get; set; }
        public string Column24Row4Text { get; set; }
        public string Column25Row4Text { get; set; }
        public string Column26Row4Text { get; set; }
        public string Column27Row4Text { get; set; }
        public string Column28Row4Text { get; set; }
        /// <summary>
        /// Row 5 has 20 properties: columns 7 to 12, then 15 to 28. Columns 13 and 14 therefore
        /// exist only in row 4, and columns 10 to 12 only in row 5.
        /// </summary>
        public string Column7Row5Text { get; set; }
        public string Column8Row5Text { get; set; }
        public string Column9Row5Text { get; set; }
        public string Column10Row5Text { get; set; }
        public string Column11Row5Text { get; set; }
        public string Column12Row5Text { get; set; }
        public string Column15Row5Text { get; set; }
        public string Column16Row5Text { get; set; }
        public string Column17Row5Text { get; set; }
        public string Column18Row5Text { get; set; }
        public string Column19Row5Text { get; set; }
        public string Column20Row5Text { get; set; }
        public string Column21Row5Text { get; set; }
        public string Column22Row5Text { get; set; }
        public string Column23Row5Text { get; set; }
        public string Column24Row5Text { get; set; }
        public string Column25Row5Text { get; set; }
        public string Column26Row5Text { get; set; }
        public string Column27Row5Text { get; set; }
        /// <summary>
        /// Every property is an unvalidated string that stays null until assigned, so the code that
        /// reads a cell must parse numbers and handle nulls itself.
        /// </summary>
        public string Column28Row5Text { get; set; }
    }
}
