/*
 * Maps rows of table ZHBS_USERCUSAPPRELATION through SqlSugar, holding userid, taxno and appid as
 * strings plus an int isdelete field.
 */
namespace FiscalTax.Application.Enties
{
    using SqlSugar;
    using System.Runtime.CompilerServices;

    [SugarTable("ZHBS_USERCUSAPPRELATION")]
    public class ZHBS_USERCUSAPPRELATION
    {
        /// <summary>
        /// Primary key filled by the database as an identity column, so inserts need not set it.
        /// </summary>
        [SugarColumn(IsPrimaryKey=true, IsIdentity=true)]
        public int id { get; set; }

        public string userid { get; set; }

        public string taxno { get; set; }

        public string appid { get; set; }

        public int isdelete { get; set; }
    }
}
