/*
 * Declares a three-stage process state and five pattern-matching modes.
 */
namespace TeldaFen.Client
{
    public enum ProcessState
    {
        Start,
        Working,
        Done
    }

    public enum PatternMatchMode
    {
        Include, Equal, NotEqual, BeginWith, EndWith
    }

}
