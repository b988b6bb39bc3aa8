using DORDEBEXWCS_Core.BaseRepository;
using DORDEBEXWCS_ITaskInfoRepository;
using DORDEBEXWCS_Model.Models;

namespace EvmeLix
{
    /// <summary>
    /// Repository for Dt_TaskExecuteDetail rows; all data access comes from RepositoryBase, bound
    /// to the shared unit of work.
    /// </summary>
    public class TaskExecuteDetailRepository : RepositoryBase<Dt_TaskExecuteDetail>, ITaskExecuteDetailRepository
    {
        public TaskExecuteDetailRepository(IUnitOfWorkManage unitOfWorkManage) : base(unitOfWorkManage)
        {
        }
    }
}
