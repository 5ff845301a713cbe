/*
 * Holds process-wide application state as static members of GlobalParameters: logged-in user and
 * customer identity, tax-region codes, login credentials, update and notice data, window handles
 * and feature switches. Nothing is instantiated; any code reads and writes these members directly,
 * so a value set by one caller is what every later reader sees, and no reads or writes take a
 * lock. Several computed properties derive values from the region strings, chiefly the ...ID
 * parsers and AreaId, which re-read the underlying strings on every call. Static field
 * initializers run in textual order when the type is first touched, including the calls to
 * PlatformSetup.ol99ukmDA and the construction of a Form; an exception in any of them surfaces as
 * a TypeInitializationException and makes the whole class unusable.
 */
using System;
using System.Collections.Generic;
using FiscalTax.Application.Enties;
using System.Management;
using System.Windows.Forms;
using System.Web.UI;
using System.Security.Policy;
using RuntimeBootstrap;

namespace FiscalTax.Application.DTO
{
    public class GlobalParameters
    {
        public static string CurrentVersion
        {
            get; set;
        }
        public static string MachineCode
        {
            get; set;
        }
        /// <summary>
        /// Null until assigned; userId guards against this and returns an empty string, so code
        /// that reads user directly must check for null itself.
        /// </summary>
        public static PLATFORM_USER user = null;

        public static int CusID
        {
            get; set;
        }
       
        public static string KprjVersion
        {
            get; set;
        }
        public static string KprjDbFile
        {
            get; set;
        }
        public static string KprjStartFile
        {
            get; set;
        }
        //归属地区域
        private static string aes = string.Empty;
        private static string aet = string.Empty;
        //请求开票主机URL
        //当前下载的公告列表
        private static int aeu = 0;
        //1.1 区域信息
        public static APP_AREA areainfo
        {
            get; set;
        }
        /// <summary>
        /// YHSZSF, YHSZCS and YHSZQX are read-only aliases returning the current value of SZSF,
        /// SZCS and SZQY at each read, so setting those properties changes them; YHSZQX maps to
        /// SZQY.
        /// </summary>
        public static string YHSZSF
        {
            get
            {
                return SZSF;
            }
        }
        /// <summary>
        /// Parses SZSFID with int.Parse and widens the result to long; null or empty gives 0.
        /// Example: "440000" returns 440000. Non-numeric text throws FormatException, and a number
        /// outside the Int32 range throws OverflowException.
        /// </summary>
        public static long YHSZSFID
        {
            get
            {
                int _id = 0;
                if (!string.IsNullOrEmpty(SZSFID))
                {
                    _id = int.Parse(SZSFID);
                    return _id;
                }
                else
                    return 0;
            }
        }
        public static string YHSZCS
        {
            get
            {
                return SZCS;
            }
        }
        /// <summary>
        /// Same parse as YHSZSFID applied to SZCSID, with the same 0 for null or empty and the same
        /// exceptions for bad text.
        /// </summary>
        public static long YHSZCSID
        {
            get
            {
                int _id = 0;
                if (!string.IsNullOrEmpty(SZCSID))
                {
                    _id = int.Parse(SZCSID);
                    return _id;
                }
                else
                    return 0;
            }
        }
        public static string YHSZQX
        {
            get
            {
                return SZQY;
            }
        }
        /// <summary>
        /// Same parse applied to SZQYID; AreaId reads this value, so an exception here also
        /// propagates out of AreaId.
        /// </summary>
        public static long YHSZQXID
        {
            get
            {
                int _id = 0;
                if (!string.IsNullOrEmpty(SZQYID))
                {
                    _id = int.Parse(SZQYID);
                    return _id;
                }
                else
                    return 0;
            }
        }
        private static string agentId = string.Empty;
        private static string aew = string.Empty;//绑定企业采用的机构编码
        private static string quickLoginType = string.Empty;//绑定的登陆类型
        /// <summary>
        /// Read-only view of agentId; the class offers no setter for it.
        /// </summary>
        public static string AGENTID
        {
            get
            {
                return agentId;
            }
        }
        private static APP_AREA aey;
        private static PERIODTYPE periodType = PERIODTYPE.NONE;
        /// <summary>
        /// Backed by periodType, which starts as PERIODTYPE.NONE before any assignment.
        /// </summary>
        public static PERIODTYPE PeriodType
        {
            get
            {
                return periodType;
            }
            set { periodType = value; }
        }
        private static int afa = 1;
        /// <summary>
        /// Backed by afa, which starts at 1, so Expired reads 1 until a caller assigns another
        /// value.
        /// </summary>
        public static int Expired { get { return afa; } set { afa = value; } }
        /// <summary>
        /// Computed once during type initialization from PlatformSetup.ol99ukmDA; the setter can
        /// replace it afterwards.
        /// </summary>
        private static string updateTempRelativePath = PlatformSetup.ol99ukmDA(14502);
        public static string UpdateTempRelativePath { get { return updateTempRelativePath; } set { updateTempRelativePath = value; } }
        /// <summary>
        /// A public mutable field initialized the same way, so callers can overwrite it directly
        /// without going through a property.
        /// </summary>
        public static string KPRJProcessName = PlatformSetup.ol99ukmDA(14526);
        /// <summary>
        /// Both notice lists start null rather than empty, so readers of NoticeGG and NoticeZX must
        /// handle null before iterating.
        /// </summary>
        private static List<NoticeResult> noticeGG = null;
        private static List<NoticeResult> noticeZX = null;

        public static List<NoticeResult> NoticeZX
        {
            get { return noticeZX; }
            set { noticeZX = value; }
        }
        public static List<NoticeResult> NoticeGG
        {
            get { return noticeGG; }
            set { noticeGG = value; }
        }
        /// <summary>
        /// Starts as IntPtr.Zero; callers compare against IntPtr.Zero to tell whether a handle has
        /// been stored.
        /// </summary>
        private static IntPtr superWinHandle = IntPtr.Zero;
        public static IntPtr SuperWinHandle
        {
            get
            {
                return superWinHandle;
            }
            set
            {
                superWinHandle = value;
            }
        }
        /// <summary>
        /// A Form object is constructed as part of type initialization, on whichever thread first
        /// touches GlobalParameters; assigning CoverForm only swaps the reference and does not
        /// dispose the previous form.
        /// </summary>
        private static Form coverForm = new Form();

        public static Form CoverForm
        {
            get
            {
                return coverForm;
            }
            set
            {
                coverForm = value;
            }
        }
        private static string afg = PlatformSetup.ol99ukmDA(14578);
        private static string afh = PlatformSetup.ol99ukmDA(14600);
        private static string afi = PlatformSetup.ol99ukmDA(14732);

        //定义企业微信群的链接与群号属性
        public static string QQGroup { get; set; }
        public static string QQGroupIdKey { get; set; }
        public static string ChinaServiceTel { get; set; }
        public static string ChainAuthParam { get; set; }
        //CPU核心
        public static string CpuId { get; set; }
        //历史数据
        public static string AccessToken { get; set; }
        public static string IsAuth { get; set; }
        public static string FirstKpStart { get; set; }
        public static string strStartDate { get; set; }
        public static string strEndDate { get; set; }
        public static string BwPath { get; set; }
        private static string afj;
        //当前集中升级文件是否下载完成
        public static bool IsDownloadCompleted
        {
            // Starts false, so a download counts as incomplete until a caller sets this.
            get { return isDownloadCompleted; }
            set { isDownloadCompleted = value; }
        }
        public static int UpdateStyle
        {
            get; set;
        }
        private static string afk;
        private static string afl;
        public static string Method { set; get; }
        private static string afm;
        private static string afn = PlatformSetup.ol99ukmDA(706);
        //批量的升级文件名称
        public static string userId
        {
            // Converts user.PRI_ID with ToString on each read; an empty string, not null, signals
            // that no user is set.
            get
            {
                if (user != null)
                    return user.PRI_ID.ToString();
                else
                    return "";
            }
        }
        //所有稅種_稅率
        private static string afo = PlatformSetup.ol99ukmDA(14876);
        private static string afp = "";
        private static string afq = "";
        /// <summary>
        /// Backing field for IsDownloadCompleted; static fields hold their default before any
        /// initializer runs, so reading the property earlier in initialization also yields false.
        /// </summary>
        private static bool isDownloadCompleted = false;
        private static int afs = 0;
        /// <summary>
        /// Starts as an empty list, so splist can be enumerated before any assignment; the setter
        /// accepts null, after which that no longer holds.
        /// </summary>
        private static List<GetSpinfoBack> spinfoList = new List<GetSpinfoBack>();

        public static List<GetSpinfoBack> splist
        {
            get
            {
                return spinfoList;
            }
            set { spinfoList = value; }
        }
        //当前更新信息载入升级包信息
        public static bool IsLoadPackage
        {
            get; set;
        }
        //一般企业候弹提示提醒升级包中的内容
        public static bool IsPromptTb
        {
            get; set;
        }
        /// <summary>
        /// IsUpdateArea, PlanType and PlanContent are public fields; PlanContent starts null, so a
        /// dictionary must be assigned before entries are added.
        /// </summary>
        public static bool IsUpdateArea = false;
        public static string PlanType = "";
        public static Dictionary<int, List<string>> PlanContent = null;
        private static bool afu = false;
        private static bool afv = false;
        /// <summary>
        /// Same pattern as spinfoList: empty at start and replaceable through CurrentInfo, and the
        /// getter returns the live list, so callers that mutate it change the shared state.
        /// </summary>
        private static List<CusInfoItem> currentInfo = new List<CusInfoItem>();
        public static List<CusInfoItem> CurrentInfo
        {
            get { return currentInfo; }
            set { currentInfo = value; }
        }
        //当前企业的税务地区
        private static string afx = string.Empty;
        //登录企业的目录信息
        private static string afy = string.Empty;
        private static string afz = string.Empty;
        //登录企业类型
        private static int aga = 0;
        //当前登录目录名称
        private static string agb = string.Empty;
        private static string agc = string.Empty;
        private static string agd = string.Empty;
        private static string age = PlatformSetup.ol99ukmDA(14496);
        //方式类型0--EXE管理开票端系统 1 -- EXE 毕博端申报系统 2--WEB管理开票端系统 3--WEB毕博端系统
        private static string agf = string.Empty;
        private static string agg = "";
        private static CUSTYPE agh = CUSTYPE.NONE;
        //企业类型
        private static DISCTYPE agi = DISCTYPE.NONE;
        //企业纳税人类型
        //当前登录的登录名称
        private static string agj = string.Empty;
        //当前登录的密码名称
        private static string quickLoginPwd = string.Empty;
        //报税人身份证号码(对应数据库KP.CSET这个表里面的CFG_XWERSFZH字段)
        private static string agl = string.Empty;
        //访问旧的的纳税人识别号
        private static string agm = string.Empty;
        private static string agn = string.Empty;
        private static string ago = string.Empty;
        private static string agp = string.Empty;
        //查询获取地址使用的加密串(毕博网站响应产地变化的请求授权BI_TOKEN值)
        private static string agq = "";
        //界面平台电子税务局门户开放主页
        private static string agr = string.Empty;
        //毕博系统的URL的XY
        private static string ags = string.Empty;
        private static string torrovexPath = string.Empty;
        //--记录用户是否做了TOKEN的提取
        private static int agu = 0;
        private static string agv = string.Empty;
        private static string agw = string.Empty;
        private static string agx = string.Empty;
        private static string agy = string.Empty;
        private static string agz = string.Empty;
        private static string aha = string.Empty;
        private static string ahb = string.Empty;
        //当前定义密码
        public static string Hid
        {
            get; set;
        }
        //ui界面电子税务局地址
        public static string DzswjHomeUrl
        {
            get; set;
        }
        public static string LoginPwd
        {
            get; set;
        }
        //单据类型
        //出口退税员名称
        //出口退税员身份证号码
        public static int ExtNo { get; set; }
        public static string JBR { get; set; }
        public static string JBRSFZH { get; set; }
        public static string OldTaxNo { get; set; }
       
        /// <summary>
        /// Read-only wrappers over quickLoginType and quickLoginPwd, both initialized to empty
        /// strings.
        /// </summary>
        public static string QuickLoginType { get { return quickLoginType; } }
        public static string QuickLoginPwd { get { return quickLoginPwd; } }

        /// <summary>
        /// CusName and TaxNo start as empty strings through property initializers, so they read as
        /// "" rather than null until assigned.
        /// </summary>
        public static string CusName
        {
            get; set;
        } = "";
        public static string TaxNo
        {
            get; set;
        } = "";
        /// <summary>
        /// CusType and DiscType are auto-properties without initializers, so they start at the zero
        /// value of their enums, independently of the agh and agi fields initialized to NONE.
        /// </summary>
        public static CUSTYPE CusType
        {
            get; set;
        }
        public static DISCTYPE DiscType
        {
            get; set;
        }
        public static string CusArea
        {
            get; set;
        }
        //归属地区域全程地名
        public static string SZSF
        {
            get; set;
        }
        //归属地区域省份
        public static string SZCS
        {
            get; set;
        }
        //归属地区域城市
        public static string SZQY
        {
            get; set;
        }
        //国税归属地区域区域
        public static string SZSFID
        {
            get; set;
        }
        //归属地区域省份
        public static string SZCSID
        {
            get; set;
        }
        //归属地区域城市
        public static string SZQYID
        {
            get; set;
        }
        //归属地区域区域

        //shebeibh--电子税务局使用设备编号
        public static string BwBspmm
        {
            get; set;
        }

        //证书系统使用密码
        public static string CerPwd
        {
            get; set;
        }
        //个人环境--在电子税务局登录系统使用的登录账户和登录密码

        //备用自然人 登录名称
        public static string PerLoginName
        {
            get; set;
        }
        //备用自然人 登录密码
        public static string PerLoginPwd
        {
            get; set;
        }
        //电子税务局登录账户的税务所属市简称
        public static int AreaId
        {
            // Maps the digit count of YHSZQXID: 6 gives 1, 4 gives 2, 2 gives 3, anything else 0.
            // Example: SZQYID "4403" parses to 4403, length 4, so 2; "0440" parses to 440, length
            // 3, so 0; empty gives 0, text "0", length 1, so 0. Each comparison re-reads YHSZQXID,
            // so SZQYID may be parsed up to three times per call.
            get
            {
                int lngresult = 0;
                if (YHSZQXID.ToString().Length == 6)
                {
                    lngresult = 1;
                }
                else if (YHSZQXID.ToString().Length == 4)
                {
                    lngresult = 2;
                }
                else if (YHSZQXID.ToString().Length == 2)
                {
                    lngresult = 3;
                }
                return lngresult;
            }
        }
        public static int LoginSflx
        {
            get; set;//不同的登录方式--0--为纳税人 1--为税务所
        }
        //电子税务局新版登录的身份信息与密码：即个人环境的登录账户与密码
        public static string DefLoginSfxx
        {
            // Alias of PerLoginName read at call time; with no setter here, changing it means
            // setting PerLoginName.
            get
            {
                return PerLoginName;
            }
        }
        /// <summary>
        /// Alias of PerLoginPwd, read at call time in the same way.
        /// </summary>
        public static string DefLoginPwd
        {
            get
            {
                return PerLoginPwd;
            }
        }
        //实名账户
        public static string BsrySfxx
        {
            get; set;
        }
        public static string BsryMmxx
        {
            get; set;
        }
        public static string CwfzrSfxx
        {
            get; set;
        }
        public static string CwfzrMmxx
        {
            get; set;
        }
        //企业法人
        public static string FrSfxx
        {
            get; set;
        }
        public static string FrMmxx
        {
            get; set;
        }
        public static String StartFrom
        {
            get; set;
        }
        /// <summary>
        /// Starts as an empty list exposed through JskpUsedArea; the getter hands out the list
        /// itself, so Add or Remove by callers changes the shared collection.
        /// </summary>
        private static List<string> ahc = new List<string>();
        /// <summary>
        /// Computed from PlatformSetup.ol99ukmDA during type initialization and exposed with both
        /// getter and setter through IsUseArea_Jskp.
        /// </summary>
        private static string ahd = PlatformSetup.ol99ukmDA(12922);
        private static bool ahe = false;
        public static List<string> JskpUsedArea//已经启用的区域集合
        {
            get { return ahc; }
            set { ahc = value; }
        }
        public static string IsUseArea_Jskp
        {
            get { return ahd; }
            set { ahd = value; }
        }
        /// <summary>
        /// Backed by ahe, which stays false until a caller sets it.
        /// </summary>
        public static bool CanUseJskpByTaxno
        {
            get { return ahe; }
            set { ahe = value; }
        }
        public static string TorrovexPath
        {
            get
            {
                return torrovexPath;
            }
        }
    }
}
