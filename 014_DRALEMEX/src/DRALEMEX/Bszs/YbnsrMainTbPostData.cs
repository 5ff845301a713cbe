/*
 * A data model for one main-table form, with one string property per cell, named by segment and
 * group, plus a summary and a name-to-value dictionary. The two AddQcData overloads take an item's
 * name, look up its registered value with FormDataReg.GetValue, and store the value in DicExt only
 * when it is not blank. GetParamAreaData builds a new param-area item from the Name and Value
 * attributes of the XmlReader it is given.
 */
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Xml;
namespace DRALEMEX.Bszs
{
    [DspIndex(6)]
    public class YbnsrMainTbPostData:BaseModel
    {
        
        /// <summary>
        /// Most segments use groups 3 to 6. Segments 8, 18 and 32 are shifted up by one and use
        /// groups 4 to 7. Not every segment has every group: Segment14, for example, has only
        /// Group3 and Group4.
        /// </summary>
        public string Segment8Group4 { get; set; }
        public string Segment9Group3 { get; set; }
        public string Segment10Group3 { get; set; }
        public string Segment11Group3 { get; set; }
        public string Segment12Group3 { get; set; }
        public string Segment13Group3 { get; set; }
        public string Segment14Group3 { get; set; }
        public string Segment15Group3 { get; set; }
        public string Segment16Group3 { get; set; }
        public string Segment17Group3 { get; set; }
        public string Segment18Group4 { get; set; }
        public string Segment19Group3 { get; set; }
        public string Segment20Group3 { get; set; }
        public string Segment21Group3 { get; set; }
        public string Segment22Group3 { get; set; }
        public string Segment23Group3 { get; set; }
        /// <summary>
        /// A private setter lets only code inside this class assign the value, so outside callers
        /// can read this property but not write it. The same holds for every property below that is
        /// declared with a private setter.
        /// </summary>
        public string Segment24Group3 { get; private set; }
        public string Segment25Group3 { get; private set; }
        public string Segment26Group3 { get; set; }
        public string Segment27Group3 { get; private set; }
        public string Segment28Group3 { get; set; }
        public string Segment29Group3 { get; set; }
        public string Segment30Group3 { get; set; }
        public string Segment31Group3 { get; private set; }
        public string Segment32Group4 { get; set; }
        public string Segment33Group3 { get; set; }
        public string Segment34Group3 { get; private set; }
        public string Segment35Group3 { get; set; }
        public string Segment36Group3 { get; set; }
        public string Segment37Group3 { get; set; }
        public string Segment38Group3 { get; set; }
        public string Segment39Group3 { get; private set; }
        public string Segment40Group3 { get; private set; }
        public string Segment41Group3 { get; private set; }
        /// <summary>
        /// The numbering jumps from 41 to 43 here. Segment42 appears only as Group5 and Group6 in
        /// the block below.
        /// </summary>
        public string Segment43Group3 { get; set; }
        public string Segment44Group3 { get; set; }
        public string Segment45Group3 { get; private set; }

        /// <summary>
        /// This block is the second group of each segment: Group5, or Group6 for the shifted
        /// segments 8, 18 and 32.
        /// </summary>
        public string Segment8Group6  {get;set;}
        public string Segment9Group5  {get;set;}
        public string Segment10Group5  {get;set;}
        public string Segment11Group5  {get;set;}
        public string Segment12Group5  {get;set;}
        public string Segment13Group5  {get;set;}
        public string Segment18Group6  {get;set;}
        public string Segment19Group5  {get;set;}
        public string Segment20Group5  {get;set;}
        public string Segment21Group5  {get;set;}
        public string Segment24Group5  {get;private set;}
        public string Segment25Group5  {get;private set;}
        public string Segment26Group5  {get;set;}
        public string Segment27Group5  {get;private set;}
        public string Segment28Group5  {get;set;}
        public string Segment29Group5  {get;set;}
        public string Segment30Group5  {get;set;}
        public string Segment31Group5  {get;private set;}
        public string Segment32Group6  {get;set;}
        public string Segment34Group5  {get;private set;}
        public string Segment35Group5  {get;set;}
        public string Segment37Group5  {get;set;}
        public string Segment38Group5  {get;set;}
        public string Segment39Group5  {get;private set;}
        public string Segment40Group5  {get;private set;}
        public string Segment41Group5  {get;private set;}
        public string Segment42Group5  {get;set;}
        /// <summary>
        /// This block fills in the groups between and after the ones above, for example Group4 and
        /// Group6 of a segment whose first two groups are Group3 and Group5.
        /// </summary>
        public string Segment8Group5  {get;set;}
        public string Segment8Group7  {get;set;}
        public string Segment9Group4  {get;set;}
        public string Segment9Group6  {get;set;}
        public string Segment10Group4  {get;set;}
        public string Segment10Group6 {get;set;}
        public string Segment11Group4  {get;set;}
        public string Segment11Group6 {get;set;}
        public string Segment12Group4 {get;set;}
        public string Segment12Group6  {get;set;}
        public string Segment13Group4 {get;set;}
        public string Segment13Group6  {get;set;}
        public string Segment14Group4  {get;set;}
        public string Segment15Group4  {get;set;}
        public string Segment16Group4  {get;set;}
        public string Segment17Group4  {get;set;}
        public string Segment18Group5 {get;set;}
        public string Segment18Group7 {get;set;}
        public string Segment19Group4  {get;set;}
        public string Segment19Group6  {get;set;}
        public string Segment21Group4  {get;set;}
        public string Segment21Group6  {get;set;}
        public string Segment22Group4  {get;set;}
        public string Segment23Group4  {get;set;}
        public string Segment25Group4 {get;set;}
        public string Segment25Group6  {get;set;}
        public string Segment26Group4  {get;set;}
        public string Segment26Group6 {get;set;}
        public string Segment27Group4 {get;set;}
        public string Segment20Group4  {get;set;}
        public string Segment28Group4 {get;set;}
        public string Segment28Group6 {get;set;}
        public string Segment29Group4 {get;set;}
        public string Segment30Group4 {get;set;}
        public string Segment30Group6 {get;set;}
        public string Segment31Group4  {get;set;}
        public string Segment31Group6  {get;set;}
        public string Segment32Group5  {get;set;}
        public string Segment32Group7  {get;set;}
        public string Segment33Group4  {get;set;}
        public string Segment34Group4 {get;set;}
        public string Segment34Group6 {get;set;}
        public string Segment37Group4 {get;set;}
        public string Segment37Group6  {get;set;}
        public string Segment38Group4 {get;set;}
        public string Segment38Group6 {get;set;}
        public string Segment39Group4  {get;set;}
        public string Segment39Group6 {get;set;}
        public string Segment42Group6 {get;set;}
        public string Segment43Group4  {get;set;}
        public string Segment44Group4 {get;set;}
        public string Segment45Group4  {get;set;}
        
        public string Summary { get; set; }

        /// <summary> 期初数与参数区中登记过的值，按名称 </summary>
        public System.Collections.Generic.Dictionary<string, string> DicExt { get; } = new System.Collections.Generic.Dictionary<string, string>();
       
        /// <summary>
        /// The lookup key is the form id carried by the item's SpareFormData, together with the
        /// item's name. A null, empty or whitespace result is skipped, so any earlier entry under
        /// that name stays. A non-blank result overwrites an existing entry, because the indexer is
        /// used instead of Add, so a repeated name does not throw.
        /// </summary>
        public void AddQcData(YbnsrMainTbQcData qcData)
        {
            var value = FormDataReg.GetValue(qcData.SpareFormData.FormId, qcData.Name);
            if (!string.IsNullOrWhiteSpace(value))
                DicExt[qcData.Name] = value;
        }
        /// <summary>
        /// Unlike the overload above, this one always looks up against FormNames.YbnsrMainTb. Both
        /// overloads write into the same DicExt, so if a parameter name matches a period-start
        /// name, whichever call comes last wins.
        /// </summary>
        public void AddQcData(YbnsrMainTbParamAreaData paramData)
        {
            var value = FormDataReg.GetValue(FormNames.YbnsrMainTb, paramData.Name);
            if (!string.IsNullOrWhiteSpace(value))
                DicExt[paramData.Name] = value;
        }


        /// <summary>
        /// Only paramLst[0] is read. It must be an XmlReader positioned on an element, because "as"
        /// yields null for any other type and the GetAttribute call would then throw a
        /// NullReferenceException. GetAttribute returns null for a missing attribute, so Name or
        /// Value can end up null. Reading attributes does not advance the reader, which leaves its
        /// position to the caller.
        /// </summary>
        public override BaseModel GetParamAreaData(params object[] paramLst)
        {
            var data = new YbnsrMainTbParamAreaData();
            var reader = paramLst[0] as XmlReader;
            data.Name = reader.GetAttribute("Name");
            data.Value = reader.GetAttribute("Value");
            return data;
        }
    }
}
