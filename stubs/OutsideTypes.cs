// Stand-in: the outside type libraries ZenrorioComDatabase and VBA, which can't be had here.
// Only the types that the interop declarations name, with no members, since no line calls one.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}

namespace VBA
{
    public interface ErrObject
    {
    }
}
