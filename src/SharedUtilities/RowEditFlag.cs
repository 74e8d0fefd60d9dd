/*
 * An enum with no members, so its default value 0 has no name.
 */
namespace CALNERO.SharedUtilities
{
    public enum RowEditFlag
    {
    }
}
