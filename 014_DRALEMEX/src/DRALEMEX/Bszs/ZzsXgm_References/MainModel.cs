/*
 * Holds a taxpayer's name, identifier, login password, declaration type and list of report tables
 * as plain read-write properties. Each property only reads or writes its backing field, with no
 * checks. Values are stored exactly as given, and a field that was never set reads back as null or
 * the default value.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRALEMEX.Bszs.ZzsXgm_References
{
    public class MainModel
    {
        string nsrmc, nsrsbh, password;
        DeclareNature declareType;
        /// <summary>
        /// Stays null until tablelist is assigned. The getter hands back this same list object, so
        /// every caller shares it and can change it.
        /// </summary>
        List<DetailTableinfo> tables;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string Nsrmc
        {
            get
            {
                return nsrmc;
            }

            set
            {
                nsrmc = value;
            }
        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string Nsrsbh
        {
            get
            {
                return nsrsbh;
            }

            set
            {
                nsrsbh = value;
            }
        }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPwd
        {
            get
            {
                return password;
            }

            set
            {
                password = value;
            }
        }

        /// <summary>
        /// 申报类型
        /// </summary>
        public DeclareNature DeclareType
        {
            get
            {
                return declareType;
            }

            set
            {
                declareType = value;
            }
        }

        /// <summary>
        /// 报表集合
        /// </summary>
        public List<DetailTableinfo> tablelist
        {
            get
            {
                return tables;
            }

            set
            {
                tables = value;
            }
        }
    }
}
