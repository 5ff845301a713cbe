/*
 * Pairs two lists, oftenlist of AppMenuDto and alllist of AppTypeDto; both stay null until
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FiscalTax.Application.DTO
{
	public class AppManageDto
	{
        public List<AppMenuDto> oftenlist { get; set; }

        public List<AppTypeDto> alllist { get; set; }
    }
}
