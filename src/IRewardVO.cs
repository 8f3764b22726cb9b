namespace PELSALIA.AoK
{
    /// <summary>
    /// Data of a reward to be displayed.
    /// </summary>
    public interface IRewardVO
    {
        string PicName { get; }
        string Description { get; }
        string TooltipText { get; }
    }
}
