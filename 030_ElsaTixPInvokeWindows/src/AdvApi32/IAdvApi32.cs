namespace ElsaTix.PInvoke.Windows.AdvApi32
{
    /// <summary>
    /// The advapi32 seam handed to the secured-system check.
    /// </summary>
    public interface IAdvApi32
    {
    }
}
