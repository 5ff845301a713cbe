using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRALEMEX.Bszs;
using TaxDeclaration;
using Xunit;

namespace Enterprise.Tests
{
    public class DeclarationTests
    {
        [Fact]
        public void StampDutyFormTotalsRowsAndSectionsAndNeverGoesBelowZero()
        {
            YhsPostData form = new YhsPostData
            {
                Section1Value1 = "100",
                Section1Value2 = "200.5",
                Section1Value3 = "not a number",
                Section1Value4 = "0.004",
                Section1Value6 = "10",
                Section1Value8 = "5.5",
                Section2Value6 = "-50",
                Section2Value8 = "-20"
            };

            Assert.Equal("0.00", form.Section1Value3);
            Assert.Equal("300.50", form.Section1Value5);
            Assert.Equal("15.50", form.Section1Value10);
            Assert.Equal("0.00", form.Section2Value10);
            Assert.Equal("0.00", form.Summary6);
            Assert.Equal("300.50", form.Summary5);
            Assert.Equal("0.00", form.Summary8);
            Assert.Equal("15.50", form.Summary10);
        }

        public class ParamSource : BaseModel
        {
            [XmlElement(ElementName = "InputRow1Col2")]
            public object InputRow1Col2 { get; set; }
        }

        [Fact]
        public void ModelIndexerAndPageControlWrappersCopyByNameAndColumn()
        {
            YhsPostData form = new YhsPostData();
            form["Section1Value1"] = "12.345";
            Assert.Equal("12.35", form["Section1Value1"]);
            Assert.Throws<NullReferenceException>(() => form["NoSuchCell"]);

            ParamSource source = new ParamSource { InputRow1Col2 = new List<string> { "1.00", "2.00" } };
            YbnsrMainTbParamAreaData page = new YbnsrMainTbParamAreaData();
            source.FillAgentChannelObj(page, 1);
            Assert.Equal("2.00", page.InputRow1Col2);
            Assert.Null(page.InputRow1Col4);
            Assert.Throws<KeyNotFoundException>(() => source.FillAgentChannelObjByRow(page, 0));
            source.FillAgentChannelObjByRow(page, 0, "InputRow1Col2");
            Assert.Equal("1.00", page.InputRow1Col2);

            page.InputRow1Col2 = "7.25";
            source.GetFromAgentChannelObj(page, 0, "InputRow1Col2");
            Assert.Equal("7.25", source.InputRow1Col2);
        }

        [Fact]
        public void DeductionAndExemptionReportWritesTheFilledRowsCellsAndAnEmptyFormHasItsSkeleton()
        {
            Assert.StartsWith("<htmlreport><mbbb><jsxmb><mbbbk>", new DeduceOrFreeTbPostMainData().ToString());

            DeduceOrFreeTbPostMainData form = new DeduceOrFreeTbPostMainData
            {
                JsxmList = new List<JsxmModel> { new JsxmModel { DmForXml = "A" } },
                MsxmList = new List<MsxmModel> { new MsxmModel { ReliefCode = "B", ReliefLevel = "项目", ReliefColumn2 = "12.00" } }
            };
            Assert.Contains("<msxmb><mbbbk><cw xh=\"1\"><![CDATA[项目]]></cw><cw xh=\"2\"><![CDATA[12.00]]></cw>", form.ToString());
        }
    }
}
