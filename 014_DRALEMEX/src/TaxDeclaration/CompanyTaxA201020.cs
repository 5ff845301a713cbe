/*
 * Holds one schedule's eleven rows of six string cells each, named SectionNItemM, where N is the
 * row and M the cell within it. Rows 1, 6 and 11 are get-only auto-properties, so code outside the
 * class can read them but has no setter to write them through. The other eight rows each pair a
 * public get/set property with a private backing field declared at the bottom. Nothing here
 * computes one row from another, so the read-only rows are not derived from the entered rows
 * inside this class. No cell is parsed or checked, so any string, an empty string or null is
 * stored exactly as given.
 */
using TaxDeclaration;
using System.Data.SqlClient;
using System.Data.Common;
using Newtonsoft.Json;

using System.Net;//用于请求返回值
using System.Web;//用于转码
using System.Text.RegularExpressions;//用于正则表达式
using System.Web.UI;
using System.Security.Cryptography;

namespace TaxDeclaration
{
    /// <summary>
    /// Every cell is a string, not a number, so amounts keep whatever text the caller supplies, and
    /// any arithmetic needs the caller to convert them first. A failed conversion happens in that
    /// caller, never here.
    /// </summary>
    [DspIndex(2)]
    public class CompanyTaxA201020 : BaseModel
    {
		/// <summary>
		/// Row 1 has neither a setter nor an initializer. Its cells start as null, and only a
		/// constructor of this class could assign them through the property.
		/// </summary>
		public string Section1Item1 { get; }
		public string Section1Item2 { get; }
		public string Section1Item3 { get; }
		public string Section1Item4 { get; }
		public string Section1Item5 { get; }
		public string Section1Item6 { get; }

		/// <summary>
		/// Row 2 reads and writes its private fields directly, with no trimming or change notice,
		/// so the last value assigned wins. A cell that was never assigned reads as null, not as an
		/// empty string.
		/// </summary>
		public string Section2Item1 { get { return _Section2Item1; } set { _Section2Item1 = value; } }
		public string Section2Item2 { get { return _Section2Item2; } set { _Section2Item2 = value; } }
		public string Section2Item3 { get { return _Section2Item3; } set { _Section2Item3 = value; } }
		public string Section2Item4 { get { return _Section2Item4; } set { _Section2Item4 = value; } }
		public string Section2Item5 { get { return _Section2Item5; } set { _Section2Item5 = value; } }
		public string Section2Item6 { get { return _Section2Item6; } set { _Section2Item6 = value; } }

		/// <summary>
		/// Rows 3 to 5 follow the same pattern as row 2, and each of their cells has its own field
		/// below.
		/// </summary>
		public string Section3Item1 { get { return _Section3Item1; } set { _Section3Item1 = value; } }
		public string Section3Item2 { get { return _Section3Item2; } set { _Section3Item2 = value; } }
		public string Section3Item3 { get { return _Section3Item3; } set { _Section3Item3 = value; } }
		public string Section3Item4 { get { return _Section3Item4; } set { _Section3Item4 = value; } }
		public string Section3Item5 { get { return _Section3Item5; } set { _Section3Item5 = value; } }
		public string Section3Item6 { get { return _Section3Item6; } set { _Section3Item6 = value; } }

		public string Section4Item1 { get { return _Section4Item1; } set { _Section4Item1 = value; } }
		public string Section4Item2 { get { return _Section4Item2; } set { _Section4Item2 = value; } }
		public string Section4Item3 { get { return _Section4Item3; } set { _Section4Item3 = value; } }
		public string Section4Item4 { get { return _Section4Item4; } set { _Section4Item4 = value; } }
		public string Section4Item5 { get { return _Section4Item5; } set { _Section4Item5 = value; } }
		public string Section4Item6 { get { return _Section4Item6; } set { _Section4Item6 = value; } }

		public string Section5Item1 { get { return _Section5Item1; } set { _Section5Item1 = value; } }
		public string Section5Item2 { get { return _Section5Item2; } set { _Section5Item2 = value; } }
		public string Section5Item3 { get { return _Section5Item3; } set { _Section5Item3 = value; } }
		public string Section5Item4 { get { return _Section5Item4; } set { _Section5Item4 = value; } }
		public string Section5Item5 { get { return _Section5Item5; } set { _Section5Item5 = value; } }
		public string Section5Item6 { get { return _Section5Item6; } set { _Section5Item6 = value; } }
		
		/// <summary>
		/// Row 6 sits between editable rows, but like rows 1 and 11 it has only a getter. Assigning
		/// Section6ItemN from outside the class does not compile.
		/// </summary>
		public string Section6Item1 { get; }
		public string Section6Item2 { get; }
		public string Section6Item3 { get; }
		public string Section6Item4 { get; }
		public string Section6Item5 { get; }
		public string Section6Item6 { get; }

		/// <summary>
		/// Rows 7 to 10 are editable again. Their fields jump from _Section5 to _Section7 because
		/// row 6 is an auto-property and needs no declared field.
		/// </summary>
		public string Section7Item1 { get { return _Section7Item1; } set { _Section7Item1 = value; } }
		public string Section7Item2 { get { return _Section7Item2; } set { _Section7Item2 = value; } }
		public string Section7Item3 { get { return _Section7Item3; } set { _Section7Item3 = value; } }
		public string Section7Item4 { get { return _Section7Item4; } set { _Section7Item4 = value; } }
		public string Section7Item5 { get { return _Section7Item5; } set { _Section7Item5 = value; } }
		public string Section7Item6 { get { return _Section7Item6; } set { _Section7Item6 = value; } }

		public string Section8Item1 { get { return _Section8Item1; } set { _Section8Item1 = value; } }
		public string Section8Item2 { get { return _Section8Item2; } set { _Section8Item2 = value; } }
		public string Section8Item3 { get { return _Section8Item3; } set { _Section8Item3 = value; } }
		public string Section8Item4 { get { return _Section8Item4; } set { _Section8Item4 = value; } }
		public string Section8Item5 { get { return _Section8Item5; } set { _Section8Item5 = value; } }
		public string Section8Item6 { get { return _Section8Item6; } set { _Section8Item6 = value; } }

		public string Section9Item1 { get { return _Section9Item1; } set { _Section9Item1 = value; } }
		public string Section9Item2 { get { return _Section9Item2; } set { _Section9Item2 = value; } }
		public string Section9Item3 { get { return _Section9Item3; } set { _Section9Item3 = value; } }
		public string Section9Item4 { get { return _Section9Item4; } set { _Section9Item4 = value; } }
		public string Section9Item5 { get { return _Section9Item5; } set { _Section9Item5 = value; } }
		public string Section9Item6 { get { return _Section9Item6; } set { _Section9Item6 = value; } }

		public string Section10Item1 { get { return _Section10Item1; } set { _Section10Item1 = value; } }
		public string Section10Item2 { get { return _Section10Item2; } set { _Section10Item2 = value; } }
		public string Section10Item3 { get { return _Section10Item3; } set { _Section10Item3 = value; } }
		public string Section10Item4 { get { return _Section10Item4; } set { _Section10Item4 = value; } }
		public string Section10Item5 { get { return _Section10Item5; } set { _Section10Item5 = value; } }
		public string Section10Item6 { get { return _Section10Item6; } set { _Section10Item6 = value; } }

		/// <summary>
		/// Row 11, the last row, is read-only in the same way as rows 1 and 6.
		/// </summary>
		public string Section11Item1 { get; }
		public string Section11Item2 { get; }
		public string Section11Item3 { get; }
		public string Section11Item4 { get; }
		public string Section11Item5 { get; }
		public string Section11Item6 { get; }

        /// <summary>
        /// Forty-eight fields back the editable rows: rows 2 to 5 and 7 to 10 make eight rows,
        /// times six cells. Making another row editable takes six fields here and six wrapping
        /// properties above, with each field and property name kept in step.
        /// </summary>
        private string _Section2Item1;
        private string _Section2Item2;
        private string _Section2Item3;
        private string _Section2Item4;
        private string _Section2Item5;
        private string _Section2Item6;
        private string _Section3Item1;
        private string _Section3Item2;
        private string _Section3Item3;
        private string _Section3Item4;
        private string _Section3Item5;
        private string _Section3Item6;
        private string _Section4Item1;
        private string _Section4Item2;
        private string _Section4Item3;
        private string _Section4Item4;
        private string _Section4Item5;
        private string _Section4Item6;
        private string _Section5Item1;
        private string _Section5Item2;
        private string _Section5Item3;
        private string _Section5Item4;
        private string _Section5Item5;
        private string _Section5Item6;
        private string _Section7Item1;
        private string _Section7Item2;
        private string _Section7Item3;
        private string _Section7Item4;
        private string _Section7Item5;
        private string _Section7Item6;
        private string _Section8Item1;
        private string _Section8Item2;
        private string _Section8Item3;
        private string _Section8Item4;
        private string _Section8Item5;
        private string _Section8Item6;
        private string _Section9Item1;
        private string _Section9Item2;
        private string _Section9Item3;
        private string _Section9Item4;
        private string _Section9Item5;
        private string _Section9Item6;
        private string _Section10Item1;
        private string _Section10Item2;
        private string _Section10Item3;
        private string _Section10Item4;
        private string _Section10Item5;
        private string _Section10Item6;
   }
}
