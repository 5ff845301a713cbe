/*
 * Declares part of MainTbParamAreaData with forty string slots, ParamInput1 through ParamInput40.
 * Each slot is a private field paired with a public property. Every property carries the same
 * HtmlTagName attribute with ElementTypeEnum.input, so anything that reads that attribute sees all
 * forty as the same kind of element. No property checks, trims or converts its value, so a string
 * is returned exactly as it was set. The other declaration of this partial class in
 * MainTbParamAreaData.cs adds no members, so these fields and properties are the whole class apart
 * from what BaseModel gives.
 */
using System;


namespace TaxDeclaration
{
    public partial class MainTbParamAreaData: BaseModel
    {
        /// <summary>
        /// Backing fields are never initialized here, so each one reads as null until its property
        /// is set; an empty string and null stay distinct values.
        /// </summary>
        private String paramInput1;
        private String paramInput2;
        private String paramInput3;
        private String paramInput4;
        private String paramInput5;
        private String paramInput6;
        private String paramInput7;
        private String paramInput8;
        private String paramInput9;
        /// <summary>
        /// Field numbers run without gaps from 1 to 40, and each field is read and written only by
        /// the property with the same number.
        /// </summary>
        private String paramInput10;
        private String paramInput11;
        private String paramInput12;
        private String paramInput13;
        private String paramInput14;
        private String paramInput15;
        private String paramInput16;
        private String paramInput17;
        private String paramInput18;
        private String paramInput19;
        private String paramInput20;
        private String paramInput21;
        private String paramInput22;
        private String paramInput23;
        private String paramInput24;
        private String paramInput25;
        private String paramInput26;
        private String paramInput27;
        private String paramInput28;
        private String paramInput29;
        private String paramInput30;
        private String paramInput31;
        private String paramInput32;
        private String paramInput33;
        private String paramInput34;
        private String paramInput35;
        private String paramInput36;
        private String paramInput37;
        private String paramInput38;
        private String paramInput39;
        /// <summary>
        /// paramInput40 is the last slot; storing a forty-first value would need a new field and a
        /// matching attributed property.
        /// </summary>
        private String paramInput40;


        /// <summary>
        /// The attribute is applied per property, so a property added without it would not be
        /// tagged with the input element type.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput1
        {
            get { return paramInput1; }
            // The setter assigns directly with no change notification or validation, so assigning
            // the same value again has no further effect.
            set { paramInput1 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput2
        {
            get { return paramInput2; }
            set { paramInput2 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput3
        {
            get { return paramInput3; }
            set { paramInput3 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput4
        {
            get { return paramInput4; }
            set { paramInput4 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput5
        {
            get { return paramInput5; }
            set { paramInput5 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput6
        {
            get { return paramInput6; }
            set { paramInput6 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput7
        {
            get { return paramInput7; }
            set { paramInput7 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput8
        {
            get { return paramInput8; }
            set { paramInput8 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput9
        {
            get { return paramInput9; }
            set { paramInput9 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput10
        {
            get { return paramInput10; }
            set { paramInput10 = value; }
        }
        /// <summary>
        /// From here on the pattern is the same; only the number in the field and property names
        /// changes.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput11
        {
            get { return paramInput11; }
            set { paramInput11 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput12
        {
            get { return paramInput12; }
            set { paramInput12 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput13
        {
            get { return paramInput13; }
            set { paramInput13 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput14
        {
            get { return paramInput14; }
            set { paramInput14 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput15
        {
            get { return paramInput15; }
            set { paramInput15 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput16
        {
            get { return paramInput16; }
            set { paramInput16 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput17
        {
            get { return paramInput17; }
            set { paramInput17 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput18
        {
            get { return paramInput18; }
            set { paramInput18 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput19
        {
            get { return paramInput19; }
            set { paramInput19 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput20
        {
            get { return paramInput20; }
            set { paramInput20 = value; }
        }
        /// <summary>
        /// Properties are independent: setting ParamInput21 never touches ParamInput20 or
        /// ParamInput22, and there is no indexer or collection over them, so code must reach each
        /// slot by its own name.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput21
        {
            get { return paramInput21; }
            set { paramInput21 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput22
        {
            get { return paramInput22; }
            set { paramInput22 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput23
        {
            get { return paramInput23; }
            set { paramInput23 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput24
        {
            get { return paramInput24; }
            set { paramInput24 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput25
        {
            get { return paramInput25; }
            set { paramInput25 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput26
        {
            get { return paramInput26; }
            set { paramInput26 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput27
        {
            get { return paramInput27; }
            set { paramInput27 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput28
        {
            get { return paramInput28; }
            set { paramInput28 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput29
        {
            get { return paramInput29; }
            set { paramInput29 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput30
        {
            get { return paramInput30; }
            set { paramInput30 = value; }
        }
        /// <summary>
        /// Renaming a property changes the member name that reflection sees, while its attribute
        /// stays the same, so a renamed slot still reads as an input element.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput31
        {
            get { return paramInput31; }
            set { paramInput31 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput32
        {
            get { return paramInput32; }
            set { paramInput32 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput33
        {
            get { return paramInput33; }
            set { paramInput33 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput34
        {
            get { return paramInput34; }
            set { paramInput34 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput35
        {
            get { return paramInput35; }
            set { paramInput35 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput36
        {
            get { return paramInput36; }
            set { paramInput36 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput37
        {
            get { return paramInput37; }
            set { paramInput37 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput38
        {
            get { return paramInput38; }
            set { paramInput38 = value; }
        }
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput39
        {
            get { return paramInput39; }
            set { paramInput39 = value; }
        }
        /// <summary>
        /// Last of the forty properties; keep its number matched to paramInput40, because a
        /// mismatch would make two properties share one field.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public String ParamInput40
        {
            get { return paramInput40; }
            set { paramInput40 = value; }
        }

    
    }
}
