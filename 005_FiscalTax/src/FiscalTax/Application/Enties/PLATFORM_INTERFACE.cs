/*
 * Maps PLATFORM_INTERFACE rows that hold a NAME and a URL. The string ID key is not
 * database-generated, so it must be set before insert.
 */
using System;
using SqlSugar;

namespace FiscalTax.Application.Enties
{
    [SugarTable("PLATFORM_INTERFACE")]
    public class PLATFORM_INTERFACE
    {

        [SugarColumn(IsPrimaryKey = true)]
        public String ID { get; set; }

        public String NAME { get; set; }

        public String URL { get; set; }

        public DateTime CREATETIME { get; set; }

    }
}
