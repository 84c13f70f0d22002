/*
 * Row for an OOBKey with two email strings, a required Created time and a Redeemed time that can
 * be null.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_GetOOBKeyStatusResult
    {
        public string OOBKey { get; set; }
        public string Benefactor_Email { get; set; }
        public string Beneficiary_Email { get; set; }
        public DateTime Created { get; set; }
        public DateTime? Redeemed { get; set; }
    }
}
