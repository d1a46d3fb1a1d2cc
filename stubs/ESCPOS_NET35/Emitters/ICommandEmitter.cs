// Stand-in for ESCPOS_NET35's ICommandEmitter: builds printer command bytes.
namespace ESCPOS_NET35.Emitters
{
    public interface ICommandEmitter
    {
        byte[] Initialize();
        byte[] Enable();
        byte[] EnableAutomaticStatusBack();
        byte[] LeftAlign();
        byte[] CenterAlign();
        byte[] RightAlign();
        byte[] SetStyles(PrintStyle style);
        byte[] SetHorizontalTabPositions(int[] positions);
        byte[] PrintLine(string line = null);
        byte[] PartialCut();
    }
}
