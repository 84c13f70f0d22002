namespace SEAS.Interfaces.Interfaces
{
    /// <summary>
    /// Define the full structure of a message: its header and its content
    /// </summary>
    public interface ISEASMessage : ISEASHeaderMessage, ISEASMessageContent
    {
    }
}
