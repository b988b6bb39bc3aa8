using SqlSugar;

namespace DORDEBEXWCS_Core.BaseRepository
{
    /// <summary>
    /// Holds the single client handed to it, so that every repository built on it shares that client.
    /// </summary>
    public class UnitOfWorkManage : IUnitOfWorkManage
    {
        private readonly SqlSugarClient db;

        public UnitOfWorkManage(SqlSugarClient db)
        {
            this.db = db;
        }

        public SqlSugarClient GetDbClient()
        {
            return db;
        }
    }
}
