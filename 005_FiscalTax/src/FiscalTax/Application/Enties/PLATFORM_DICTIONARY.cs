/*
 * Maps rows of PLATFORM_DICTIONARY through SqlSugar, each holding CODE, Key, DESCRIPTION and VALUE
 * text. ID is database-generated, and CREATETIME may be NULL.
 */
using System;
using SqlSugar;

namespace FiscalTax.Application.Enties
{
    [SugarTable("PLATFORM_DICTIONARY")]
    public class PLATFORM_DICTIONARY
    {

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }

        public String CODE { get; set; }

        public String Key { get; set; }

        public String DESCRIPTION { get; set; }

        public String VALUE { get; set; }

        public DateTime? CREATETIME { get; set; }
    }
}
