/*
 * A public class with no members, so it adds no behavior of its own.
 */
using GlobalPublic;

namespace ModuleInterface
{
    public class IProjectConvertPlugin
    {
    }
}
