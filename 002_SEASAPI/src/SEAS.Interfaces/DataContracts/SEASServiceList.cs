/*
 * Describes one application entry in a service list: bilingual names, URL and image descriptions,
 * short descriptions and codes, a contact email address, and a flag for whether the user has
 * access. Every member uses EmitDefaultValue = false, so null strings and zero integers are
 * dropped from the serialized output.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using SEAS.Interfaces.Interfaces;
using SEAS.Interfaces.Model;

namespace SEAS.Interfaces.DataContracts
{
   [DataContract(Namespace = "")]
   public class SEASServiceListDTO
   {
      /// <summary>
      /// This is an int rather than a bool. A value of 0 is not emitted, so a client must read a
      /// missing element as 0.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public int UserHasAccess { get; set; }

      /// <summary>
      /// An id of 0 is omitted like any other default value, so a client cannot tell an id of zero
      /// from an absent one.
      /// </summary>
      [DataMember(EmitDefaultValue = false)]
      public int RBAC_Application_List_Id { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string English_Name { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string English_URL_Short_Description { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string French_Name { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string French_URL_Short_Description { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string English_Image_URL_Short_Description { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string French_Image_URL_Short_Description { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string English_Short_Description { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string French_Short_Description { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Application_English_Code { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Application_French_Code { get; set; }

      [DataMember(EmitDefaultValue = false)]
      public string Application_Email_Address { get; set; }

   }
}
