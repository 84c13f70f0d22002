namespace SEAS.Interfaces.Interfaces
{
    using System;
    using SEAS.Interfaces.Model;

    /// <summary>
    /// The interface to set a request for authorisation and for purging.
    /// </summary>
    public interface ISetRequest
    {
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
        /// Gets or sets the Admnstrtr_MDR_Prty_Id.
        /// </summary>
        SEASType<int> Admnstrtr_MDR_Prty_Id { get; set; }

        /// <summary>
        /// Gets or sets the Admnstrtr_MDR_Prty_Nm.
        /// </summary>
        SEASType<string> Admnstrtr_MDR_Prty_Nm { get; set; }

        /// <summary>
        /// Gets or sets the RQST_XML.
        /// </summary>
        SEASType<string> RequestXML { get; set; }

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
        /// Gets or sets the Stts_typ_id.
        /// </summary>
        SEASType<int> Stts_Typ_Id { get; set; }

        /// <summary>
        /// Gets or sets the RQST_TYP_ID.
        /// </summary>
        SEASType<int> Rqst_Typ_Id { get; set; }

        /// <summary>
        /// Gets or sets the Tckt_cd.
        /// </summary>
        SEASType<string> Tckt_Cd { get; set; }

        /// <summary>
        /// Gets or sets the SHRT_DSCRPTN.
        /// </summary>
        SEASType<string> Shrt_Dscrptn { get; set; }

        /// <summary>
        /// Gets or sets the CREATE_DT.
        /// </summary>
        SEASType<DateTime> CreatedDate { get; set; }
    }
}
