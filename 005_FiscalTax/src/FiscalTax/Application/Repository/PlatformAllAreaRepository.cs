/*
 * Binds DbContext to PlATFORM_ALLAREA, adds updateAreas for a list of areas, and overrides the
 * base Get and GetAll queries, so any call made through a DbContext<PlATFORM_ALLAREA> reference
 * reaches these overrides rather than the base versions.
 */
namespace FiscalTax.Application.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using FiscalTax.Application.Enties;
    using FiscalTax.Infrastructure.DataAccess.SqlSugar;

    public class PlatformAllAreaRepository : DbContext<PlATFORM_ALLAREA>
    {
        public void updateAreas(List<PlATFORM_ALLAREA> areas)
        {
        }

        public override List<PlATFORM_ALLAREA> Get(Expression<Func<PlATFORM_ALLAREA, bool>> whereExpression)
        {
            return null;
        }

        public override List<PlATFORM_ALLAREA> GetAll()
        {
            return null;
        }
    }
}
