/*
 * Two mode values, UI as 0 and UD as 1.
 */
namespace CALNERO.ServicesEntities
{
    public enum enmModeType
    {
        UI = 0,
        UD = 1
    }
}
