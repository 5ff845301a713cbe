using System;
using System.Collections.Generic;
using System.Data.SQLite;
using DToolPri.Model;
using FiscalTax.Framework;

namespace Fiscal.Repair.Backup
{
    /// <summary> 开票软件数据库中的商品编码表（SPXX） </summary>
    public class GoodsHelper
    {
        private readonly string dbPath;

        public GoodsHelper(string dbPath)
        {
            this.dbPath = dbPath;
        }

        /// <summary> 以备份的商品编码替换现有的（同一事务中），失败时不作改动并返回 false </summary>
        public bool RestoreGoodsCode(List<BM_SP> goods)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbPath + ";FailIfMissing=True"))
                {
                    conn.Open();
                    using (SQLiteTransaction tran = conn.BeginTransaction())
                    {
                        new SQLiteCommand("DELETE FROM SPXX", conn, tran).ExecuteNonQuery();
                        foreach (BM_SP sp in goods)
                        {
                            SQLiteCommand insert = new SQLiteCommand("INSERT INTO SPXX (MC, SPFL, FLBMJC) VALUES (@mc, @spfl, @flbmjc)", conn, tran);
                            insert.Parameters.AddWithValue("@mc", sp.MC);
                            insert.Parameters.AddWithValue("@spfl", sp.SPFL);
                            insert.Parameters.AddWithValue("@flbmjc", sp.FLBMJC);
                            insert.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("还原商品编码出错：" + ex.Message);
                return false;
            }
        }
    }
}
