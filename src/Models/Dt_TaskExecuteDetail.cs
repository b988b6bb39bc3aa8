namespace DORDEBEXWCS_Model.Models
{
    /// <summary>
    /// A row of a task's execute details.
    /// </summary>
    public class Dt_TaskExecuteDetail
    {
        public int TaskDetailId { get; set; }
    }
}
