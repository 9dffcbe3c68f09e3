/// <summary>The back-office page's control fields (the markup IPO/frmBidTransactionNew.aspx creates them).</summary>
public partial class IPO_frmBidTransactionNew
{
    /// <summary>
    /// txtMICRCode is filled by BindCombos from the branch of the client's beneficiary bank
    /// account; the other text boxes are not set by the methods here.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtIPOSchemeCode, txtApplicationDate, txtApplicantName, txtPAN, txtOutResponseCode, txtOutResponseDesc, txtApplicationNo, txtConfirmationNo, txtSponserBankCode, txaRejectReasonBenf, txtBranch, txtEmail, txtMobile, txtJointFirstName, txtJointSecondName, txtBranchMicr, txtMICRCode, txaRemarks, txtNumberOfSharesApplied, txtPreferenceNo, txtCheuqeDDNo, txtCheuqeDDNo_MCA21, txtPluto, txtPartialPricecmtcApp, txtPartialPricecmtc_MCA21, txtPartialPriceQIB, txtPartialPriceNII, txtPartialPricecmtc;
    /// <summary>
    /// cmbBankState, cmbBank, cmbBankBranch and cmbDemat are filled through Fill, whose first item
    /// has value "0". cmbDemat preselects the account whose text matches
    /// txtBeneficiary.DematAccount.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList cmbClientBankDetails, cmbBank, cmbBankBranch, cmbBankState, cmbDemat, cmbAllocLevel, cmbJPTypeMark, cmbJPTypeMink, cmbJPTypeRetailPerson;
    /// <summary>
    /// TableFooters writes lblTotBidQty and lblTotBidAmount with thousands separators. It writes
    /// lblAmount as the highest per-share price among the bid rows.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblValidMsg, Label1, Label2, lblRejectReasonBenfVal, lblRejectReasonBenf, lblRejectReasonCom, lblRejectReasonComVal, lblScheme, lblAmtInWords, lblAmount, lblIPOPrice, lblTotBidQty, lblTotBidAmount, lblMaxBidAmtRetail, lblMaxBidAmtNIB, lblMaxBidAmtQIB, lblMaxBidAmtEMP, lblMaxBidAmtNonCust, lblMaxBidQtyRetail, lblMaxBidQtyNIB, lblMaxBidQtyQIB, lblMaxBidQtyEMP, lblMaxBidQtyNonCust, lblMinAmtNIB, lblMinAmtQIB, lblMinAmtNonCust, lblPartialPrice, lblMarginApplicable, lblDiscountRetail, lblDiscountNIB, lblDiscountQIB, lblDiscountEMP, lblMarginRetail, lblMarginNonCust, lblMarginNIB, lblMarginQIB, lblMarginEMP, lblBenfAcc, lblApplicantName, lblPAN, lblCRN, lblHTML, lblCashFolio, lblPreferenceNo;
    protected global::System.Web.UI.WebControls.Button ibPreview, ibConfirm, btnAdd, btnRemove, btnClear, ibInitiateRemove, ibCancel, ibClear, Btnsearch, btnBidSearch;
    protected global::System.Web.UI.WebControls.LinkButton Pnltab;
    /// <summary>
    /// hdnCompIPOSchemeID takes the query-string scheme id only while empty. hdnNoOfApplication
    /// carries the same bid-row count that BindApplicationDetails stores in ViewState.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnRetAppliction, hdnEmpApplication, hdnEMPApplicationCategory, hdnEmpApplicationMccAlert, hdnHNIApplication, hdnNonCustAppliction, hdnAllocLevel, hdnCompIPOSchemeID, hdnCategory, hdnNoOfApplication, hdnCmbIPOSchemeEnable, hdnWhereConditionScheme, hdnSector, hdnPolicies, hdnMinority, hdnDeclaration, hdnBoIPOBidID, hdnAssumption, hdnStateName, hdnModifyRemoveMode, hdnLastAppliedQuantity, hdnAssignPurposeFile;
    protected global::System.Web.UI.WebControls.PlaceHolder FrmPlaceHolder;
    protected global::System.Web.UI.WebControls.Panel pnlBid, pnlBid1, pnlBid2, pnlBid3, PnlMink, PnlAnyRemark, PnlPairing, PnlOffsPlatform, PnlPanMass, PnlMark, PnlEmpPan, clnPreferenceDetails;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblMarginAmount, tblPaymentInitiation, tblSeperatFundTransfer, tblApplicantDetails;
    protected global::AjaxControlToolkit.TabPanel TabPanel3;
    protected global::AjaxControlToolkit.ModalPopupExtender mdlPopUpIPOMsg, mdlPreference;
    /// <summary>
    /// gvwBid rows must contain a txtBidQuantity1 text box and an lblBidPrice1 label, which
    /// TableFooters reads. gvwBidQtyDetails is rebound from the table computed from those rows.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView gvwBid, gvwBidQtyDetails;
    protected global::System.Web.UI.WebControls.ListView lvwFolioDetails;
    /// <summary>
    /// rptIPOList and rptIpoDetails are bound by Bind, to the scheme's details and to the client's
    /// applications in it, ordered by application id.
    /// </summary>
    protected global::System.Web.UI.WebControls.Repeater lstApplication, lstDetails, ListResult, rptIPOList, rptIpoDetails;
    protected global::System.Web.UI.WebControls.CheckBox ckbLetter, ckbConsent;
    protected global::System.Web.UI.WebControls.RadioButton radLocAtBank;
    /// <summary>
    /// Lists the scheme's file names by nFileId, bound on text only.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cblApplicationFiles;
    protected global::System.Web.UI.WebControls.Image imgClient, imgSign;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divprint;
    /// <summary>
    /// Supplies the demat account and DP id that BindCombos uses to find the client's bank and
    /// demat entries.
    /// </summary>
    protected global::BackOffice.BeneficiaryAccount txtBeneficiary;
    protected global::BackOffice.ModifyRemoveInfo difBoidInfo;
    protected global::BackOffice.ClientImageInfo WhereConditionImg, WhereConditionSign;
    protected global::BackOffice.ApplicationFiles files;
    protected global::BackOffice.PurposeOfLodgement purposeOfLodgement;
    protected global::BackOffice.Barcode myBarcode;
}
