/*
 * Plain data holder pairing a Guid Reference with an integer Status, free-text Comments and
 * decision fields.
 */
using System;

namespace MileTra.Model.EfCore.AdditionalTypes
{
  public class TicketResolution
  {
    public Guid Reference { get; set; }
    public int Status { get; set; }
    public string Comments { get; set; }
    public string DecisionBy { get; set; }
    public int DecisionById { get; set; }
  }
}
