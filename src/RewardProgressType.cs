namespace PELSALIA.AoK
{
    /// <summary>
    /// Progress of a reward, shown by its marker.
    /// </summary>
    public enum RewardProgressType
    {
        None,
        Completed,
        Locked
    }
}
