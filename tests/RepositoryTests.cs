/*
 * Checks against a live database that GetTaskNum draws consecutive numbers, refuses malformed
 * names with ArgumentException and takes schema-qualified names, and that the three repositories
 * share one client yet reach their own tables.
 */
using System;
using DORDEBEXWCS_Core.BaseRepository;
using EvmeLix;
using SqlSugar;
using Xunit;

namespace EvmeLix.Tests
{
    /// <summary>
    /// The repositories on one unit of work, against the database that db/start.sh starts.
    /// </summary>
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets a fresh client on
        /// EVMELIX_DB or the local default.
        /// </summary>
        private readonly UnitOfWorkManage unitOfWork = new UnitOfWorkManage(new SqlSugarClient(
            Environment.GetEnvironmentVariable("EVMELIX_DB") ?? "Server=localhost;Database=evmelix;User=evmelix;Password=evmelix"));

        [Fact]
        public void GetTaskNumDrawsTheNextNumberOfTheSequence()
        {
            var repository = new TaskRepository(unitOfWork);
            int first = repository.GetTaskNum("SeqTaskNum");
            Assert.Equal(first + 1, repository.GetTaskNum("SeqTaskNum"));
        }

        [Fact]
        public void GetTaskNumRefusesBadlyFormedNames()
        {
            var repository = new TaskRepository(unitOfWork);
            // The names cover null, empty, a space, a quote and a trailing semicolon.
            foreach (var name in new[] { null, "", "Seq Task", "Seq'Task", "SeqTaskNum;" })
            {
                Assert.Throws<ArgumentException>(() => repository.GetTaskNum(name));
            }
        }

        [Fact]
        public void GetTaskNumTakesASchemaQualifiedName()
        {
            var repository = new TaskRepository(unitOfWork);
            // SELECT DATABASE() gives the current schema, so the name passed is, for example,
            // evmelix.SeqTaskNum.
            Assert.True(repository.GetTaskNum(repository.Db.Ado.GetScalar("SELECT DATABASE()") + ".SeqTaskNum") > 0);
        }

        [Fact]
        public void RepositoriesShareOneClientAndReachTheirOwnRows()
        {
            var tasks = new TaskRepository(unitOfWork);
            var histories = new Task_HtyRepository(unitOfWork);
            var details = new TaskExecuteDetailRepository(unitOfWork);
            Assert.Same(tasks.Db, histories.Db);
            Assert.Same(tasks.Db, details.Db);
            foreach (var (db, table, key) in new[] { (tasks.Db, "Dt_Task", "TaskId"), (histories.Db, "Dt_Task_hty", "Id"),
                (details.Db, "Dt_TaskExecuteDetail", "TaskDetailId") })
            {
                // The empty insert lets every column take its default, and LAST_INSERT_ID() gives
                // the key just generated, so exactly one row must match; MySQL returns COUNT(*) as
                // a 64-bit integer, hence 1L.
                Assert.Equal(1L, db.Ado.GetScalar(
                    $"INSERT INTO {table} () VALUES (); SELECT COUNT(*) FROM {table} WHERE {key} = LAST_INSERT_ID()"));
            }
        }
    }
}
