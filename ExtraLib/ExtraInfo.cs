namespace ExtraLib
{
    /// <summary>
    /// Extra info.
    /// </summary>
    public class ExtraInfo
    {
    }
}
