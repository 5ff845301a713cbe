/*
 * Two static loaders read from PubInfotMationRepository and return ascending lists: apps filtered
 * by the current CustomerType and ordered by RID, and areas ordered by AREA_ID. OrderBy is stable,
 * so items with equal keys keep the repository's order.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Infrastructure.Util;
using System.Collections.Generic;
using System.Linq;
using BroadGoal.Kits.SmartProxy;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using FiscalTax.Framework;
using BroadGoal.Universal.Kits.BasicConfig;
using BroadGoal.Kits.BasicConfig;
using Newtonsoft.Json;
using FiscalTax.Infrastructure.Util.WebInterface;


namespace FiscalTax.Application.WebInterface
{
	public class LoadService
	{
		public static List<ZHBS_APP_BASEINFO> LoadApps()
		{
			var repository = new PubInfotMationRepository();
			// CustomerType is 1 or 2 after BindCustomerList, so calling this before binding uses
			// whatever value was there before.
			var list = repository.GetApps(CommonConfig.CustomerType);
			list = list.OrderBy(s => s.RID).ToList();
			return list;
		}

		public static List<PlATFORM_ALLAREA> LoadAreas()
		{
			var repository = new PubInfotMationRepository();
			var list = repository.GetAreas();
			list = list.OrderBy(s => s.AREA_ID).ToList();
			return list;
		}
	}

}
