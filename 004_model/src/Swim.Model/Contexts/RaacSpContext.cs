/*
 * Declares, inside the partial RaacSpContext that extends RaacContext, a set of nested result
 * classes made only of auto-properties, with no logic, validation or shared state, so no call
 * order matters. Each class is a flat row shape. Nullable value types can hold an absent value,
 * while non-nullable ints, DateTimes and Guids fall back to their type's default when nothing sets
 * them. Several classes repeat another's shape field for field but stay separate types, so one
 * cannot be passed where another is expected without copying each property. Many fields match
 * entity columns in the same namespace in type, under underscored or differently cased names.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        public partial class deprecate_BO_GetContactListResult
        {
            /// <summary>
            /// The M_ fields from StreetDirectionId to DeliveryModeFr line up one for one with the
            /// P_ fields further down, with the same suffixes and types, so code that reads one
            /// group can be mirrored for the other by swapping the prefix.
            /// </summary>
            public string M_CountryFr { get; set; }
            /// <summary>
            /// Each lookup appears as a nullable Id plus En and Fr text, and nothing here ties them
            /// together, so an Id can be null while its text is set, or the reverse.
            /// </summary>
            public int? M_StreetDirectionId { get; set; }
            public string M_StreetDirectionEn { get; set; }
            public string M_StreetDirectionFr { get; set; }
            /// <summary>
            /// The street number is an int?, but the suffix and unit numbers are strings, so a
            /// value such as "04A" fits UnitNumber while no such value fits M_StreetNumber.
            /// </summary>
            public int? M_StreetNumber { get; set; }
            public string M_StreetName { get; set; }
            public string M_SuffixNumber { get; set; }
            public string M_UnitNumber { get; set; }
            public int? M_StreetTypeId { get; set; }
            public string M_StreetTypeEn { get; set; }
            public string M_StreetTypeFr { get; set; }
            public int? M_RuralRouteNumber { get; set; }
            public int? M_PoBox { get; set; }
            public int? M_DeliveryModeId { get; set; }
            public string M_DeliveryModeEn { get; set; }
            public string M_DeliveryModeFr { get; set; }
            /// <summary>
            /// PhysicalId has no prefix but heads the P_ fields, and nothing links it to them, so
            /// it can be null while P_ text is filled in.
            /// </summary>
            public int? PhysicalId { get; set; }
            public string P_PostalZipCode { get; set; }
            public string P_MunicipalityName { get; set; }
            public int? P_ProvStateId { get; set; }
            public string P_AdditionalInformation { get; set; }
            public string P_ProvStateEn { get; set; }
            public string P_ProvStateFr { get; set; }
            public int? P_CountryId { get; set; }
            public string P_CountryEn { get; set; }
            public string P_CountryFr { get; set; }
            public int? P_StreetDirectionId { get; set; }
            public string P_StreetDirectionEn { get; set; }
            public string P_StreetDirectionFr { get; set; }
            public int? P_StreetNumber { get; set; }
            public string P_StreetName { get; set; }
            public string P_SuffixNumber { get; set; }
            public string P_UnitNumber { get; set; }
            public int? P_StreetTypeId { get; set; }
            public string P_StreetTypeEn { get; set; }
            public string P_StreetTypeFr { get; set; }
            public int? P_RuralRouteNumber { get; set; }
            public int? P_PoBox { get; set; }
            public int? P_DeliveryModeId { get; set; }
            public string P_DeliveryModeEn { get; set; }
            public string P_DeliveryModeFr { get; set; }
            /// <summary>
            /// These three fields exist only in the P_ group and have no M_ counterpart, so code
            /// that mirrors the two groups must stop before them.
            /// </summary>
            public string P_ConcessionNumber { get; set; }
            public string P_LandSurveyShortDescription { get; set; }
            public string P_NationalTopographicShortDescription { get; set; }
        }

        /// <summary>
        /// The name, IsRequired and Order fields match RbacRoleAttribute's RbacRoleAttributeName,
        /// IsRequiredIndicator and SortOrderNumber in type.
        /// </summary>
        public class deprecate_RBAC_GetAttributesByRoleResult
        {
            public string Attribute { get; set; }
            /// <summary>
            /// IsRequired is text, not a bool, so callers compare string values and must allow for
            /// null.
            /// </summary>
            public string IsRequired { get; set; }
            /// <summary>
            /// Order is a plain int, so an unset value reads as 0 and sorts first in ascending
            /// order.
            /// </summary>
            public int Order { get; set; }
        }

        /// <summary>
        /// Has the same six property names and types as deprecate_RBAC_GetListofECKeysResult and
        /// deprecate_RBAC_GetListofECKeysByBenefactorResult, yet the three are distinct types, so
        /// shared handling needs overloads, a common mapping or a copy.
        /// </summary>
        public class deprecate_RBAC_GetECKeyByKeyResult
        {
            /// <summary>
            /// This id is non-nullable, so an unset value reads as 0.
            /// </summary>
            public int Out_Of_Band_Key_Id { get; set; }
            public string Benefactor_Id_Name { get; set; }
            public string Beneficiary_Id_Name { get; set; }
            public string Authorization_Key { get; set; }
            /// <summary>
            /// Kept as a raw string that nothing here parses or checks, and spelled differently
            /// from RbacPermission.DetailXmlpackage, so case-sensitive name matching will not pair
            /// the two.
            /// </summary>
            public string Detail_XMLPackage { get; set; }
            /// <summary>
            /// Same string type as RbacRole.RbacRoleKeyCode, so it can key a role lookup, though
            /// nothing here makes sure such a role exists.
            /// </summary>
            public string RBAC_Role_Key_Code { get; set; }
        }

        public class deprecate_RBAC_GetIDMRoleByProgramRoleResult
        {
            public string Implied_RBAC_Role_Key_Code { get; set; }
        }

        /// <summary>
        /// Identical in shape to deprecate_RBAC_GetECKeyByKeyResult.
        /// </summary>
        public class deprecate_RBAC_GetListofECKeysResult
        {
            public int Out_Of_Band_Key_Id { get; set; }
            public string Benefactor_Id_Name { get; set; }
            public string Beneficiary_Id_Name { get; set; }
            public string Authorization_Key { get; set; }
            public string Detail_XMLPackage { get; set; }
            public string RBAC_Role_Key_Code { get; set; }
        }

        /// <summary>
        /// Identical in shape to deprecate_RBAC_GetECKeyByKeyResult.
        /// </summary>
        public class deprecate_RBAC_GetListofECKeysByBenefactorResult
        {
            public int Out_Of_Band_Key_Id { get; set; }
            public string Benefactor_Id_Name { get; set; }
            public string Beneficiary_Id_Name { get; set; }
            public string Authorization_Key { get; set; }
            public string Detail_XMLPackage { get; set; }
            public string RBAC_Role_Key_Code { get; set; }
        }

        /// <summary>
        /// Carries a role's name and its En and Fr title and description text, plus Rank_Number,
        /// which is nullable like RbacRole.RankNumber, so a null rank has to be handled before any
        /// numeric comparison.
        /// </summary>
        public class deprecate_RBAC_GetRoleByProgramNullExpiryResult
        {
            public string Name { get; set; }
            public string TitleEn { get; set; }
            public string TitleFr { get; set; }
            public string DescriptionEn { get; set; }
            public string DescriptionFr { get; set; }
            public int? Rank_Number { get; set; }
        }

        /// <summary>
        /// Error, ProcessID and ErrorMessage form the same shape as
        /// DuplicateHighestRankOnNewFacilityResult, TM_AssignTicketsResult and
        /// TM_BatchResolveTicketResult. Error is a string rather than a flag, and ProcessID can be
        /// null.
        /// </summary>
        public class deprecate_SetFOUserKeyResult
        {
            public string Error { get; set; }
            public Guid? ProcessID { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// A single nullable int where null and 0 are distinct, so a test for a missing value must
        /// use HasValue rather than compare with 0.
        /// </summary>
        public class deprecate_SetRaacRequestResult
        {
            public int? Response { get; set; }
        }

        /// <summary>
        /// Shares its first twelve properties with TM_GetTicketResult, which adds comment,
        /// facility, relationship, decision and resolved fields. IsLate, Status and Type are plain
        /// ints, not bools or enums.
        /// </summary>
        public class deprecate_TM_GetAccessDetailsResult
        {
            public int ID { get; set; }
            public string Reference { get; set; }
            public string UserEmail { get; set; }
            public string OrganizationName { get; set; }
            public DateTime Created { get; set; }
            public int IsLate { get; set; }
            public string AppKey { get; set; }
            public string RoleKey { get; set; }
            public int Status { get; set; }
            public int Type { get; set; }
            public int? UserId { get; set; }
            public string RequestPacket { get; set; }
        }

        public class deprecate_VerifyWriteAccessResult
        {
            /// <summary>
            /// Same single nullable int shape as deprecate_SetRaacRequestResult.Response, so null
            /// and 0 again differ.
            /// </summary>
            public int? Access { get; set; }
        }

        /// <summary>
        /// Same three fields and types as deprecate_SetFOUserKeyResult.
        /// </summary>
        public class DuplicateHighestRankOnNewFacilityResult
        {
            public string Error { get; set; }
            public Guid? ProcessID { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Mirrors RbacApplicationList's descriptive columns under underscored names.
        /// RBAC_Application_List_Id is an int here but an int? in GetUserApplicationsResult, so
        /// moving a value from there into this class needs a null check.
        /// </summary>
        public class GetECServiceListResult
        {
            public string Application_English_Code { get; set; }
            public string Application_French_Code { get; set; }
            public string English_Name { get; set; }
            public string English_URL_Short_Description { get; set; }
            public string French_Name { get; set; }
            public string French_URL_Short_Description { get; set; }
            public string English_Image_URL_Short_Description { get; set; }
            public string French_Image_URL_Short_Description { get; set; }
            public string English_Short_Description { get; set; }
            public string French_Short_Description { get; set; }
            public int RBAC_Application_List_Id { get; set; }
            public string Application_Email_Address { get; set; }
        }

        /// <summary>
        /// GetEntityTree_testResult holds these six fields spelled in lower case, and C# property
        /// names are case-sensitive, so the two classes do not match under case-sensitive name
        /// mapping.
        /// </summary>
        public class GetEntityTreeResult
        {
            public string EntityType { get; set; }
            public int? ContextId { get; set; }
            /// <summary>
            /// ContextId and EntityId are both nullable, so a row can carry a type and a name with
            /// no ids.
            /// </summary>
            public int? EntityId { get; set; }
            public string EntityName { get; set; }
            public string Display1 { get; set; }
            public string Display2 { get; set; }
        }

        public class GetEntityTree_testResult
        {
            public string entitytype { get; set; }
            public int? contextid { get; set; }
            public int? entityid { get; set; }
            public string entityname { get; set; }
            public string display1 { get; set; }
            public string display2 { get; set; }
        }

        /// <summary>
        /// Identical in names and types to GetRoleSchemaResult. ImpliedRole holds one string, not a
        /// list, and IsPrivate is a non-null bool that defaults to false, like RbacRole.IsPrivate.
        /// </summary>
        public class GetGrantableRolesResult
        {
            public string RoleCode { get; set; }
            public string DescriptionFr { get; set; }
            public string DescriptionEn { get; set; }
            public string NameFr { get; set; }
            public string NameEn { get; set; }
            /// <summary>
            /// Rank is nullable, so a sort by rank has to place nulls explicitly.
            /// </summary>
            public int? Rank { get; set; }
            public string PrgCode { get; set; }
            public string ImpliedRole { get; set; }
            public bool IsPrivate { get; set; }
            public string Access_Authorization_Key { get; set; }
        }

        /// <summary>
        /// CreationDate is a non-null DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public class GetIndividualByEmailResult
        {
            public int EntityId { get; set; }
            public string EntityType { get; set; }
            public string Email { get; set; }
            public DateTime CreationDate { get; set; }
        }

        public class GetOOBDetailsResult
        {
            public string Detail_XMLPackage { get; set; }
        }

        /// <summary>
        /// Same shape as GetGrantableRolesResult.
        /// </summary>
        public class GetRoleSchemaResult
        {
            public string RoleCode { get; set; }
            public string DescriptionFr { get; set; }
            public string DescriptionEn { get; set; }
            public string NameFr { get; set; }
            public string NameEn { get; set; }
            public int? Rank { get; set; }
            public string PrgCode { get; set; }
            public string ImpliedRole { get; set; }
            public bool IsPrivate { get; set; }
            public string Access_Authorization_Key { get; set; }
        }

        /// <summary>
        /// Adds UserHasAccess to the application fields of GetECServiceListResult. It is an int?
        /// rather than a bool, so a test must handle null as well as the numbers written.
        /// </summary>
        public class GetUserApplicationsResult
        {
            public int? RBAC_Application_List_Id { get; set; }
            public string English_Name { get; set; }
            public string English_URL_Short_Description { get; set; }
            public string French_Name { get; set; }
            public string French_URL_Short_Description { get; set; }
            public string English_Image_URL_Short_Description { get; set; }
            public string French_Image_URL_Short_Description { get; set; }
            public string English_Short_Description { get; set; }
            public string French_Short_Description { get; set; }
            public string Application_English_Code { get; set; }
            public string Application_French_Code { get; set; }
            public string Application_Email_Address { get; set; }
            public int? UserHasAccess { get; set; }
        }

        /// <summary>
        /// PrtyId is a required int, while RoleId is text and OrgId is nullable, so a user row can
        /// exist with no organization.
        /// </summary>
        public class GetUserByIdResult
        {
            public int PrtyId { get; set; }
            public string RoleId { get; set; }
            public string RoleEn { get; set; }
            public string RoleFr { get; set; }
            public int? OrgId { get; set; }
            public string OrgNameEn { get; set; }
            public string OrgNameFr { get; set; }
            public string BusinessNumber { get; set; }
            public string GivenName { get; set; }
            public string MiddleName { get; set; }
            public string FamilyName { get; set; }
            public string Email { get; set; }
            public string Telephone { get; set; }
        }

        /// <summary>
        /// Joins one permission row with user, application, role, organization and facility text.
        /// PermId, Prty_Id, OrgId, FacId and EffectiveDate are all nullable, but
        /// RbacPermission.EffectiveDate is not, so copying into that entity needs a fallback for
        /// null.
        /// </summary>
        public class ManageUserResult
        {
            public int? PermId { get; set; }
            public int? Prty_Id { get; set; }
            public string Username { get; set; }
            public string AppEn { get; set; }
            public string AppFr { get; set; }
            public string RoleEn { get; set; }
            public string RoleFr { get; set; }
            public string OrgName { get; set; }
            public string FacName { get; set; }
            public string AppKey { get; set; }
            public string RoleKey { get; set; }
            public string UserEmail { get; set; }
            public string UserLanguage { get; set; }
            public int? OrgId { get; set; }
            public int? FacId { get; set; }
            public DateTime? EffectiveDate { get; set; }
        }

        /// <summary>
        /// Leaves out the ContentEN and ContentFR fields that MM_GetMessageResult adds;
        /// MM_GetMessageResult and MM_GetMessagesResult have identical properties.
        /// </summary>
        public class MM_GetHeaderMessagesResult
        {
            public int MessageId { get; set; }
            public string ProgramKey { get; set; }
            public int? RecipientId { get; set; }
            public int? SenderId { get; set; }
            public string RecipientEmail { get; set; }
            public string SenderEmail { get; set; }
            /// <summary>
            /// IsImportant is an int, not a bool.
            /// </summary>
            public int IsImportant { get; set; }
            public string SummaryEN { get; set; }
            public string SummaryFR { get; set; }
            public DateTime ValidFrom { get; set; }
            /// <summary>
            /// ValidFrom is required but ValidUntil can be null. A lifted comparison such as now
            /// &lt; ValidUntil is false when ValidUntil is null, so a date-range test must handle
            /// null first.
            /// </summary>
            public DateTime? ValidUntil { get; set; }
            public DateTime Created { get; set; }
        }

        public class MM_GetMessageResult
        {
            public int MessageId { get; set; }
            public string ProgramKey { get; set; }
            public int? RecipientId { get; set; }
            public int? SenderId { get; set; }
            public string RecipientEmail { get; set; }
            public string SenderEmail { get; set; }
            public int IsImportant { get; set; }
            public string SummaryEN { get; set; }
            public string SummaryFR { get; set; }
            public string ContentEN { get; set; }
            public string ContentFR { get; set; }
            public DateTime ValidFrom { get; set; }
            public DateTime? ValidUntil { get; set; }
            public DateTime Created { get; set; }
        }

        /// <summary>
        /// A count held as an int?, where null and 0 differ, so reading it as a number needs a null
        /// test or GetValueOrDefault.
        /// </summary>
        public class MM_GetMessageCountResult
        {
            public int? NumberOfMessages { get; set; }
        }

        public class MM_GetMessagesResult
        {
            public int MessageId { get; set; }
            public string ProgramKey { get; set; }
            public int? RecipientId { get; set; }
            public int? SenderId { get; set; }
            public string RecipientEmail { get; set; }
            public string SenderEmail { get; set; }
            public int IsImportant { get; set; }
            public string SummaryEN { get; set; }
            public string SummaryFR { get; set; }
            public string ContentEN { get; set; }
            public string ContentFR { get; set; }
            public DateTime ValidFrom { get; set; }
            public DateTime? ValidUntil { get; set; }
            public DateTime Created { get; set; }
        }

        /// <summary>
        /// Adds MessageQueueId and the Cc and Bcc address strings to the message fields, but drops
        /// ValidFrom and ValidUntil. Each address field is a single string, so any splitting into
        /// several addresses happens outside this class.
        /// </summary>
        public class MM_GetQueueResult
        {
            public int MessageQueueId { get; set; }
            public int MessageId { get; set; }
            public string ProgramKey { get; set; }
            public int? RecipientId { get; set; }
            public int? SenderId { get; set; }
            public string RecipientEmail { get; set; }
            public string SenderEmail { get; set; }
            public int IsImportant { get; set; }
            public string SummaryEN { get; set; }
            public string SummaryFR { get; set; }
            public string ContentEN { get; set; }
            public string ContentFR { get; set; }
            public DateTime Created { get; set; }
            public string CcAddresses { get; set; }
            public string BccAddresses { get; set; }
        }

        /// <summary>
        /// ServiceMessageId is a non-null Guid, while both program keys, the URLs and Details are
        /// plain strings with no checks.
        /// </summary>
        public class MM_GetServiceMessageResult
        {
            public Guid ServiceMessageId { get; set; }
            public string SourceProgramKey { get; set; }
            public string TargetProgramKey { get; set; }
            public string OperationURL { get; set; }
            public string ReturnURL { get; set; }
            public string Details { get; set; }
        }

        /// <summary>
        /// Carries RbacRole's key and its En and Fr name and short description under underscored
        /// names, without dates, rank or privacy.
        /// </summary>
        public class RBAC_GetRolesResult
        {
            public string RBAC_Role_Key_Code { get; set; }
            public string English_Name { get; set; }
            public string French_Name { get; set; }
            public string English_Short_Description { get; set; }
            public string French_Short_Description { get; set; }
        }

        /// <summary>
        /// Holds a single nullable int, Col0; null and 0 stay distinct.
        /// </summary>
        public class SSA_GrantPermissionResult
        {
            public int? Col0 { get; set; }
        }

        public class TM_AssignTicketsResult
        {
            public string Error { get; set; }
            public Guid? ProcessID { get; set; }
            public string ErrorMessage { get; set; }
        }

        public class TM_BatchResolveTicketResult
        {
            public string Error { get; set; }
            public Guid? ProcessID { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Resolved is a non-null DateTime, so an unset value reads as DateTime.MinValue and has to
        /// be compared against that before it is treated as a real time.
        /// </summary>
        public class TM_GetTicketResult
        {
            public int ID { get; set; }
            public string Reference { get; set; }
            public string UserEmail { get; set; }
            public string OrganizationName { get; set; }
            public DateTime Created { get; set; }
            public int IsLate { get; set; }
            public string AppKey { get; set; }
            public string RoleKey { get; set; }
            public int Status { get; set; }
            public int Type { get; set; }
            public int? UserId { get; set; }
            public string RequestPacket { get; set; }
            public string Comments { get; set; }
            public string FacilityName { get; set; }
            public int? Relationship { get; set; }
            public string DecisionBy { get; set; }
            public DateTime Resolved { get; set; }
        }

        /// <summary>
        /// Same list fields as TM_RequestListResult plus MDR_Prty_Nm and DecisionBy. Neither class
        /// has the UserId or RequestPacket that TM_GetTicketResult carries.
        /// </summary>
        public class TM_RequestFilteredListResult
        {
            public int ID { get; set; }
            public string Reference { get; set; }
            public string UserEmail { get; set; }
            public string OrganizationName { get; set; }
            public string MDR_Prty_Nm { get; set; }
            public DateTime Created { get; set; }
            public int IsLate { get; set; }
            public string AppKey { get; set; }
            public string RoleKey { get; set; }
            public int Status { get; set; }
            public int Type { get; set; }
            public string FacilityName { get; set; }
            public int? Relationship { get; set; }
            public string DecisionBy { get; set; }
        }

        public class TM_RequestListResult
        {
            public int ID { get; set; }
            public string Reference { get; set; }
            public string UserEmail { get; set; }
            public string OrganizationName { get; set; }
            public DateTime Created { get; set; }
            public int IsLate { get; set; }
            public string AppKey { get; set; }
            public string RoleKey { get; set; }
            public int Status { get; set; }
            public int Type { get; set; }
            public string FacilityName { get; set; }
            public int? Relationship { get; set; }
        }

        /// <summary>
        /// OutOfBandKey is a Guid here but a string on TM_ResolveTicketResult, so comparing them
        /// needs parsing or ToString. Guid.ToString yields lower-case hex, which an ordinal
        /// comparison will not match against an upper-case string.
        /// </summary>
        public class GenerateOOBKeyResult
        {
            public Guid OutOfBandKey { get; set; }
        }

        public class TM_ResolveTicketResult
        {
            public string OutOfBandKey { get; set; }
        }
    }
}
