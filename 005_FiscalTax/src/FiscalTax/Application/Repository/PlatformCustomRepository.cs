/*
 * Repository for PLATFORM_CUSTOM rows, overriding Get, GetAll and Delete as pass-throughs to
 * DbContext, so a change made in one of them affects every caller of that method on this
 * repository. DeleteByIds turns a list of IDs into a Contains predicate for the base delete.
 */
using FiscalTax.Application.Enties;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FiscalTax.Application.Repository
{
    /// <summary> 客户 </summary>
    public class PlatformCustomRepository : DbContext<PLATFORM_CUSTOM>
    {
        /// <summary> 查询客户端绑定客户记录 </summary>
        public override List<PLATFORM_CUSTOM> Get(Expression<Func<PLATFORM_CUSTOM, bool>> whereExpression)
        {
            return base.Get(whereExpression);
        }

        /// <summary> 查询客户端绑定客户记录 </summary>
        public override List<PLATFORM_CUSTOM> GetAll()
        {
            return base.GetAll();
        }

        /// <summary> 查询指定代理商的客户 </summary>
        public List<PLATFORM_CUSTOM> getCus(Expression<Func<PLATFORM_CUSTOM, bool>> whereExpression)
        {
            // Calls base.Get directly, so any logic later added to the Get override here is not
            // applied to this method.
            return base.Get(whereExpression);
        }

        /// <summary> 删除客户 </summary>
        public override bool Delete(Expression<Func<PLATFORM_CUSTOM, bool>> whereExpression)
        {
            return base.Delete(whereExpression);
        }

        /// <summary>
        /// The bool result of the base delete is dropped, so callers cannot tell whether any rows
        /// were removed.
        /// </summary>
        public void DeleteByIds(List<int> ids)
        {
            // A null list deletes nothing. An empty list gives a predicate that matches no row.
            if (ids != null)
                base.Delete(o => ids.Contains(o.ID));
        }
    }
}
