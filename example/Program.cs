/*
 * Prints the next number of the sequence named by the first argument, or SeqTaskNum, then the row
 * counts of the three task tables, all through the one client that the unit of work shares.
 */
using System;
using DORDEBEXWCS_Core.BaseRepository;
using EvmeLix;
using SqlSugar;

var db = new SqlSugarClient(Environment.GetEnvironmentVariable("EVMELIX_DB")
    ?? "Server=localhost;Database=evmelix;User=evmelix;Password=evmelix");
var unitOfWork = new UnitOfWorkManage(db);
var tasks = new TaskRepository(unitOfWork);
// A refused sequence name only prints its message, so the row counts below still run.
try
{
    Console.WriteLine("Next task number: " + tasks.GetTaskNum(args.Length > 0 ? args[0] : "SeqTaskNum"));
}
catch (ArgumentException e)
{
    Console.WriteLine(e.Message);
}
Console.WriteLine("Dt_Task rows: " + tasks.Db.Ado.GetScalar("SELECT COUNT(*) FROM Dt_Task"));
Console.WriteLine("Dt_Task_hty rows: " + new Task_HtyRepository(unitOfWork).Db.Ado.GetScalar("SELECT COUNT(*) FROM Dt_Task_hty"));
Console.WriteLine("Dt_TaskExecuteDetail rows: "
    + new TaskExecuteDetailRepository(unitOfWork).Db.Ado.GetScalar("SELECT COUNT(*) FROM Dt_TaskExecuteDetail"));
