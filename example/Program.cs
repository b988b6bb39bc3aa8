using System;
using DORDEBEXWCS_Core.BaseRepository;
using EvmeLix;
using SqlSugar;

var db = new SqlSugarClient(Environment.GetEnvironmentVariable("EVMELIX_DB")
    ?? "Server=localhost;Database=evmelix;User=evmelix;Password=evmelix");
var unitOfWork = new UnitOfWorkManage(db);
try
{
    Console.WriteLine("Next task number: " + new TaskRepository(unitOfWork).GetTaskNum(args.Length > 0 ? args[0] : "SeqTaskNum"));
}
catch (ArgumentException e)
{
    Console.WriteLine(e.Message);
}
