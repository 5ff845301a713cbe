namespace LordeMex.Application.Repository
{
    using LordeMex.Application.Enties;
    using LordeMex.Infrastructure.DataAccess.SqlSugar;

    /// <summary>
    /// Repository for APP_AREAIMG rows; it adds no members to its base.
    /// </summary>
    public class AppAreaImgRepository : DbContext<APP_AREAIMG>
    {
    }
}
