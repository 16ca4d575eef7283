// Stand-in for the FDT 1.2 interfaces that the frame and the DTM exchange (outside code).
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object that the frame hands to a function's control.</summary>
    public interface IDtm
    {
    }

    /// <summary>A DTM function's user interface, as the frame opens and closes it.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}
