// Stand-in for namespaces the project only names in usings: one empty placeholder type each, so the
// usings resolve; nothing from them is used.
namespace frame8.Logic.Misc.Other.Extensions
{
    internal static class Placeholder { }
}

namespace LeTai.Asset.TranslucentImage
{
    internal static class Placeholder { }
}

namespace UnityAtoms.UnityAtomsBaseAtoms.BaseAtoms
{
    internal static class Placeholder { }
}
