/*
 * Pairs a settable BusinessTaskInfo with a parameterless DoWork entry point.
 */
namespace CALNERO.SharedUtilities
{
    public interface IMacrooperation
    {
        BusinessTaskInfo Taskinfo { get; set; }
        void DoWork();
    }
}
