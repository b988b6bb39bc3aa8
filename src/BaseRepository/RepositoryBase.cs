using SqlSugar;

namespace DORDEBEXWCS_Core.BaseRepository
{
    /// <summary>
    /// Data access to the rows of TEntity through the client of the shared unit of work.
    /// </summary>
    public class RepositoryBase<TEntity>
    {
        public RepositoryBase(IUnitOfWorkManage unitOfWorkManage)
        {
            Db = unitOfWorkManage.GetDbClient();
        }

        public SqlSugarClient Db { get; }
    }
}
