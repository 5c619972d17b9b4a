// Stand-in for the FDT 1.x interfaces a DTM implements (not the real FDT library).
namespace Jigfdt.Fdt100
{
    public interface IDtm
    {
    }

    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
