using System;
using System.Linq.Expressions;

namespace SQLite
{
    /// <summary>
    /// Flags; values combine, and AllImplicit equals ImplicitPK plus ImplicitIndex.
    /// </summary>
    [Flags]
    public enum CreateFlags
    {
        None = 0,
        ImplicitPK = 1,    // create a primary key for field called 'Id' (Orm.ImplicitPkName)
        ImplicitIndex = 2, // create an index for fields ending in 'Id' (Orm.ImplicitIndexSuffix)
        AllImplicit = 3,   // do both above

        /// <summary>
        /// Takes effect only for an integer primary key.
        /// </summary>
        AutoIncPK = 4,     // force autoincrement pk if integer primary key
    }
}
