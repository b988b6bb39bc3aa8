namespace DORDEBEXWCS_Model.Models
{
    /// <summary>
    /// A task row.
    /// </summary>
    public class Dt_Task
    {
        public int TaskId { get; set; }
    }
}
