/*
 * Runs select queries over locally stored sales invoices, their goods lines, lookup dictionaries
 * and a second set of auth invoice tables, each through DbHelperSQLiteLocal.Query, and returns the
 * first result table. Most methods take a where-condition string that is pasted verbatim into the
 * SQL text, plus a SQLiteParameter array bound by name, so the condition's placeholders must match
 * the supplied parameters. Listing methods come in pairs: a paged query returns one page of rows,
 * and a sum method built on the same filter returns a SummaryDataStruct with the total count and
 * amounts. Export methods run the filter unpaged and turn code columns into dictionary text.
 */
using Maticsoft.DBUtility;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace SaleInvoiceComparison.DataIO
{
    class InvoiceDataQueryHelper
    {
        /// <summary>
        /// Fixed page size used only by QueryInvoiceMainData; the other paged queries take a
        /// pageSize argument that defaults to 15.
        /// </summary>
        public const int PageSize = 10;
        const string INV_MAIN_COLS= "kpjh,fpdm,fphm,gfmc,gfsh,gfyhzh,gfdzdh,fplx,fhr,skr,kpr,kpje,kpse,kpje+kpse as jshj,substr(kprq,1,10) as kprq,fpzt,bz";
        const string GOODS_INFO_COLS= "spmc,ggxh,jldw,dj,sl,je,se,slv,hsdj,hsje";

        /// <summary>
        /// Result of the sum queries. RecordCnt1 is the count that matches the paged query it pairs
        /// with (invoices, customers, goods groups, detail lines or comparison rows); RecordCnt2 is
        /// set only by QueryStatisticsDataSumByCus. Every field stays zero when nothing matches.
        /// </summary>
        public class SummaryDataStruct
        {
            public int RecordCnt1=0;
            public int RecordCnt2 = 0;
            public decimal SumAmount = 0;
            public decimal SumTaxAmount = 0;
            public decimal SumAmountAndTaxAmount = 0;
        }

        #region 发票明细查询
        /// <summary>
        /// 发票查询
        /// </summary>
        /// <param name="whereCondition">查询条件</param>
        /// <param name="cmdParams">sql参数</param>
        /// <returns></returns>
        public static DataTable QueryInvoiceMainData(string whereCondition, SQLiteParameter[] cmdParams,int pageNum=1)
        {
            // Pages are 1-based: pageNum 3 gives offset (3-1)*10 = 20, so rows 21 to 30 of the id
            // list come back.
            int offset = (pageNum-1) * PageSize;
            // The inner select pages over distinct invoice ids after joining goods lines, so
            // whereCondition may test goods columns (alias g) as well as main columns (alias m),
            // and an invoice with several matching lines still takes one slot on the page. The
            // page of ids is then joined back to invoice_main_info for the display columns.
            DataSet ds = DbHelperSQLiteLocal.Query("select om.id,kpjh,fpdm,fphm,gfmc,gfsh,gfyhzh,gfdzdh,fplx,fhr,skr,kpr,kpje,kpse,kpje+kpse as jshj,substr(kprq,1,10) as kprq,fpzt,bz from "
                +$" (select distinct m.id from invoice_main_info m left join invoice_goods_info g on m.id=g.inv_id where {whereCondition} order by m.id limit {PageSize} offset {offset}) nm "
                +" left join invoice_main_info om on om.id=nm.id", cmdParams);
            return ds.Tables[0];
        }

        /// <summary>
        /// Unpaged, one row per goods line, so invoice columns repeat for each line and an invoice
        /// without lines appears once with empty goods columns. fplx is replaced by its 'fplx'
        /// dictionary text, and fpzt '0' becomes 正常 while any other value becomes 作废.
        /// </summary>
        public static DataTable ExportInvoiceData(string whereCondition, SQLiteParameter[] cmdParams)
        {
            DataSet ds = DbHelperSQLiteLocal.Query($"select kpjh,fpdm,fphm,gfmc,gfsh,gfyhzh,gfdzdh,d.dict_value as fplx,fhr,skr,kpr,kpje,kpse,kpje+kpse as jshj,substr(kprq,1,10) as kprq,case fpzt when '0' then '正常' else '作废' end as fpzt,bz,"
                + $"spmc,ggxh,jldw,dj,sl,je,se,slv,hsdj,hsje from invoice_main_info m left join dicts_info d on m.fplx=d.dict_key and d.dict_module='fplx' left join invoice_goods_info g on m.id=g.inv_id where {whereCondition} order by m.id", cmdParams);
            return ds.Tables[0];
        }
        /// <summary>
        /// Uses the same distinct-id subquery that QueryInvoiceMainData pages through, so cnt
        /// equals its total row count, and kpje and kpse come from the main table after
        /// deduplication, so an invoice with several goods lines is counted and summed once.
        /// </summary>
        public static SummaryDataStruct QueryInvoiceMainSumData(string whereCondition, SQLiteParameter[] cmdParams)
        {
            string sql = "select count(1) cnt, sum(kpje) hjje, sum(kpse) hjse from (select distinct m.id from invoice_main_info m left join invoice_goods_info g "
                +$"on m.id=g.inv_id where {whereCondition})nm left join invoice_main_info om on om.id=nm.id";
            SummaryDataStruct sumData = new SummaryDataStruct();
            DataSet ds = DbHelperSQLiteLocal.Query(sql, cmdParams);
            // The aggregate always returns one row, but with no matches cnt is 0 and both sums are
            // NULL; Convert.ToDecimal throws on DBNull, so the cnt check leaves the struct at
            // zeros instead.
            if(ds.Tables[0].Rows.Count>0 && Convert.ToInt32(ds.Tables[0].Rows[0]["cnt"])>0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                sumData.RecordCnt1 = Convert.ToInt32(dr["cnt"]);
                sumData.SumAmount = Convert.ToDecimal(dr["hjje"]);
                sumData.SumTaxAmount = Convert.ToDecimal(dr["hjse"]);
                sumData.SumAmountAndTaxAmount = sumData.SumAmount + sumData.SumTaxAmount;
            }
            return sumData;
        }

        /// <summary>
        /// 发票明细查询
        /// </summary>
        /// <param name="invCode"></param>
        /// <param name="invNum"></param>
        /// <param name="invId"></param>
        /// <returns></returns>
        public static DataTable QueryGoodsInfoData(string invCode,string invNum,  int invId )
        {
            SQLiteParameter pid = new SQLiteParameter("invId",invId);
            pid.DbType = DbType.Int32;
            SQLiteParameter[] parameters = { new SQLiteParameter("invCode", invCode), new SQLiteParameter("invNum",invNum),pid };
            // Only invId filters the lines; invCode and invNum are bound as constant columns so
            // every returned row carries the invoice's fpdm and fphm.
            DataSet ds = DbHelperSQLiteLocal.Query("select g.id,spmc,ggxh,jldw,dj,sl,je,se,slv,hsdj,hsje,:invCode as fpdm,:invNum as fphm from invoice_goods_info g where inv_id=:invId", parameters);
            return ds.Tables[0];
        }

        /// <summary>
        /// True when at least one invoice has this code and number; several matches still give
        /// true.
        /// </summary>
        public static bool hasInvoice(string invCode,string invNum)
        {
            SQLiteParameter[] parameters = { new SQLiteParameter("invCode", invCode), new SQLiteParameter("invNum", invNum)};
            DataSet ds = DbHelperSQLiteLocal.Query("select 1 from invoice_main_info where fpdm=:invCode and fphm=:invNum", parameters);
            return ds.Tables[0].Rows.Count > 0 ? true : false;
        }

        public static bool hasInvoice(DateTime fromDay,DateTime toDay,String taxNum,String machineNum)
        {
            // The bounds cover whole days, from 00:00:00 on fromDay to 23:59:59 on toDay, and are
            // bound as text, so kprq is compared with them as text and the range holds when kprq
            // uses the same yyyy-MM-dd HH:mm:ss layout.
            SQLiteParameter[] parameters = { new SQLiteParameter("fromDay", fromDay.ToString("yyyy-MM-dd 00:00:00")),
            new SQLiteParameter("toDay", toDay.ToString("yyyy-MM-dd 23:59:59")), new SQLiteParameter("taxNum", taxNum)
            ,new SQLiteParameter("machineNum", machineNum)};
            DataSet ds = DbHelperSQLiteLocal.Query(@"select 1 from invoice_main_info where kprq>=:fromDay and kprq<=:toDay and xfsh=:taxNum
                    and kpjh=:machineNum", parameters);
            return ds.Tables[0].Rows.Count > 0 ? true : false;
        }

        public static DataTable GetInvTypesFromDb()
        {
            DataSet ds= DbHelperSQLiteLocal.Query("select dict_key as [key], dict_value as [value] from dicts_info where dict_module='fplx' order by val_order");
            DataRow dr = ds.Tables[0].NewRow();
            dr["key"] = string.Empty;
            dr["value"] = string.Empty;
            // A row with empty key and value is inserted at index 0, so the returned list starts
            // with a blank entry ahead of the types read in val_order.
            ds.Tables[0].Rows.InsertAt(dr,0);
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns one row per 'hztjx' dictionary entry in val_order, with an hjje total and one
        /// column per tax rate. Each invoice/goods-line row is labelled by the sign of its
        /// invoice's kpje (amount half, summing je) or kpse (tax half, summing se) and by fpzt, and
        /// its value lands in the column whose rate text equals g.slv; labels must equal dict_value
        /// to join. A positive-tax line goes to 正数税额 whenever fpzt is not '1'. Dictionary rows with
        /// no data get 0 through ifnull, and abs and round make every value non-negative with two
        /// decimals.
        /// </summary>
        public static DataTable GetSumDataByTaxRate(string whereCondition, SQLiteParameter[] cmdParams)
        {
            //这里查询出来的数据因为数据库读取数据问题，或出现负数，整表计算完成后做一下绝对值转换
            DataSet ds = DbHelperSQLiteLocal.Query($@"select d.dict_value as item,round(abs(ifnull(hjje,0)),2) as hjje,round(abs(ifnull(slv17,0)),2) as slv17,round(abs(ifnull(slv16,0)),2) as slv16,
                    round(abs(ifnull(slv13,0)),2) as slv13,round(abs(ifnull(slv11,0)),2) as slv11,round(abs(ifnull(slv10,0)),2) as slv10,round(abs(ifnull(slv6,0)),2) as slv6,
                    round(abs(ifnull(slv5,0)),2) as slv5,round(abs(ifnull(slv4,0)),2) as slv4,round(abs(ifnull(slv3,0)),2) as slv3,round(abs(ifnull(slv1_5,0)),2) as slv1_5,
                    round(abs(ifnull(slv0,0)),2) as slv0 from dicts_info d left join
	                    (select item, sum(je) as hjje, sum(slv17) as slv17,sum(slv16) as slv16,sum(slv13) as slv13,
	                    sum(slv11) as slv11,sum(slv10) as slv10,sum(slv6) as slv6,sum(slv5) as slv5,sum(slv4) as slv4,
	                    sum(slv3) as slv3,sum(slv1_5) as slv1_5,sum(slv0) as slv0 
	                    from (
		                    select case when m.kpje>0 and m.fpzt='1' then '销项正废金额' 
		                     when m.kpje>0 and m.fpzt='0' then '销项正数金额'
		                     when m.kpje<0 and m.fpzt='1' then '销项负废金额'
		                     when m.kpje<0 and m.fpzt='0' then '销项负数金额' end as item,
		                    g.je, case g.slv when '17%' then g.je else '0' end as slv17,case when g.slv='16%' then g.je else '0' end as slv16, 
		                    case g.slv when '13%' then g.je else '0' end as slv13,case when g.slv='11%' then g.je else '0' end as slv11,
		                    case g.slv when '10%' then g.je else '0' end as slv10,case when g.slv='6%' then g.je else '0' end as slv6,
		                    case g.slv when '5%' then g.je else '0' end as slv5,case when g.slv='4%' then g.je else '0' end as slv4,
		                    case g.slv when '3%' then g.je else '0' end as slv3,case when g.slv='1.5%' then g.je else '0' end as slv1_5,
		                    case g.slv when '0%' then g.je else '0' end as slv0
		                    from invoice_main_info m left join invoice_goods_info g on m.id=g.inv_id where {whereCondition} ) b1
		                group by item
	                    union
	                    select item, sum(se) as hjje, sum(slv17) as slv17,sum(slv16) as slv16,sum(slv13) as slv13,
	                    sum(slv11) as slv11,sum(slv10) as slv10,sum(slv6) as slv6,sum(slv5) as slv5,sum(slv4) as slv4,
	                    sum(slv3) as slv3,sum(slv1_5) as slv1_5,sum(slv0) as slv0 
	                    from (
		                    select case when m.kpse>0 and m.fpzt='1' then '销项正废税额' 
		                     when m.kpse>0 then '销项正数税额'
		                     when m.kpse<0 and m.fpzt='1' then '销项负废税额'
		                     when m.kpse<0 and m.fpzt='0' then '销项负数税额' end as item,
		                    g.se, case g.slv when '17%' then g.se else '0' end as slv17,case when g.slv='16%' then g.se else '0' end as slv16, 
		                    case g.slv when '13%' then g.se else '0' end as slv13,case when g.slv='11%' then g.se else '0' end as slv11,
		                    case g.slv when '10%' then g.se else '0' end as slv10,case when g.slv='6%' then g.se else '0' end as slv6,
		                    case g.slv when '5%' then g.se else '0' end as slv5,case when g.slv='4%' then g.se else '0' end as slv4,
		                    case g.slv when '3%' then g.se else '0' end as slv3,case when g.slv='1.5%' then g.se else '0' end as slv1_5,
		                    case g.slv when '0%' then g.se else '0' end as slv0
		                    from invoice_main_info m left join invoice_goods_info g on m.id=g.inv_id where {whereCondition}) b2
	                    group by item
                    ) r on d.dict_value=r.item
                    where d.dict_module='hztjx' order by d.val_order", cmdParams);
            //合计数据
            DataRowCollection rows = ds.Tables[0].Rows;
            // The loop needs at least ten rows in this dictionary order and works column by
            // column, skipping the text column item. Rows 1, 3, 6 and 8 first absorb rows 0, 2, 5
            // and 7; rows 4 and 9 are derived afterwards, so the order matters. Example: row0 10,
            // row1 100, row2 1, row3 13 gives row1 110, row3 14 and row4 = 110 - 10 - 14 + 1 = 87,
            // the original row1 minus the original row3.
            foreach (DataColumn dc in ds.Tables[0].Columns) {
                if("item".Equals(dc.ColumnName))
                {
                    continue;
                }
                //正数金额合计
                rows[1][dc] = Convert.ToDecimal(rows[1][dc]) + Convert.ToDecimal(rows[0][dc]);
                //正数税额合计
                rows[3][dc] = Convert.ToDecimal(rows[3][dc]) + Convert.ToDecimal(rows[2][dc]);
                //负数金额合计
                rows[6][dc] = Convert.ToDecimal(rows[6][dc]) + Convert.ToDecimal(rows[5][dc]);
                //负数税额合计
                rows[8][dc] = Convert.ToDecimal(rows[8][dc]) + Convert.ToDecimal(rows[7][dc]);

                //金额合计
                rows[4][dc] = Convert.ToDecimal(rows[1][dc]) - Convert.ToDecimal(rows[0][dc]) -
                     Convert.ToDecimal(rows[3][dc]) + Convert.ToDecimal(rows[2][dc]);
                // Same derivation for the lower block: after the additions, row9 equals the
                // original row6 minus the original row8.
                rows[9][dc] = Convert.ToDecimal(rows[6][dc]) - Convert.ToDecimal(rows[5][dc]) -
                    Convert.ToDecimal(rows[8][dc]) + Convert.ToDecimal(rows[7][dc]);
            }
            return ds.Tables[0];
        }
        #endregion

        /// <summary>
        /// Groups normal invoices (fpzt '0') by buyer name and tax number and pages the groups in
        /// gfmc order. whereCondition is ANDed with the fpzt test and can use only main-table
        /// columns, since no goods table is joined.
        /// </summary>
        public static DataTable QueryStatisticsDataByCus(string whereCondition, SQLiteParameter[] cmdParams, int pageNum = 1, int pageSize = 15)
        {
            int offset = (pageNum - 1) * pageSize;
            DataSet ds = DbHelperSQLiteLocal.Query("select gfmc,gfsh,count(1) as fpzs,round(sum(kpje),2) as kpje,round(sum(kpse),2) as kpse,round(sum(kpje)+sum(kpse),2) as jshj from "
                +$"invoice_main_info m where {whereCondition} and fpzt='0' group by gfmc,gfsh order by gfmc limit {pageSize} offset {offset}", cmdParams);
            return ds.Tables[0];
        }

        /// <summary>
        /// Aggregates the same grouping: cusCnt is the number of buyer groups, which drives paging,
        /// and fpzs sums the per-group invoice counts into RecordCnt2.
        /// </summary>
        public static SummaryDataStruct QueryStatisticsDataSumByCus(string whereCondition, SQLiteParameter[] cmdParams)
        {
            DataSet ds = DbHelperSQLiteLocal.Query($@"select count(1) as cusCnt,sum(fpzs) as fpzs, sum(kpje) as hjje, sum(kpse) as hjse 
                from (select gfmc,gfsh,count(1) as fpzs,sum(kpje) as kpje,sum(kpse) as kpse from 
                invoice_main_info m where {whereCondition} and fpzt='0' group by gfmc,gfsh) tt", cmdParams);
            SummaryDataStruct sumData = new SummaryDataStruct();
            if(ds.Tables[0].Rows.Count>0 && Convert.ToInt32(ds.Tables[0].Rows[0]["cusCnt"])>0)
            {
                var dr = ds.Tables[0].Rows[0];
                sumData.RecordCnt1 = Convert.ToInt32(dr["cusCnt"]);
                sumData.RecordCnt2 = Convert.ToInt32(dr["fpzs"]);
                sumData.SumAmount = Convert.ToDecimal(dr["hjje"]);
                sumData.SumTaxAmount = Convert.ToDecimal(dr["hjse"]);
                sumData.SumAmountAndTaxAmount = sumData.SumAmount + sumData.SumTaxAmount;
            }
            return sumData;
        }
        /// <summary>
        /// Groups goods lines of normal invoices by name, spec and unit and sums quantity sl as
        /// zsl. Lines whose inv_id finds no main row have NULL fpzt and fail the fpzt='0' test.
        /// </summary>
        public static DataTable QueryStatisticsDataByGoods(string whereCondition, SQLiteParameter[] cmdParams, int pageNum = 1, int pageSize = 15)
        {
            int offset = (pageNum - 1) * pageSize;
            DataSet ds = DbHelperSQLiteLocal.Query("select spmc,ggxh,jldw,sum(sl) as zsl,round(sum(je),2) as kpje,round(sum(se),2) as kpse,round(sum(je)+sum(se),2) as jshj from "
                + $"invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id where {whereCondition} and fpzt='0' group by spmc,ggxh,jldw order by spmc limit {pageSize} offset {offset}", cmdParams);
            return ds.Tables[0];
        }

        public static SummaryDataStruct QueryStatisticsDataSumByGoods(string whereCondition, SQLiteParameter[] cmdParams)
        {
            DataSet ds = DbHelperSQLiteLocal.Query($@"select count(1) as goodsCnt, sum(kpje) as hjje, sum(kpse) as hjse 
                from (select spmc,ggxh,jldw,count(1) as zsl,sum(je) as kpje,sum(se) as kpse from " 
                +$" invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id where {whereCondition} and fpzt='0' group by spmc,ggxh,jldw) tt", cmdParams);
            SummaryDataStruct sumData = new SummaryDataStruct();
            if (ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0]["goodsCnt"]) > 0)
            {
                var dr = ds.Tables[0].Rows[0];
                sumData.RecordCnt1 = Convert.ToInt32(dr["goodsCnt"]);
                sumData.SumAmount = Convert.ToDecimal(dr["hjje"]);
                sumData.SumTaxAmount = Convert.ToDecimal(dr["hjse"]);
                sumData.SumAmountAndTaxAmount = sumData.SumAmount + sumData.SumTaxAmount;
            }
            return sumData;
        }

        /// <summary>
        /// Lists single goods lines with the parent invoice's code, number, buyer and type. There
        /// is no fpzt test here, so lines of voided invoices appear unless whereCondition excludes
        /// them.
        /// </summary>
        public static DataTable QueryGoodsInfoData(string whereCondition, SQLiteParameter[] cmdParams, int pageNum = 1, int pageSize = 15)
        {
            int offset = (pageNum - 1) * pageSize;
            DataSet ds = DbHelperSQLiteLocal.Query("select g.id,spmc,ggxh,jldw,dj,sl,je,se,slv,hsdj,hsje,fpdm,fphm,gfsh,gfmc,fplx from "
                + $"invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id where {whereCondition} order by spmc limit {pageSize} offset {offset}", cmdParams);
            return ds.Tables[0];
        }

        public static SummaryDataStruct QueryGoodsInfoSumData(string whereCondition, SQLiteParameter[] cmdParams)
        {
            DataSet ds = DbHelperSQLiteLocal.Query($@"select count(1) as detailsCnt, sum(g.je) as hjje, sum(g.se) as hjse 
                from invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id where {whereCondition}", cmdParams);
            SummaryDataStruct sumData = new SummaryDataStruct();
            if (ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0]["detailsCnt"]) > 0)
            {
                var dr = ds.Tables[0].Rows[0];
                sumData.RecordCnt1 = Convert.ToInt32(dr["detailsCnt"]);
                sumData.SumAmount = Convert.ToDecimal(dr["hjje"]);
                sumData.SumTaxAmount = Convert.ToDecimal(dr["hjse"]);
                sumData.SumAmountAndTaxAmount = sumData.SumAmount + sumData.SumTaxAmount;
            }
            return sumData;
        }
        /// <summary>
        /// Unpaged goods-line listing; fplx becomes its 'fplx' dictionary text, or NULL when the
        /// type has no entry.
        /// </summary>
        public static DataTable ExportGoodsInfoData(string whereCondition, SQLiteParameter[] cmdParams)
        {
            DataSet ds = DbHelperSQLiteLocal.Query("select spmc,ggxh,jldw,dj,sl,je,se,slv,hsdj,hsje,fpdm,fphm,gfsh,gfmc,d.dict_value as fplx from " 
                +$"invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id left join dicts_info d on m.fplx=d.dict_key and d.dict_module='fplx' where {whereCondition} order by spmc", cmdParams);
            return ds.Tables[0];
        }

        /// <summary>
        /// Two union branches form a full comparison of goods totals. Branch '1' takes every
        /// goods/spec/units group from the auth tables for buyer gfsh = :taxNumber with shsj in the
        /// tax-date range, and attaches the matching sales group (seller xfsh = :taxNumber, machine
        /// :machineNum, normal invoices, kprq in the invoice-date range), or NULLs when none
        /// matches. Branch '2' adds sales groups with no auth match. Both drop groups listed in
        /// ignored_goods_info, and a NULL in name, spec or unit never matches.
        /// </summary>
        const string INCOME_SALE_COMPARE_SQL = @"select '1'as main_order,jxspmc,jxggxh,jxjldw,jxsl,xxspmc,xxggxh,xxjldw,xxsl from
                        (select ag.goods as jxspmc,ag.spec as jxggxh,ag.units as jxjldw,sum(ifnull(ag.amount,0)) as jxsl 
                        from auth_invoice_goods_info ag left join auth_invoice_main_info am on ag.billid=am.id
                        where am.shsj>=:taxDateFrom and am.shsj<=:taxDateTo and am.gfsh=:taxNumber
                        group by ag.goods,ag.spec,ag.units
                        ) jx
                    left join 
                        (select g.spmc as xxspmc,g.ggxh as xxggxh,g.jldw as xxjldw,sum(ifnull(g.sl, 0)) as xxsl 
                        from invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id 
                        where m.kprq>=:invDateFrom and m.kprq<=:invDateTo and fpzt='0' and m.xfsh=:taxNumber and m.kpjh=:machineNum
                        {0}
                        group by g.spmc,g.ggxh,g.jldw
                        ) xx
                    on jx.jxspmc=xx.xxspmc and jx.jxggxh=xx.xxggxh and jx.jxjldw=xx.xxjldw
                    left join ignored_goods_info i on jx.jxspmc=i.goods_name and jx.jxggxh=i.spec and jx.jxjldw=i.units
                    where i.goods_name is null
                    union
                    select '2'as main_order,jxspmc,jxggxh,jxjldw,jxsl,xxspmc,xxggxh,xxjldw,xxsl from
                        (select g.spmc as xxspmc,g.ggxh as xxggxh,g.jldw as xxjldw,sum(ifnull(g.sl, 0)) as xxsl 
                        from invoice_goods_info g left join invoice_main_info m on g.inv_id=m.id 
                        where m.kprq>=:invDateFrom and m.kprq<=:invDateTo and fpzt='0' and m.xfsh=:taxNumber and m.kpjh=:machineNum
                        {1}
                        group by g.spmc,g.ggxh,g.jldw
                        ) xx
                    left join 
                        (select ag.goods as jxspmc,ag.spec as jxggxh,ag.units as jxjldw,sum(ifnull(ag.amount,0)) as jxsl 
                        from auth_invoice_goods_info ag left join auth_invoice_main_info am on ag.billid=am.id
                        where am.shsj>=:taxDateFrom and am.shsj<=:taxDateTo and am.gfsh=:taxNumber
                        group by ag.goods,ag.spec,ag.units
                        ) jx
                    on jx.jxspmc=xx.xxspmc and jx.jxggxh=xx.xxggxh and jx.jxjldw=xx.xxjldw
                    left join ignored_goods_info i on xx.xxspmc=i.goods_name and xx.xxggxh=i.spec and xx.xxjldw=i.units
                    where jx.jxspmc is null and i.goods_name is null";

        /// <summary>
        /// Auth-side rows (main_order '1') come first, then sales-only rows. slcy counts a missing
        /// side as 0: jxsl 50 with no sales gives 50, a sales-only row with xxsl 8 gives -8.
        /// cmdParams must bind taxDateFrom, taxDateTo, taxNumber, invDateFrom, invDateTo and
        /// machineNum.
        /// </summary>
        public static DataTable QueryCompareGoodsInfoData(SQLiteParameter[] cmdParams, bool onlyIncludeSpecInv, int pageNum = 1, int pageSize = 15)
        {
            int offset = (pageNum - 1) * pageSize;
            // When set, both sales subqueries keep only fplx 's' invoices; the same text fills
            // both placeholders so the two branches see the same sales set.
            string addiCond = onlyIncludeSpecInv ? " and m.fplx='s'" : "";
            DataSet ds = DbHelperSQLiteLocal.Query("select jxspmc,jxggxh,jxjldw,jxsl,xxspmc,xxggxh,xxjldw,xxsl,ifnull(jxsl,0)-ifnull(xxsl,0) as slcy from("
                + string.Format(INCOME_SALE_COMPARE_SQL,addiCond, addiCond) + $") m order by main_order,jxspmc limit {pageSize} offset {offset}", cmdParams);
            return ds.Tables[0];
        }
        /// <summary>
        /// Counts rows of the same composed query, so the total matches what
        /// QueryCompareGoodsInfoData pages through for the same parameters and flag.
        /// </summary>
        public static SummaryDataStruct QueryCompareGoodsInfoSumData(SQLiteParameter[] cmdParams,bool onlyIncludeSpecInv)
        {
            string addiCond = onlyIncludeSpecInv ? " and m.fplx='s'" : "";
            DataSet ds = DbHelperSQLiteLocal.Query($@"select count(1) cnt from({string.Format(INCOME_SALE_COMPARE_SQL,addiCond,addiCond)}) m", cmdParams);
            SummaryDataStruct sumData = new SummaryDataStruct();
            if (ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0]["cnt"]) > 0)
            {
                var dr = ds.Tables[0].Rows[0];
                sumData.RecordCnt1 = Convert.ToInt32(dr["cnt"]);
            }
            return sumData;
        }
    }
}
