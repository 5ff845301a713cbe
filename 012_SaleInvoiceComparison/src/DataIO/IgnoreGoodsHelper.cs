/*
 * The goods left out of the purchase-versus-sales comparison (table ignored_goods_info).
 */
using Maticsoft.DBUtility;
using System.Data;
using System.Data.SQLite;

namespace SaleInvoiceComparison.DataIO
{
    class IgnoreGoodsHelper
    {
        public static void AddIgnoredGoods(string goodsName, string spec, string units)
        {
            DbHelperSQLiteLocal.ExecuteSql("insert into ignored_goods_info(goods_name,spec,units) select :name,:spec,:units where not exists "
                + "(select 1 from ignored_goods_info where goods_name=:name and spec=:spec and units=:units)",
                new SQLiteParameter("name", goodsName), new SQLiteParameter("spec", spec), new SQLiteParameter("units", units));
        }

        public static DataTable GetIgnoredGoods()
        {
            return DbHelperSQLiteLocal.Query("select goods_name,spec,units from ignored_goods_info order by goods_name").Tables[0];
        }

        public static void RemoveIgnoredGoods(string goodsName, string spec, string units)
        {
            DbHelperSQLiteLocal.ExecuteSql("delete from ignored_goods_info where goods_name=:name and spec=:spec and units=:units",
                new SQLiteParameter("name", goodsName), new SQLiteParameter("spec", spec), new SQLiteParameter("units", units));
        }
    }
}
