/*
 * Holds form entries as strings, one property per pairing of a cell number with a row number, on a
 * model derived from BaseModel and marked with a DspIndex attribute of 1. Nearly all properties
 * are plain get/set auto-properties with no checks, so null, empty or non-numeric text is kept
 * exactly as assigned. The three Cell18 properties are the exception: they are read-only and
 * always return null.
 */
namespace TaxDeclaration
{
    [DspIndex(1)]
    public class AttMateriaTwoPostData : BaseModel
    {
        /// <summary>
        /// Most cell numbers come as a group of three properties, for rows 3, 4 and 5, declared in
        /// row order.
        /// </summary>
        public string Cell7Row3 { get; set; }
        public string Cell7Row4 { get; set; }
        public string Cell7Row5 { get; set; }
        public string Cell8Row3 { get; set; }
        public string Cell8Row4 { get; set; }
        public string Cell8Row5 { get; set; }
        public string Cell9Row3 { get; set; }
        public string Cell9Row4 { get; set; }
        public string Cell9Row5 { get; set; }
        public string Cell10Row3 { get; set; }
        public string Cell10Row4 { get; set; }
        public string Cell10Row5 { get; set; }
        public string Cell11Row3 { get; set; }
        public string Cell11Row4 { get; set; }
        public string Cell11Row5 { get; set; }
        public string Cell12Row3 { get; set; }
        public string Cell12Row4 { get; set; }
        public string Cell12Row5 { get; set; }
        public string Cell13Row3 { get; set; }
        public string Cell13Row4 { get; set; }
        public string Cell13Row5 { get; set; }
        /// <summary>
        /// Cell51 has only a row 5 entry and is declared between the cell 13 and cell 14 groups.
        /// </summary>
        public string Cell51Row5 { get; set; }
        public string Cell14Row3 { get; set; }
        public string Cell14Row4 { get; set; }
        public string Cell14Row5 { get; set; }
        public string Cell15Row3 { get; set; }
        public string Cell15Row4 { get; set; }
        public string Cell15Row5 { get; set; }
        public string Cell16Row3 { get; set; }
        public string Cell16Row4 { get; set; }
        public string Cell16Row5 { get; set; }
        /// <summary>
        /// Cell17 has only a row 5 entry and no row 3 or 4 property.
        /// </summary>
        public string Cell17Row5 { get; set; }
        /// <summary>
        /// The Cell18 properties have no setter, and each getter returns null on every read, so no
        /// value can be stored in them through this class.
        /// </summary>
        public string Cell18Row3
        {
            get { return null; }
        }
        public string Cell18Row4
        {
            get { return null; }
        }
        public string Cell18Row5
        {
            get { return null; }
        }
        /// <summary>
        /// Cells 21 to 31 each have a single row 3 property and no row 4 or 5 entry.
        /// </summary>
        public string Cell21Row3 { get; set; }
        public string Cell22Row3 { get; set; }
        public string Cell23Row3 { get; set; }
        public string Cell24Row3 { get; set; }
        public string Cell25Row3 { get; set; }
        public string Cell26Row3 { get; set; }
        public string Cell27Row3 { get; set; }
        public string Cell28Row3 { get; set; }
        public string Cell29Row3 { get; set; }
        public string Cell30Row3 { get; set; }
        public string Cell31Row3 { get; set; }
        /// <summary>
        /// These three use the prefix Tier where the others use Cell, so looking up a property
        /// named Cell32Row3 on this type finds nothing.
        /// </summary>
        public string Tier32Row3 { get; set; }
        public string Tier32Row4 { get; set; }
        public string Tier32Row5 { get; set; }
        public string Cell33Row3 { get; set; }
        public string Cell33Row4 { get; set; }
        public string Cell33Row5 { get; set; }
        public string Cell34Row3 { get; set; }
        public string Cell34Row4 { get; set; }
        public string Cell34Row5 { get; set; }
        public string Cell35Row3 { get; set; }
        public string Cell35Row4 { get; set; }
        public string Cell35Row5 { get; set; }
        public string Cell36Row3 { get; set; }
        public string Cell36Row4 { get; set; }
        public string Cell36Row5 { get; set; }
        public string Cell37Row3 { get; set; }
        public string Cell37Row4 { get; set; }
        public string Cell37Row5 { get; set; }
        public string Cell38Row3 { get; set; }
        public string Cell38Row4 { get; set; }
        public string Cell38Row5 { get; set; }
        public string Cell39Row3 { get; set; }
        public string Cell39Row4 { get; set; }
        public string Cell39Row5 { get; set; }
        public string Cell40Row3 { get; set; }
        public string Cell40Row4 { get; set; }
        public string Cell40Row5 { get; set; }
        public string Cell41Row3 { get; set; }
        public string Cell41Row4 { get; set; }
        public string Cell41Row5 { get; set; }
        /// <summary>
        /// Cell numbering goes from 41 straight to 47, with no properties for the numbers in
        /// between.
        /// </summary>
        public string Cell47Row3 { get; set; }
        public string Cell47Row4 { get; set; }
        public string Cell47Row5 { get; set; }
        /// <summary>
        /// Cell50, like Cell17 and Cell51, exists only for row 5.
        /// </summary>
        public string Cell50Row5 { get; set; }
    }
}
