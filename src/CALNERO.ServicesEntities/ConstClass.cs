/*
 * Declares a public class in the entities namespace that has no members.
 */
namespace CALNERO.ServicesEntities
{
    public class ConstClass
    {
        
    }
}
