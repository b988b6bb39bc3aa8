using System;
using System.Text.RegularExpressions;
using SqlSugar.Extensions;
using DORDEBEXWCS_Core.BaseRepository;
using DORDEBEXWCS_ITaskInfoRepository;
using DORDEBEXWCS_Model.Models;

namespace EvmeLix
{
    public class TaskRepository : RepositoryBase<Dt_Task>, ITaskRepository
    {
        /// <summary>
        /// Letters, digits, underscore, dot and square brackets only, so schema-qualified or
        /// bracketed names like [dbo].[SeqTask] pass, while spaces, quotes and semicolons fail.
        /// </summary>
        private static readonly Regex SequenceNamePattern = new Regex(@"^[\w.\[\]]+$");

        public TaskRepository(IUnitOfWorkManage unitOfWorkManage) : base(unitOfWorkManage)
        {
        }

        /// <summary>
        /// Throws ArgumentException for null, empty or any name with other characters.
        /// </summary>
        public int GetTaskNum(string sequenceName)
        {
            if (sequenceName == null || !SequenceNamePattern.IsMatch(sequenceName))
            {
                throw new ArgumentException("Invalid sequence name.", nameof(sequenceName));
            }
            // The name is concatenated into SQL, so the pattern check above must stay before this
            // line.
            return Db.Ado.GetScalar("SELECT NEXT VALUE FOR " + sequenceName).ObjToInt();
        }
    }
}
