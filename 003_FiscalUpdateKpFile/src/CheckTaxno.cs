using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using FiscalTax.Application;
using Fiscal.UpdateKpFile.Dto;


namespace Fiscal.UpdateKpFile
{
    public class CheckTaxno
    {
        public static bool checkTaxno(string dirName)
        {
            if (!checkTaxnoFromNet(dirName))
            {
                return false;
            }

            return true;

        }

        public static bool checkTaxnoFromNet(string taxno)
        {
            IsUseFunc isUseFunc = new IsUseFunc();
            PathHelper ph = new PathHelper();
            if (taxno.Length < 15)
            {
                Console.WriteLine("纳税人识别号" + taxno + ", 长度少于15位");
                return false;
            }
            else if (taxno.Length > 15)
            {
                taxno = taxno.Substring(0, 15);
            }
            string User = "USER_PLACEHOLDER";
            string Pwd = "PASSWORD_PLACEHOLDER";
            string szcs_code = "";
            string szcs = "";
            string RJDM = "";
            string RJMC = "";
            string orgid = "";
            string kpmc = "";
            string ClientName = System.Net.Dns.GetHostName();
            string mac = Function.GetMacByNetworkInformation();

            List<TaxnoDto> dtoList = new List<TaxnoDto>();
            //使用接口获取纳税人的开票软件端口号列表
            {
                HttpHelper httpHelper = new HttpHelper();
                string c_getPortListUrl = FiscalTax.Framework.ConfigHelper.GetValueByIni("portListUrl");
                if (string.IsNullOrEmpty(c_getPortListUrl))
                    c_getPortListUrl = "http://203.0.113.10/ConnTaxWeb/getPortListNew";
                string param = "User=" + User + "&MM=" + Pwd + "&taxcode=" + taxno;
                string ret = httpHelper.GetResponse(c_getPortListUrl, param);
                int retcode;
                Int32.TryParse(XmlHelper.GetAttrValue(ret, "retcode"), out retcode);
                if (retcode == 0)
                {
                    RequestObj robj = new RequestObj();
                    robj.RjList = XmlHelper.GetAttrValue(ret, "RjList");
                    robj.size = retcode;
                    if (robj.RjList == "")
                    {
                        Console.WriteLine("纳税人识别号：" + taxno + ",根据纳税人识别号获取授权端口号失败!请确认你的代码是否授权!" + retcode);

                        return false;
                    }
                    else
                    {
                        string poslist = robj.RjList;
                        string[] arr1 = poslist.Split('|');
                        if (!taxno.StartsWith("PJ"))
                        {
                            if (poslist.Contains("金税卡") || poslist.Contains("金税盘") || poslist.Contains("Ukey") || poslist.Contains("UKey"))
                            {
                                string[] arr2 = arr1[0].Split(';');
                                string[] arr3 = arr2[0].Split(':');
                                szcs_code = arr3[0];
                                szcs = arr3[1];
                                RJDM = arr2[5];
                                RJMC = arr2[6];
                                mac = arr2[4];
                                switch (RJMC)
                                {
                                    case "百旺金赋":
                                        orgid = taxno.Substring(0, 15) + "001";
                                        kpmc = "百旺金赋Plus版增值税防伪税控系统";
                                        break;
                                    case "航信金税盘":
                                    case "天津普华":
                                    case "深圳国税金卡":
                                    case "安徽赛福":
                                    case "辽宁通用":
                                    case "湖南国科":
                                        orgid = taxno.Substring(0, 15) + "001";
                                        kpmc = "Xml增值税防伪税控系统";
                                        break;
                                    default:
                                        orgid = taxno.Substring(0, 15) + "001";
                                        kpmc = "金税盘增值税防伪税控系统";
                                        break;
                                }
                            }
                        }

                        //继续往后判断接口是否可用，不成功，PJ开头的发票获取不到端口号
                        if (ret != "" && (!ret.Contains("已作废")))
                        {


                            string name = "";
                            {
                                CLSCA.SecurityAuthDev securityAuthDev = new CLSCA.SecurityAuthDev();
                                CLSCA.MWCERTLIB.ISMWCert iSMWCert1 = null;
                                //使用Ukey
                                iSMWCert1 = (CLSCA.MWCERTLIB.ISMWCert)securityAuthDev.Init(3, "CERT_SERIAL_PLACEHOLDER", "PIN_PLACEHOLDER", "");  
                                if (iSMWCert1 != null)
                                {
                                    name = iSMWCert1.SignerName != null ? iSMWCert1.SignerName.ToString() : "";
                                    orgid = iSMWCert1.OrganizationCode != null ? iSMWCert1.OrganizationCode.ToString() : "";

                                    if (name != RJMC)
                                    {
                                        RJMC = "银行CA";
                                        RJDM = "42";
                                        szcs = "银行CA";
                                        kpmc = "中企银通密钥钥匙系统";
                                        szcs_code = "300";
                                    }
                                }
                            }
                            if (string.IsNullOrEmpty(RJMC))
                            {
                                string[] arr2 = arr1[0].Split(';');
                                string[] arr3 = arr2[0].Split(':');
                                szcs_code = arr3[0];
                                szcs = arr3[1];
                                RJDM = arr2[5];
                                RJMC = arr2[6];
                                mac = arr2[4];
                            }


                            if (RJMC == "")
                            {
                                Console.WriteLine("纳税人识别号：" + taxno + ",根据纳税人识别号获取不到开票软件信息!请确认你的代码是否授权!");
                            }
                        }
                        else if (ret.Contains("已作废"))
                        {
                            Console.WriteLine("纳税人识别号：" + taxno + ",该客户已停用，请联系示例科技!");
                        }
                        else
                        {
                            Console.WriteLine("纳税人识别号：" + taxno + ",根据纳税人识别号获取不到开票软件信息!请确认你的代码是否授权!" + retcode);

                        }
                    }
                }
                else
                {
                    Console.WriteLine("纳税人识别号：" + taxno + ",根据纳税人识别号获取授权端口号失败!请确认你的代码是否授权!" + retcode);

                }

                if (ret != "" && !ret.Contains("已作废"))
                {
                    TaxnoDto dto = new TaxnoDto();
                    dto.BillingMachine = kpmc;
                    if ((BusinessVersion.GetBusVersion() == BusinessVersion.BusinessVer.BusiVer_Standard9))
                    {
                        dto.SoftwareCode = "77";
                        dto.SoftwareName = "开票服务器端";
                    }
                    else
                    {
                        dto.SoftwareCode = RJDM;
                        dto.SoftwareName = RJMC;
                    }

                    dto.taxcode = taxno;
                    dto.MacAddress = mac;
                    dto.Region = szcs;
                    dto.szcs_code = szcs_code;
                    dto.orgid = orgid;
                    dto.custname = ClientName;
                    dto.TaxBureau = "";
                    dto.szsf_code = "";
                    dto.District = "";
                    dto.szqx_code = "";
                    dto.status = "0";
                    dtoList.Add(dto);
                }
            }




            if (dtoList.Count < 3)
            {
                string curPath = System.Environment.CurrentDirectory;
                if (isUseFunc.IsUse())
                {
                    string destFile = Path.Combine(curPath, ph.GetKpPath() + @"\" + taxno);
                    if (!Directory.Exists(destFile))
                        Directory.CreateDirectory(destFile);

                    destFile = Path.Combine(destFile, "tax.dll");
                    XmlHelper.save(destFile, ph.GetKpPath() + @"\" + taxno, dtoList);
                    if (!File.Exists(destFile) && dtoList.Count > 0)
                    {
                        return false;
                    }
                }
                else
                {
                    string sourceFile = Path.Combine(curPath, ph.GetKpPath() + @"\tax.dll");
                    string destFile = Path.Combine(curPath, ph.GetKpPath() + @"\" + taxno);
                    if (!Directory.Exists(destFile))
                        Directory.CreateDirectory(destFile);

                    destFile = Path.Combine(destFile, "tax.dll");
                    if (!File.Exists(sourceFile) && dtoList.Count > 0)
                    {
                        return false;
                    }

                    String fileName = destFile + sourceFile.Substring(sourceFile.Length - 4);
                    if (dtoList.Count == 0)
                    {
                        try
                        {
                            if (szcs_code == "080" || szcs_code == "380" || szcs_code == "150" || szcs_code == "430")//百望
                            {
                                sourceFile = Path.Combine(curPath, ph.GetKpPath() + @"\tax_default_bw.dll");
                            }
                            else
                            {

                                sourceFile = Path.Combine(curPath, ph.GetKpPath() + @"\tax_default.dll");
                            }
                        }
                        catch (Exception ee)
                        {
                            if (szcs_code == "080" || szcs_code == "380" || szcs_code == "150" || szcs_code == "430")//百望
                            {
                                sourceFile = Path.Combine(curPath, ph.GetKpPath() + @"\tax_default_bw.dll");
                            }
                            else
                            {
                                sourceFile = Path.Combine(curPath, ph.GetKpPath() + @"\tax_default.dll");
                            }
                        }
                    }
                    else
                    {
                        Tax mTax = new Tax();
                        mTax.InitTaxIniFile(XmlHelper.getConfigBuffer(sourceFile));
                        if ((szcs_code == "080" || szcs_code == "380" || szcs_code == "150" || szcs_code == "430")
                            || mTax.InitSqkInfo("RJMC") == "百旺金赋"
                            || kpmc == "金税盘增值税防伪税控系统" || mTax.InitSqkInfo("KPJ") == "金税盘增值税防伪税控系统"
                            || kpmc == "百旺金赋Plus版增值税防伪税控系统" || mTax.InitSqkInfo("KPJ") == "百旺金赋Plus版增值税防伪税控系统"
                            || kpmc == "Xml增值税防伪税控系统" || mTax.InitSqkInfo("KPJ") == "Xml增值税防伪税控系统"
                            )
                        {

                            sourceFile = Path.Combine(curPath, ph.GetKpPath() + @"\tax_default.dll");
                        }
                        else if (isUseFunc.IsUpdateRight())
                        {
                            destFile = Path.Combine(curPath, ph.GetKpPath() + @"\" + taxno + @".dll");
                        }
                    }


                    File.Copy(sourceFile, fileName, true);

                    if (isUseFunc.IsUpdateRight())
                    {
                        if (UpdateFile.updateFile(fileName))
                        {
                            if (File.Exists(destFile))
                                File.Delete(destFile);
                            File.Move(fileName, destFile);
                        }
                    }
                    else
                    {
                        XmlHelper.save(destFile, ph.GetKpPath() + @"\" + taxno, dtoList, true);
                    }
                    if (!File.Exists(destFile))
                    {
                        return false;
                    }



                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }

    public class RequestObj
    {

        public string RjList { set; get; }

        public int size { set; get; }

    }
}
