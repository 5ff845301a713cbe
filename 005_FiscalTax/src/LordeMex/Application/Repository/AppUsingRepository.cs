namespace LordeMex.Application.Repository
{
    using LordeMex.Application.Enties;
    using LordeMex.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for APP_USING rows.
    /// </summary>
    public class AppUsingRepository<T> : DbContext<APP_USING>
    {
    }
}
