namespace DORDEBEXWCS_ITaskInfoRepository
{
    /// <summary>
    /// Repository of archived Dt_Task_hty rows.
    /// </summary>
    public interface ITask_HtyRepository
    {
    }
}
