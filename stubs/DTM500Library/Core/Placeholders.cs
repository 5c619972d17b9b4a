// Stand-in for the DTM500 framework library: placeholder types so that the namespaces the project imports exist (not the real library).
namespace DRAVEVIO.DTM500.Library.Debug
{
    public static class NamespacePlaceholder
    {
    }
}

namespace DRAVEVIO.DTM500.Library.Arm
{
    public static class NamespacePlaceholder
    {
    }
}

namespace DTGTrend
{
    public static class NamespacePlaceholder
    {
    }
}
