namespace LorveZo
{
    /// <summary>
    /// Holder of the board's supply settings, kept by CBoard.objVDDVDDIO; no member of it is used.
    /// </summary>
    public class VDDVDDIO
    {
    }
}
