/*
 * Asks the package-management service for the current user's customer link and, on success, sets
 * CustomerType and SmallType both in memory and in the common config. It then replaces the local
 * customer table with a single record built from CommonConfig. An administrator reply, a failed
 * call or an unparseable body leaves the table unchanged, though a parse error can occur after the
 * types are already updated.
 */
using BroadGoal.Kits.BasicConfig;
using BroadGoal.Kits.PackageManage;
using BroadGoal.Kits.PackageManage.PackageManageFenter_Comm;
using BroadGoal.Universal.Kits.BasicConfig;
using BroadGoal.Universal.Kits.PackageManage.PackageManageFenter;
using BroadGoal.Universal.Kits.PackageManage.PackageManageFenter_Interface;
using FiscalTax.Application.Enties;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.Data.Log;
using FiscalTax.Infrastructure.Data.PackageManage;
using FiscalTax.Infrastructure.Util;
using FiscalTax.Infrastructure.Util.WebInterface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

/// <summary>
/// 用户登录--关联企业
/// </summary>
namespace FiscalTax.Application.Statistics
{
	public class CusLoginInterfaceHelper
	{
		/// <summary>
		/// Sends the user account, a fixed bzlx of "1" and the customer's SWJG_NSRSBH as
		/// skssswjgDm, then wraps the raw reply in a ReturnType&lt;string&gt;.
		/// </summary>
		public static ReturnType<string> bindCustomer(string uid, PLATFORM_CUSTOM customer)
		{
			var queryCustMap = new Dictionary<string, string>();
			queryCustMap.Add("useraccount", uid);
			queryCustMap.Add("bzlx", "1");
			queryCustMap.Add("skssswjgDm", customer.SWJG_NSRSBH);

			var result = OanNetHelper.RequestForPackMgrWithOanToken("qxfw/queryCusGZByCustomerId", queryCustMap);
			var resultType = ReturnType.GetReturnType<string>(result);

			return resultType;
		}

		/// <summary>
		/// 获取绑定客户的管理关联列表
		/// </summary>
		public static void BindCustomerList()
		{
			//将管理的客户记录到数据库表
            var cust = new PLATFORM_CUSTOM()
            {
                SWJG_NSRSBH = CommonConfig.CustomerID,
                NSR_MC = CommonConfig.CustomerName,
                RID = 1,
                BIN = CommonConfig.BIN,
                SWJG_DM = CommonConfig.CompanyID,
                SWJG_MC = CommonConfig.CompanyName,
                ISACTIVE = true
            };

			//调用企业关联接口
			var result = bindCustomer(CommonConfig.UserName, cust);

			// Non-success replies return without touching config or the table.
			if (result.Type == ParamStateType.Success)
			{
				if (result.Value.IndexOf("管理员不能绑定客户!") > -1)
				{
					return;
				}
				if (!string.IsNullOrWhiteSpace(result.Value))
				{
					try
					{
						// Expects datasource.ds_accountList and uses only its first element. An
						// empty or missing list throws before any setting changes, and the catch
						// logs the error.
						dynamic dataListObj = Newtonsoft.Json.JsonConvert.DeserializeObject(result.Value);
						var ds_accountList = dataListObj.datasource.ds_accountList;
						var smallType = ds_accountList[0].smallType;
						var isEnable = ds_accountList[0].isEnable;
						// Maps the reply onto local codes: "1" becomes 2 and anything else becomes
						// 1. SmallType below uses the same mapping.
						if (isEnable == "1")
						{
							CommonConfig.CustomerType = 2;
							ConfigControl.UpdateCommonConfig(AppKeys.CUSTOM_TYPE, "2");
						}
                        else
                        {
                            CommonConfig.CustomerType = 1;
                            ConfigControl.UpdateCommonConfig(AppKeys.CUSTOM_TYPE, "1");
                        }
						if (smallType == "1")
						{
							CommonConfig.SmallType = 2;
							ConfigControl.UpdateCommonConfig(AppKeys.SMALL_TYPE, "2");
						}
                        else
                        {
                            CommonConfig.SmallType = 1;
                            ConfigControl.UpdateCommonConfig(AppKeys.SMALL_TYPE, "1");
                        }
                        // DeleteAll runs before Insert, so the table ends with only this RID 1
                        // row. If Insert fails, the table is left empty.
                        CusOperator.DeleteAll();
                        var tsrW = CusOperator.Insert(cust);
					}
					catch (Exception exp)
					{
						WriteLog.Execute(exp, Log.LogLevel.ERROR);
					}
				}
			}
		}
	}
}
