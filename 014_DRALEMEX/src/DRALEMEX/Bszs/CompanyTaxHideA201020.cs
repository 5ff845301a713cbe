/*
 * Holds one filled-in tax form as plain data: a submission identifier, a declaration mode, a tax
 * period given as start and end text, a list of row strings, and a grid of sixty text cells
 * arranged as ten sections of six cells each. The class adds no behaviour of its own. Every member
 * is an auto-property that callers set and read directly, alongside whatever BaseModel supplies.
 */
using System.Collections.Generic;
namespace DRALEMEX.Bszs
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every string and the Table4Rows
    /// list set to null. Code that fills or reads it must handle members left unset.
    /// </summary>
    public class CompanyTaxHideA201020 : BaseModel
    {
        /// <summary>
        /// 原始申报编号
        /// </summary>
        public string SubmissionUuid { get; set; }
        /// <summary>
        /// Typed as free text with no check, so this class places no limit on which modes it may
        /// hold.
        /// </summary>
        public string DeclarationMode { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

        /// <summary>
        /// Has no initializer, so a list must be assigned before rows are added. Calling Add on a
        /// fresh instance throws a NullReferenceException.
        /// </summary>
        public List<string> Table4Rows { get; set; }

        /// <summary>
        /// Cells hold text, not numbers, so any arithmetic needs explicit parsing. Names run
        /// SectionNNCellM, with NN from 01 to 10 and M from 1 to 6, which gives 60 cells.
        /// </summary>
        public string Section01Cell1 { get; set; }

        public string Section01Cell2 { get; set; }


        public string Section01Cell3 { get; set; }
        public string Section01Cell4 { get; set; }

        public string Section01Cell5 { get; set; }

        public string Section01Cell6 { get; set; }



        public string Section02Cell1 { get; set; }

        public string Section02Cell2 { get; set; }


        public string Section02Cell3 { get; set; }
        public string Section02Cell4 { get; set; }

        public string Section02Cell5 { get; set; }

        public string Section02Cell6 { get; set; }


        public string Section03Cell1 { get; set; }

        public string Section03Cell2 { get; set; }


        public string Section03Cell3 { get; set; }
        public string Section03Cell4 { get; set; }

        public string Section03Cell5 { get; set; }

        public string Section03Cell6 { get; set; }


        public string Section04Cell1 { get; set; }

        public string Section04Cell2 { get; set; }


        public string Section04Cell3 { get; set; }
        public string Section04Cell4 { get; set; }

        public string Section04Cell5 { get; set; }

        public string Section04Cell6 { get; set; }


        public string Section05Cell1 { get; set; }

        public string Section05Cell2 { get; set; }


        public string Section05Cell3 { get; set; }
        public string Section05Cell4 { get; set; }

        public string Section05Cell5 { get; set; }

        public string Section05Cell6 { get; set; }


        public string Section06Cell1 { get; set; }

        public string Section06Cell2 { get; set; }


        public string Section06Cell3 { get; set; }
        public string Section06Cell4 { get; set; }

        public string Section06Cell5 { get; set; }

        public string Section06Cell6 { get; set; }


        public string Section07Cell1 { get; set; }

        public string Section07Cell2 { get; set; }


        public string Section07Cell3 { get; set; }
        public string Section07Cell4 { get; set; }

        public string Section07Cell5 { get; set; }

        public string Section07Cell6 { get; set; }


        public string Section08Cell1 { get; set; }

        public string Section08Cell2 { get; set; }


        public string Section08Cell3 { get; set; }
        public string Section08Cell4 { get; set; }

        public string Section08Cell5 { get; set; }

        public string Section08Cell6 { get; set; }

        public string Section09Cell1 { get; set; }

        public string Section09Cell2 { get; set; }


        public string Section09Cell3 { get; set; }
        public string Section09Cell4 { get; set; }

        public string Section09Cell5 { get; set; }

        public string Section09Cell6 { get; set; }

        public string Section10Cell1 { get; set; }

        public string Section10Cell2 { get; set; }


        public string Section10Cell3 { get; set; }
        public string Section10Cell4 { get; set; }

        public string Section10Cell5 { get; set; }

        /// <summary>
        /// This is the last cell of the grid. Because cells are separate members rather than an
        /// indexed collection, adding a section or column means adding properties by hand.
        /// </summary>
        public string Section10Cell6 { get; set; }
    }
}
