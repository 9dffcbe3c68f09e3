<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="IPO_frmBidTransactionNew" Title="IPO application" ClientIDMode="Static" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="FTWebControl" Namespace="FTWebControl" TagPrefix="ft" %>
<%@ Register Assembly="BackOffice" Namespace="BackOffice" TagPrefix="bo" %>
<asp:Content ID="cntBid" ContentPlaceHolderID="centercontent" runat="server">
<asp:PlaceHolder ID="FrmPlaceHolder" runat="server">
    <asp:HiddenField ID="hdnCompIPOSchemeID" runat="server" />
    <asp:HiddenField ID="hdnBoIPOBidID" runat="server" />
    <asp:HiddenField ID="hdnCmbIPOSchemeEnable" runat="server" />
    <asp:HiddenField ID="hdnWhereConditionScheme" runat="server" />
    <asp:HiddenField ID="hdnModifyRemoveMode" runat="server" Value="1" />
    <asp:HiddenField ID="hdnNoOfApplication" runat="server" Value="0" />
    <asp:HiddenField ID="hdnLastAppliedQuantity" runat="server" />
    <asp:HiddenField ID="hdnAllocLevel" runat="server" Value="0" />
    <asp:HiddenField ID="hdnRetAppliction" runat="server" Value="False" />
    <asp:HiddenField ID="hdnEmpApplication" runat="server" Value="False" />
    <asp:HiddenField ID="hdnEMPApplicationCategory" runat="server" Value="0" />
    <asp:HiddenField ID="hdnEmpApplicationMccAlert" runat="server" Value="0" />
    <asp:HiddenField ID="hdnHNIApplication" runat="server" Value="False" />
    <asp:HiddenField ID="hdnNonCustAppliction" runat="server" Value="False" />
    <asp:HiddenField ID="hdnCategory" runat="server" />
    <asp:HiddenField ID="hdnStateName" runat="server" />
    <asp:HiddenField ID="hdnPolicies" runat="server" />
    <asp:HiddenField ID="hdnAssumption" runat="server" />
    <asp:HiddenField ID="hdnDeclaration" runat="server" />
    <asp:HiddenField ID="hdnMinority" runat="server" />
    <asp:HiddenField ID="hdnSector" runat="server" />
    <asp:HiddenField ID="hdnAssignPurposeFile" runat="server" />

    <table id="tblApplicantDetails" runat="server">
        <tr><td>Scheme</td><td><asp:TextBox ID="txtIPOSchemeCode" runat="server" /><asp:Label ID="lblScheme" runat="server" Text="Stored application" />
            <asp:Button ID="btnBidSearch" runat="server" Text="Search scheme" OnClientClick="return false;" />
            <asp:Button ID="Btnsearch" runat="server" Text="Search client" OnClientClick="return false;" /></td></tr>
        <tr><td>Beneficiary A/c</td><td><bo:BeneficiaryAccount ID="txtBeneficiary" runat="server" />
            <asp:ImageButton ID="ibBenficiery" runat="server" AlternateText="Folios" OnClick="Benficiery_Click" />
            <asp:DropDownList ID="cmbDemat" runat="server" /></td></tr>
        <tr><td>Application date</td><td><asp:TextBox ID="txtApplicationDate" runat="server" /></td></tr>
        <tr><td>Applicant</td><td><asp:TextBox ID="txtApplicantName" runat="server" /> PAN <asp:TextBox ID="txtPAN" runat="server" /></td></tr>
        <tr><td>Joint holders</td><td><asp:TextBox ID="txtJointFirstName" runat="server" /><asp:TextBox ID="txtJointSecondName" runat="server" /></td></tr>
        <tr><td>E-mail / mobile</td><td><asp:TextBox ID="txtEmail" runat="server" /><asp:TextBox ID="txtMobile" runat="server" /></td></tr>
        <tr><td>Bank account</td><td><asp:DropDownList ID="cmbClientBankDetails" runat="server"><asp:ListItem Value="0">Select Bank Details</asp:ListItem></asp:DropDownList></td></tr>
        <tr><td>Bank</td><td><asp:DropDownList ID="cmbBankState" runat="server"><asp:ListItem Value="0" /></asp:DropDownList>
            <asp:DropDownList ID="cmbBank" runat="server" OnLoad="cmbBank_Load"><asp:ListItem Value="0" /></asp:DropDownList>
            <asp:DropDownList ID="cmbBankBranch" runat="server"><asp:ListItem Value="0" /></asp:DropDownList>
            <asp:RadioButton ID="radLocAtBank" runat="server" Text="Lodged at the bank" /></td></tr>
        <tr><td>Branch / MICR</td><td><asp:TextBox ID="txtBranch" runat="server" /><asp:TextBox ID="txtBranchMicr" runat="server" /><asp:TextBox ID="txtMICRCode" runat="server" /></td></tr>
        <tr><td>Allocation level</td><td><asp:DropDownList ID="cmbAllocLevel" runat="server"><asp:ListItem Value="0">Any</asp:ListItem>
            <asp:ListItem Value="1">Level 1</asp:ListItem><asp:ListItem Value="2">Level 2</asp:ListItem></asp:DropDownList></td></tr>
        <tr><td>Photo / signature</td><td><asp:Image ID="imgClient" runat="server" AlternateText="Photo" /><asp:Image ID="imgSign" runat="server" AlternateText="Signature" />
            <bo:ClientImageInfo ID="WhereConditionImg" runat="server" /> <bo:ClientImageInfo ID="WhereConditionSign" runat="server" />
            <asp:ImageButton ID="ibClient" runat="server" AlternateText="Refresh images" OnClick="ibClient_Click" /></td></tr>
        <tr><td>Response</td><td><asp:TextBox ID="txtOutResponseCode" runat="server" /><asp:TextBox ID="txtOutResponseDesc" runat="server" /></td></tr>
        <tr><td>Application / confirmation no.</td><td><asp:TextBox ID="txtApplicationNo" runat="server" /><asp:TextBox ID="txtConfirmationNo" runat="server" />
            Sponsor bank <asp:TextBox ID="txtSponserBankCode" runat="server" /></td></tr>
        <tr><td>Rejection</td><td><asp:TextBox ID="txaRejectReasonBenf" runat="server" TextMode="MultiLine" Visible="false" />
            <asp:Label ID="lblRejectReasonBenf" runat="server" Text="Cancellation rejected:" Visible="false" /><asp:Label ID="lblRejectReasonBenfVal" runat="server" Visible="false" />
            <asp:Label ID="lblRejectReasonCom" runat="server" Text="Rejected:" Visible="false" /><asp:Label ID="lblRejectReasonComVal" runat="server" Visible="false" /></td></tr>
    </table>

    <asp:ListView ID="lvwFolioDetails" runat="server">
        <LayoutTemplate><table id="tblFolios"><tr><th>Folio</th><th>Scheme</th><th>Beneficiary A/c</th><th>Units</th></tr>
            <asp:PlaceHolder ID="itemPlaceholder" runat="server" /></table></LayoutTemplate>
        <ItemTemplate><tr><td><%# Eval("sFolioNo") %></td><td><%# Eval("sSchemeName") %></td><td><%# Eval("sDematAccNo") %></td><td><%# Eval("nUnits") %></td></tr></ItemTemplate>
        <EmptyDataTemplate><p id="noFolios">No folios.</p></EmptyDataTemplate>
    </asp:ListView>

    <bo:ModifyRemoveInfo ID="difBoidInfo" runat="server" Visible="false" />

    <cc1:TabContainer ID="tabBid" runat="server">
        <cc1:TabPanel ID="TabPanel3" runat="server" HeaderText="Bids">
            <asp:LinkButton ID="Pnltab" runat="server" Text="Preference" OnClick="Pnltab_Click" />
            <asp:Panel ID="pnlBid" runat="server">
                <asp:Panel ID="pnlBid1" runat="server">Number of bids
                    <select id="selNoOfApplication" onchange="document.getElementById('hdnNoOfApplication').value = this.value;">
                        <option>0</option><option>1</option><option>2</option><option>3</option></select></asp:Panel>
                <asp:Panel ID="pnlBid2" runat="server">
                    <asp:GridView ID="gvwBid" runat="server" AutoGenerateColumns="false">
                        <Columns>
                            <asp:BoundField HeaderText="Bid" DataField="BidNo" />
                            <asp:TemplateField HeaderText="Price"><ItemTemplate><asp:Label ID="lblBidPrice1" runat="server" Text='<%# Eval("Price", "{0:0.##}") %>' /></ItemTemplate></asp:TemplateField>
                            <asp:TemplateField HeaderText="Quantity"><ItemTemplate><asp:TextBox ID="txtBidQuantity1" runat="server" Text='<%# Eval("Quantity") %>' OnTextChanged="BidQuantity_Changed" /></ItemTemplate></asp:TemplateField>
                        </Columns>
                    </asp:GridView>
                </asp:Panel>
                <asp:Panel ID="pnlBid3" runat="server">
                    <asp:GridView ID="gvwBidQtyDetails" runat="server" AutoGenerateColumns="false">
                        <Columns>
                            <asp:BoundField HeaderText="Bid" DataField="BidNo" />
                            <asp:BoundField HeaderText="Quantity" DataField="Quantity" />
                            <asp:BoundField HeaderText="Price" DataField="Price" DataFormatString="{0:0.##}" />
                            <asp:TemplateField HeaderText="Amount"><ItemTemplate><asp:Label ID="lblMaxLastAmt" runat="server" Text='<%# Eval("Amount", "{0:#,##0.00}") %>' /></ItemTemplate></asp:TemplateField>
                        </Columns>
                    </asp:GridView>
                    Total quantity <asp:Label ID="lblTotBidQty" runat="server" /> Total amount <asp:Label ID="lblTotBidAmount" runat="server" />
                    Price per share <asp:Label ID="lblAmount" runat="server" /> Scheme price <asp:Label ID="lblIPOPrice" runat="server" />
                    Shares applied <asp:TextBox ID="txtNumberOfSharesApplied" runat="server" />
                </asp:Panel>
            </asp:Panel>
        </cc1:TabPanel>
    </cc1:TabContainer>

    <asp:Repeater ID="rptIPOList" runat="server"><ItemTemplate><p class="scheme"><%# Eval("sSchemeCode") %> <%# Eval("sSchemeName") %>
        <%# Eval("nMinPrice") %>-<%# Eval("nMaxPrice") %> (<%# Eval("dtOpen") %> to <%# Eval("dtClose") %>)</p></ItemTemplate></asp:Repeater>
    <asp:Repeater ID="rptIpoDetails" runat="server"><ItemTemplate><p class="application"><%# Eval("sApplicationNo") %> status <%# Eval("nStatus") %>
        mode <%# Eval("nOrderMode") %>: <%# Eval("nQuantity") %> for <%# Eval("nAmount") %></p></ItemTemplate></asp:Repeater>
    <asp:Repeater ID="ListResult" runat="server"><ItemTemplate><span class="listrow"><%# Eval("BidNo") %></span></ItemTemplate></asp:Repeater>

    <table id="tblMarginAmount" runat="server">
        <tr><td>Maximum amount</td><td><asp:Label ID="lblMaxBidAmtRetail" runat="server" /><asp:Label ID="lblMaxBidAmtNIB" runat="server" /><asp:Label ID="lblMaxBidAmtQIB" runat="server" />
            <asp:Label ID="lblMaxBidAmtEMP" runat="server" /><asp:Label ID="lblMaxBidAmtNonCust" runat="server" /></td></tr>
        <tr><td>Maximum quantity</td><td><asp:Label ID="lblMaxBidQtyRetail" runat="server" /><asp:Label ID="lblMaxBidQtyNIB" runat="server" /><asp:Label ID="lblMaxBidQtyQIB" runat="server" />
            <asp:Label ID="lblMaxBidQtyEMP" runat="server" /><asp:Label ID="lblMaxBidQtyNonCust" runat="server" /></td></tr>
        <tr><td>Minimum amount</td><td><asp:Label ID="lblMinAmtNIB" runat="server" /><asp:Label ID="lblMinAmtQIB" runat="server" /><asp:Label ID="lblMinAmtNonCust" runat="server" /></td></tr>
        <tr><td>Margin / discount</td><td><asp:Label ID="lblPartialPrice" runat="server" /><asp:Label ID="lblMarginApplicable" runat="server" />
            <asp:Label ID="lblDiscountRetail" runat="server" /><asp:Label ID="lblDiscountNIB" runat="server" /><asp:Label ID="lblDiscountQIB" runat="server" /><asp:Label ID="lblDiscountEMP" runat="server" />
            <asp:Label ID="lblMarginRetail" runat="server" /><asp:Label ID="lblMarginNonCust" runat="server" /><asp:Label ID="lblMarginNIB" runat="server" />
            <asp:Label ID="lblMarginQIB" runat="server" /><asp:Label ID="lblMarginEMP" runat="server" /></td></tr>
    </table>
    <table id="tblPaymentInitiation" runat="server">
        <tr><td>Cheque / DD</td><td><asp:TextBox ID="txtCheuqeDDNo" runat="server" /><asp:TextBox ID="txtCheuqeDDNo_MCA21" runat="server" /><asp:TextBox ID="txtPluto" runat="server" /></td></tr>
        <tr><td>Partial price</td><td><asp:TextBox ID="txtPartialPricecmtcApp" runat="server" /><asp:TextBox ID="txtPartialPricecmtc_MCA21" runat="server" /><asp:TextBox ID="txtPartialPriceQIB" runat="server" />
            <asp:TextBox ID="txtPartialPriceNII" runat="server" /><asp:TextBox ID="txtPartialPricecmtc" runat="server" /></td></tr>
    </table>
    <table id="tblSeperatFundTransfer" runat="server"><tr><td>Separate fund transfer</td></tr></table>
    <asp:Panel ID="PnlMink" runat="server" Visible="false">Minority <asp:DropDownList ID="cmbJPTypeMink" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1">Joint</asp:ListItem></asp:DropDownList></asp:Panel>
    <asp:Panel ID="PnlMark" runat="server" Visible="false">Mark <asp:DropDownList ID="cmbJPTypeMark" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1">Joint</asp:ListItem></asp:DropDownList></asp:Panel>
    <asp:Panel ID="PnlEmpPan" runat="server" Visible="false">Retail person <asp:DropDownList ID="cmbJPTypeRetailPerson" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1">Joint</asp:ListItem></asp:DropDownList></asp:Panel>
    <asp:Panel ID="PnlAnyRemark" runat="server" Visible="false" /><asp:Panel ID="PnlPairing" runat="server" Visible="false" />
    <asp:Panel ID="PnlOffsPlatform" runat="server" Visible="false" /><asp:Panel ID="PnlPanMass" runat="server" Visible="false" />

    <p>Application files</p>
    <%-- AutoID: Mono's CheckBoxList finds the ticked item's index by cutting the ClientID's length off the posted name. --%>
    <asp:CheckBoxList ID="cblApplicationFiles" runat="server" ClientIDMode="AutoID" />
    <bo:ApplicationFiles ID="files" runat="server" />
    <asp:Repeater ID="lstApplication" runat="server"><ItemTemplate><%# Container.DataItem %></ItemTemplate></asp:Repeater>
    <asp:Repeater ID="lstDetails" runat="server"><ItemTemplate><%# Container.DataItem %></ItemTemplate></asp:Repeater>
    Remarks <asp:TextBox ID="txaRemarks" runat="server" TextMode="MultiLine" />
    <p><asp:CheckBox ID="ckbLetter" runat="server" Text="I have read the declaration below and agree to it." /></p>
    <p><asp:CheckBox ID="ckbConsent" runat="server" Text="I consent to withdraw the application on the same day if no allotment is made." /></p>
    <asp:Label ID="lblCashFolio" runat="server" Text="Cash / folio slip" Visible="false" /> <asp:Label ID="lblPreferenceNo" runat="server" Text="Preference no." Visible="false" />

    <div id="divprint" runat="server">
        <p>Beneficiary A/c <asp:Label ID="lblBenfAcc" runat="server" /> Applicant <asp:Label ID="lblApplicantName" runat="server" /> PAN <asp:Label ID="lblPAN" runat="server" /></p>
        <p>CRN <asp:Label ID="lblCRN" runat="server" /> Amount in words <asp:Label ID="lblAmtInWords" runat="server" /></p>
        <bo:PurposeOfLodgement ID="purposeOfLodgement" runat="server" />
        <bo:Barcode ID="myBarcode" runat="server" ValueControlID="txtApplicationNo" />
    </div>
    <div id="divPreview"><asp:Label ID="lblHTML" runat="server" /></div>

    <p>
        <asp:Button ID="ibPreview" runat="server" Text="Preview" OnClick="ibPreview_Click" />
        <asp:Button ID="ibConfirm" runat="server" Text="Confirm" OnClick="ibConfirm_Click" />
        <asp:Button ID="btnAdd" runat="server" Text="Modify" OnClick="btnAdd_Click" />
        <asp:Button ID="btnRemove" runat="server" Text="Remove" OnClick="btnRemove_Click" />
        <asp:Button ID="ibInitiateRemove" runat="server" Text="Initiate removal" OnClick="ibInitiateRemove_Click" Visible="false" />
        <asp:Button ID="ibCancel" runat="server" Text="Cancel" OnClick="ibCancel_Click" />
        <asp:Button ID="ibClear" runat="server" Text="Clear" OnClick="ibClear_Click" />
        <asp:Button ID="btnClear" runat="server" Text="Reset form" OnClientClick="this.form.reset(); return false;" />
        <asp:Button ID="ibPrintFolioSlip" runat="server" Text="Print folio slip" OnClick="ibPrintFolioSlip_Click" />
        <asp:Button ID="ibPrintCashSlip" runat="server" Text="Print cash slip" OnClick="ibPrintCashSlip_Click" />
        <asp:Button ID="ibLetter" runat="server" Text="Letter" OnClick="ibLetter_Click" />
    </p>
</asp:PlaceHolder>

<asp:Panel ID="pnlMsg" runat="server" CssClass="popup">
    <ft:FTWebLabel ID="Label1" runat="server" Text="IPO application" />
    <ft:FTWebLabel ID="Label2" runat="server" Text="The exchange did not accept the application: see the response code and description." Visible="false" />
    <p><ft:FTWebLabel ID="lblValidMsg" runat="server" /></p>
    <asp:Button ID="btnMsgOk" runat="server" Text="OK" OnClientClick="return false;" />
</asp:Panel>
<asp:Button ID="btnMsgTarget" runat="server" Style="display:none" OnClientClick="return false;" />
<cc1:ModalPopupExtender ID="mdlPopUpIPOMsg" runat="server" TargetControlID="btnMsgTarget" PopupControlID="pnlMsg" OkControlID="btnMsgOk" BackgroundCssClass="modalBackground" />

<asp:Panel ID="pnlPreference" runat="server" CssClass="popup">
    Preference no. <asp:TextBox ID="txtPreferenceNo" runat="server" />
    <asp:Panel ID="clnPreferenceDetails" runat="server">Preference details</asp:Panel>
    <asp:Button ID="btnPreferenceOk" runat="server" Text="OK" OnClientClick="return false;" />
</asp:Panel>
<cc1:ModalPopupExtender ID="mdlPreference" runat="server" TargetControlID="Pnltab" PopupControlID="pnlPreference" OkControlID="btnPreferenceOk" BackgroundCssClass="modalBackground" />
</asp:Content>
