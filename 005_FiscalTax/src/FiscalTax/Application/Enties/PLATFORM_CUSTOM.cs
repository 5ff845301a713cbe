/*
 * Maps each row of the PLATFORM_CUSTOM table to one object through SqlSugar, which binds
 * properties without attributes to columns of the same name. Only ID carries a column attribute,
 * marking it as the database-generated key. Clone copies every mapped property from another
 * instance onto the current one, so a caller can refresh an existing object in place instead of
 * allocating a new one.
 */
using System;
using SqlSugar;

namespace FiscalTax.Application.Enties
{
    [SugarTable("PLATFORM_CUSTOM")]
    public  class PLATFORM_CUSTOM
    {

        /// <summary>
        /// Identity key: the database assigns this value on insert, so the caller does not choose
        /// it for a new row.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }

        public String USERID { get; set; }

        public String MACHINENO { get; set; }

        public String CUSNAME { get; set; }

        public String TAXNO { get; set; }
        
        /// <summary>
        /// EXTNO, ISAUTH and CREATETIME are non-nullable, so an object that was never loaded from
        /// the table holds 0 or DateTime.MinValue in them rather than null. The Int32? properties
        /// can carry a database NULL.
        /// </summary>
        public int EXTNO { get; set; }

        public String LOGINPWD { get; set; }

        public String CERPWD { get; set; }

        public Int32? CUSTYPE { get; set; }

        public Int32? PERIODTYPE { get; set; }

        public String VERSION { get; set; }

        public Int32? UPLOADFLG { get; set; }

        public DateTime CREATETIME { get; set; }

        public String PTVERSION { get; set; }

        public String DEFLOGINWAY { get; set; }

        public String PERLOGINNAME { get; set; }

        public String PERLOGINPWD { get; set; }

        public Int32? DISCTYPE { get; set; }

        public Int32? UPLOADIFYTAG { get; set; }

        public String SZSF { get; set; }

        public String SZCS { get; set; }

        public String SZQY { get; set; }

        public String JBR { get; set; }

        public String JBRSFZH { get; set; }

        /// <summary>
        /// Unlike CREATETIME, this value is nullable, so a row can exist with nothing stored here.
        /// </summary>
        public DateTime? LASTLOGINTIME { get; set; }

        public Int32 ISAUTH { get; set; }

        public String BWPWD { get; set; }

        public Int32? ISBINDFLAG { get; set; }

        public String SZSFID { get; set; }

        public String SZCSID { get; set; }

        public String SZQYID { get; set; }

        public Int32? IDENTITYTYPE { get; set; }

        public String LEGALNO { get; set; }

        public String LEGALPWD { get; set; }

        public String FINANCIALOFFICERNO { get; set; }

        public String FINANCIALOFFICERPWD { get; set; }

        public String TAXOFFICERNO { get; set; }

        public String TAXOFFICERPWD { get; set; }

        /// <summary>
        /// Overwrites every property of this instance with the value from custom, ID included, so
        /// afterwards both objects carry the same primary key and describe the same row. Strings
        /// are copied as references, which has no side effects because strings are immutable. A
        /// null custom throws NullReferenceException on the first read.
        /// </summary>
        public void Clone(PLATFORM_CUSTOM custom)
        {
            this.ID = custom.ID;
            this.USERID = custom.USERID;
            this.MACHINENO = custom.MACHINENO;
            this.CUSNAME = custom.CUSNAME;
            this.TAXNO = custom.TAXNO;
            this.EXTNO = custom.EXTNO;
            this.LOGINPWD = custom.LOGINPWD;
            this.CERPWD = custom.CERPWD;
            this.CUSTYPE = custom.CUSTYPE;
            this.PERIODTYPE = custom.PERIODTYPE;
            this.VERSION = custom.VERSION;
            this.UPLOADFLG = custom.UPLOADFLG;
            this.CREATETIME = custom.CREATETIME;
            this.PTVERSION = custom.PTVERSION;
            this.DEFLOGINWAY = custom.DEFLOGINWAY;
            this.PERLOGINNAME = custom.PERLOGINNAME;
            this.PERLOGINPWD = custom.PERLOGINPWD;
            this.DISCTYPE = custom.DISCTYPE;
            this.UPLOADIFYTAG = custom.UPLOADIFYTAG;
            this.SZSF = custom.SZSF;
            this.SZCS = custom.SZCS;
            this.SZQY = custom.SZQY;
            this.JBR = custom.JBR;
            this.JBRSFZH = custom.JBRSFZH;
            this.LASTLOGINTIME = custom.LASTLOGINTIME;
            this.ISAUTH = custom.ISAUTH;
            this.BWPWD = custom.BWPWD;
            this.ISBINDFLAG = custom.ISBINDFLAG;
            this.SZSFID = custom.SZSFID;
            this.SZCSID = custom.SZCSID;
            this.SZQYID = custom.SZQYID;
            this.IDENTITYTYPE = custom.IDENTITYTYPE;
            this.LEGALNO = custom.LEGALNO;
            this.LEGALPWD = custom.LEGALPWD;
            this.FINANCIALOFFICERNO = custom.FINANCIALOFFICERNO;
            this.FINANCIALOFFICERPWD = custom.FINANCIALOFFICERPWD;
            this.TAXOFFICERNO = custom.TAXOFFICERNO;
            this.TAXOFFICERPWD = custom.TAXOFFICERPWD;
        }
    }
}
