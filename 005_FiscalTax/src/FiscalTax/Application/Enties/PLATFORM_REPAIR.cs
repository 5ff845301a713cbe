/*
 * Maps PLATFORM_REPAIR rows, each pairing a USERID with a CREATETIME under a database-generated
 * integer ID.
 */
using System;
using SqlSugar;

namespace FiscalTax.Application.Enties
{
    [SugarTable("PLATFORM_REPAIR")]
    public class PLATFORM_REPAIR
    {

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }

        public String USERID { get; set; }

        public DateTime CREATETIME { get; set; }

    }
}
