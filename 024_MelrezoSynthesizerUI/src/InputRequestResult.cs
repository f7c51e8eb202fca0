namespace Melrezo.SynthesizerUI
{
    /// <summary>
    /// The user's answer to a request for input, such as whether to replace an existing record.
    /// </summary>
    public enum InputRequestResult
    {
        Yes,
        No,
        Overwrite,
        Cancel
    }
}
