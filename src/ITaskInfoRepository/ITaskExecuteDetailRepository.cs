namespace DORDEBEXWCS_ITaskInfoRepository
{
    /// <summary>
    /// Repository of Dt_TaskExecuteDetail rows.
    /// </summary>
    public interface ITaskExecuteDetailRepository
    {
    }
}
