namespace CANLink_Data.UI.Models
{
    /// <summary>
    /// A decoded signal row under a trace message.
    /// </summary>
    public class TraceSigModel
    {
    }
}
