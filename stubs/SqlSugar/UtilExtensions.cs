// Stand-in for SqlSugar's conversion extensions, which no registry here serves: only the member
// this project calls.
using System;

namespace SqlSugar.Extensions
{
    /// <summary>
    /// Conversions of query results.
    /// </summary>
    public static class UtilExtensions
    {
        public static int ObjToInt(this object thisValue)
        {
            return Convert.ToInt32(thisValue);
        }
    }
}
