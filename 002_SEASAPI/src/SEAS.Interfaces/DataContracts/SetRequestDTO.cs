/*
 * Implements ISetRequest as a serializable contract whose nineteen members are each wrapped in
 * SEASType over a string, an int or a DateTime. The constructor creates every wrapper so that code
 * working with a newly built instance can reach any property without a null check.
 * EmitDefaultValue = false on each member means a wrapper left null is omitted from the serialized
 * output.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class SetRequestDTO : ISetRequest
   {
      /// <summary>
      /// These wrappers exist only for instances created with new. DataContractSerializer does not
      /// run constructors when deserializing, so a member missing from an incoming message arrives
      /// as null even though it is assigned here.
      /// </summary>
      public SetRequestDTO()
      {
         // There is one line per member of ISetRequest. A property added to the interface and to
         // this class needs a matching line here, or it starts out null.
         EMAIL_Shrt_Dscptn = new SEASType<string>();
         Tlphn_Nmbr = new SEASType<string>();
         MDR_Prty_Id = new SEASType<int>();
         MDR_Prty_Nm = new SEASType<string>();
         Orgnztn_MDR_Prty_Id = new SEASType<int>();
         Orgnztn_MDR_Prty_EN_Nm = new SEASType<string>();
         Orgnztn_MDR_Prty_FR_Nm = new SEASType<string>();
         Admnstrtr_MDR_Prty_Id = new SEASType<int>();
         Admnstrtr_MDR_Prty_Nm = new SEASType<string>();
         RequestXML = new SEASType<string>();
         MDR_Prgrm_Id = new SEASType<int>();
         MDR_Prgrm_EN_Nm = new SEASType<string>();
         MDR_Prgrm_FR_Nm = new SEASType<string>();
         Lngg_Of_Crrspndnc_Shrt_Dscrptn = new SEASType<string>();
         Stts_Typ_Id = new SEASType<int>();
         Rqst_Typ_Id = new SEASType<int>();
         Tckt_Cd = new SEASType<string>();
         Shrt_Dscrptn = new SEASType<string>();
         // The wrapped type is a non-nullable DateTime, unlike the DateTime? dates in the message
         // contracts, so this value cannot hold null.
         CreatedDate = new SEASType<DateTime>();
      }

      /// <summary>
      /// A null wrapper is dropped from the output because of EmitDefaultValue = false, and the
      /// same applies to every member below.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> EMAIL_Shrt_Dscptn { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Tlphn_Nmbr { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> MDR_Prty_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> MDR_Prty_Nm { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> Orgnztn_MDR_Prty_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Orgnztn_MDR_Prty_EN_Nm { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Orgnztn_MDR_Prty_FR_Nm { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> Admnstrtr_MDR_Prty_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Admnstrtr_MDR_Prty_Nm { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> RequestXML { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> MDR_Prgrm_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> MDR_Prgrm_EN_Nm { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> MDR_Prgrm_FR_Nm { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Lngg_Of_Crrspndnc_Shrt_Dscrptn { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> Stts_Typ_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<int> Rqst_Typ_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Tckt_Cd { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<string> Shrt_Dscrptn { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public SEASType<DateTime> CreatedDate { get; set; }
   }
}
