/*
 * Two severity enums share the values 1, 2, 4 and 8; the obsolete one differs only in its
 * lower-case member names.
 */
namespace SEAS.Interfaces
{
    using System;

    [Obsolete("Use IssueSeverity instead", false)]
    public enum IssueServerity
    {
        verbose = 1,
        info = 2,
        warning = 4,
        error = 8
    }

    public enum IssueSeverity
    {
        Verbose = 1,
        Info = 2,
        Warning = 4,
        Error = 8      
    }
}
