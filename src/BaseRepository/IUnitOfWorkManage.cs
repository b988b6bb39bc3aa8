using SqlSugar;

namespace DORDEBEXWCS_Core.BaseRepository
{
    /// <summary>
    /// The unit of work that the repositories share: it gives them its one SqlSugar client.
    /// </summary>
    public interface IUnitOfWorkManage
    {
        SqlSugarClient GetDbClient();
    }
}
