namespace SEAS.Interfaces.Interfaces
{
    using System;
    using SEAS.Interfaces.Model;

    /// <summary>
    /// The request access interface to get the data from UMU
    /// </summary>
    public interface IRequestAccess
    {
        /// <summary>
        /// Gets or sets the tckt_cd.
        /// </summary>
        SEASType<string> Tckt_Cd { get; set; }

        /// <summary>
        /// Gets or sets the RQST_TYP_ID.
        /// </summary>
        SEASType<int> Rqst_Typ_Id { get; set; }

        /// <summary>
        /// Gets or sets the stts_typ_id.
        /// </summary>
        SEASType<int> Stts_Typ_Id { get; set; }

        /// <summary>
        /// Gets or sets the statusEn.
        /// </summary>
        SEASType<string> StatusEn { get; set; }

        /// <summary>
        /// Gets or sets the statusFr.
        /// </summary>
        SEASType<string> StatusFr { get; set; }

        /// <summary>
        /// Gets or sets the EMAIL_SHRT_DSCPTN.
        /// </summary>
        SEASType<string> EMAIL_Shrt_Dscptn { get; set; }

        /// <summary>
        /// Gets or sets the TLPHN_NMBR.
        /// </summary>
        SEASType<string> Tlphn_Nmbr { get; set; }

        /// <summary>
        /// Gets or sets the Mdr_prty_id.
        /// </summary>
        SEASType<int> MDR_Prty_Id { get; set; }

        /// <summary>
        /// Gets or sets the MDR_PRTY_NM.
        /// </summary>
        SEASType<string> MDR_Prty_Nm { get; set; }

        /// <summary>
        /// Gets or sets the ORGNZTN_MDR_PRTY_ID.
        /// </summary>
        SEASType<int> Orgnztn_MDR_Prty_Id { get; set; }

        /// <summary>
        /// Gets or sets the ORGNZTN_MDR_PRTY_EN_NM.
        /// </summary>
        SEASType<string> Orgnztn_MDR_Prty_EN_Nm { get; set; }

        /// <summary>
        /// Gets or sets the ORGNZTN_MDR_PRTY_FR_NM.
        /// </summary>
        SEASType<string> Orgnztn_MDR_Prty_FR_Nm { get; set; }

        /// <summary>
        /// Gets or sets the RequestCreatedDate.
        /// </summary>
        SEASType<DateTime> RequestCreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the Admnstrtr_MDR_Prty_Id.
        /// </summary>
        SEASType<int> Admnstrtr_MDR_Prty_Id { get; set; }

        /// <summary>
        /// Gets or sets the Admnstrtr_MDR_Prty_Nm.
        /// </summary>
        SEASType<string> Admnstrtr_MDR_Prty_Nm { get; set; }

        /// <summary>
        /// Gets or sets the MDR_PRGRM_ID.
        /// </summary>
        SEASType<int> MDR_Prgrm_Id { get; set; }

        /// <summary>
        /// Gets or sets the MDR_PRGRM_EN_NM.
        /// </summary>
        SEASType<string> MDR_Prgrm_EN_Nm { get; set; }

        /// <summary>
        /// Gets or sets the MDR_PRGRM_FR_NM.
        /// </summary>
        SEASType<string> MDR_Prgrm_FR_Nm { get; set; }

        /// <summary>
        /// Gets or sets the LNGG_OF_CRRSPNDNC_ID.
        /// </summary>
        SEASType<string> Lngg_Of_Crrspndnc_Shrt_Dscrptn { get; set; }

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        SEASType<string> Shrt_Dscrptn { get; set; }

        /// <summary>
        /// Gets or sets the Rqst_Id.
        /// </summary>
        SEASType<int> Rqst_Id { get; set; }

        /// <summary>
        /// Gets or sets the Request json string.
        /// </summary>
        SEASType<string> RequestData { get; set; }
    }
}
