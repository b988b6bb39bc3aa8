namespace DORDEBEXWCS_Model.Models
{
    /// <summary>
    /// An archived task row.
    /// </summary>
    public class Dt_Task_hty
    {
        public int Id { get; set; }
    }
}
