using DORDEBEXWCS_Core.BaseRepository;
using DORDEBEXWCS_ITaskInfoRepository;
using DORDEBEXWCS_Model.Models;

namespace EvmeLix
{
    /// <summary>
    /// Repository for archived Dt_Task_hty rows, with access inherited from RepositoryBase and the
    /// shared unit of work.
    /// </summary>
    public class Task_HtyRepository : RepositoryBase<Dt_Task_hty>, ITask_HtyRepository
    {
        public Task_HtyRepository(IUnitOfWorkManage unitOfWorkManage) : base(unitOfWorkManage)
        {
        }
    }
}
