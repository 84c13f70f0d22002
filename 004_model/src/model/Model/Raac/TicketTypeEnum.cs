namespace MileTra.Model.Raac
{
    // Ticket.Type; no code names its values.
    public enum TicketTypeEnum
    {
    }
}
