namespace Melrezo.SynthesizerUI
{
    /// <summary>
    /// What a long operation that writes records uses to report progress, to see whether it has
    /// been cancelled, and to ask the user about a record that already exists.
    /// </summary>
    public interface IFeedbackProvider
    {
        bool CancellationPending { get; }

        void ReportProgress(int percentProgress);

        void ReportProgress(int percentProgress, object userState);

        /// <summary>
        /// Asks what to do with the named record (its path and name) and waits for the answer.
        /// </summary>
        InputRequestReplyArgs GetFeedback(string name);
    }

    public delegate void InputRequestedEventHandler(object sender, InputRequestedEventArgs e);
}
