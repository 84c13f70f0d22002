/*
 * Defines the request contract that SetRequestDTO implements: nineteen read-write properties, each
 * wrapped in SEASType. Code can fill in or read a request through this interface without depending
 * on the serializable class.
 */
using System;
using SEAS.Interfaces.DataContracts;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.Interfaces
{
   /// <summary>
   /// Adding a member here forces SetRequestDTO to declare it. SetRequestDTO must also construct it
   /// in its constructor, or the new property starts out null.
   /// </summary>
   public interface ISetRequest
   {
      SEASType<string> EMAIL_Shrt_Dscptn { get; set; }
      SEASType<string> Tlphn_Nmbr { get; set; }
      SEASType<int> MDR_Prty_Id { get; set; }
      SEASType<string> MDR_Prty_Nm { get; set; }
      SEASType<int> Orgnztn_MDR_Prty_Id { get; set; }
      SEASType<string> Orgnztn_MDR_Prty_EN_Nm { get; set; }
      SEASType<string> Orgnztn_MDR_Prty_FR_Nm { get; set; }
      SEASType<int> Admnstrtr_MDR_Prty_Id { get; set; }
      SEASType<string> Admnstrtr_MDR_Prty_Nm { get; set; }
      SEASType<string> RequestXML { get; set; }
      SEASType<int> MDR_Prgrm_Id { get; set; }
      SEASType<string> MDR_Prgrm_EN_Nm { get; set; }
      SEASType<string> MDR_Prgrm_FR_Nm { get; set; }
      SEASType<string> Lngg_Of_Crrspndnc_Shrt_Dscrptn { get; set; }
      SEASType<int> Stts_Typ_Id { get; set; }
      SEASType<int> Rqst_Typ_Id { get; set; }
      SEASType<string> Tckt_Cd { get; set; }
      SEASType<string> Shrt_Dscrptn { get; set; }
      /// <summary>
      /// This is the only DateTime member and it is non-nullable, so the implementing property must
      /// use exactly SEASType&lt;DateTime&gt;.
      /// </summary>
      SEASType<DateTime> CreatedDate { get; set; }
   }
}
