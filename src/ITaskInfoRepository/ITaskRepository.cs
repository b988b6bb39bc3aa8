namespace DORDEBEXWCS_ITaskInfoRepository
{
    /// <summary>
    /// Repository of Dt_Task rows.
    /// </summary>
    public interface ITaskRepository
    {
        int GetTaskNum(string sequenceName);
    }
}
