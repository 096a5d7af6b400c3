namespace NORTATRO.PELDEZA.Client.Business.WPFFramework
{
    /// <summary>
    /// Keys of the messages sent through MessengerVM by the nurse call window and its view models.
    /// </summary>
    public enum QueueMessage
    {
        Call,
        UpdateCurrentCall
    }
}
