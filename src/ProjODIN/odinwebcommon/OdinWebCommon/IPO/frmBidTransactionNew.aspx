<%@ Page EnableEventValidation="false" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeFile="frmBidTransactionNew.aspx.cs" Inherits="IPO_frmBidTransactionNew" Title="Basket Transaction" ValidateRequest="false" %>
    <%@ Register Assembly="FTWebControl" Namespace="FTWebControl" TagPrefix="ft" %>
    <%@ Register Src="../UserControls/ClientIdSearchUC.ascx" TagName="ClientIdUC" TagPrefix="td" %>
    <%@ Register Src="../UserControls/DPSearchUC.ascx" TagName="DPSearchUC" TagPrefix="td" %>
    <%@ Register Src="../UserControls/DateTimePickerUC.ascx" TagName="CustomCalendar" TagPrefix="tds" %>
    <asp:Content ID="Content1" ContentPlaceHolderID="cphLeftPanel" runat="server">
        <table cellpadding="0" cellspacing="0" border="0" width="100%">
            <tr>
                <td width="100%">
                    <asp:UpdatePanel ID="upnlBidTransactionNew" runat="server">
                        <ContentTemplate>
                            <fieldset>
                                <legend>Basket Transaction </legend>
                                <ft:FTWebLiteral ID="FTWebLiteral2" runat="server" Text="ClientDetails" />

                                <table cellpadding="1" cellspacing="1" border="0" width="100%" class="tblFormat">
                                                                    <tr id="trWalkInDetails" runat="server"
                                        visible="false">
                                        <td style="width: 10%;" class="lblFld">
                                            <ft:FTWebLabel ID="search" runat="server" Text="Search:"></ft:FTWebLabel>
                                        </td>
                                        <td style="width: 35%;">
                                            <asp:DropDownList ID="ddlSearch" runat="server" TabIndex="4" CssClass="dropdownSize"
                                                AutoPostBack="true" OnSelectedIndexChanged="ddlSearch_OnSelectedIndexChanged">
                                                <asp:ListItem Text="Select" Value="S"></asp:ListItem>
                                                <asp:ListItem Text="Pan No." Value="P"></asp:ListItem>
                                                <asp:ListItem Text="Beneficiary Id" Value="B"></asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                        <td style="width: 11%;">
                                            <asp:Label CssClass="lblFld" ID="lblSearchText" runat="server" />
                                        </td>
                                        <td style="width: 25%;">
                                            <asp:TextBox ID="txtSearchText" runat="server" TabIndex="5" MaxLength="16" CssClass="txtboxSizeNormal txtuc"></asp:TextBox>
                                            <ft:FTWebButton ID="btnSearchWalkinClient" runat="server" CausesValidation="false" Text="Go"
                                                TabIndex="6" CssClass="btn40" OnClientClick="javascript:return ValidateSearchDetails();"
                                                OnClick="btnSearchWalkinClient_Click" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <table id="tbClientId" runat="server" cellpadding="1" cellspacing="1" border="0"
                                                visible="false" width="100%">
                                                <tr>
                                                    <td colspan="3">
                                                        <td:ClientIdUC ID="ClientIdSearchUC" runat="server" tabindex="7" GroupIdWidth="80px" SpaceBetween="10px"></td:ClientIdUC>
                                                    </td>
                                                    <td>
                                                        <ft:FTWebButton ID="btnGo" runat="server" Text="Go" TabIndex="8" CssClass="btn40" OnClientClick="javascript:return ValidateClientId();"
                                                            CausesValidation="false" OnClick="btnGo_Click" /></td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="4">
                                            <table cellpadding="1" cellspacing="1" border="0" width="100%">
                                                <tr>
                                                    <td style="width: 10%; padding-top: 2px;" class="lblBld">
                                                        <ft:FTWebLabel ID="FTWebLabel1" runat="server" Text="Category:"></ft:FTWebLabel>
                                                    </td>
                                                    <td style="width: 23%;">
                                                        <asp:DropDownList ID="ddlIPOCategory" runat="server" TabIndex="9" CssClass="dropdownSize110"
                                                            AutoPostBack="True" OnSelectedIndexChanged="IPOCategory_OnSelectedIndexChanged">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td id="tdDPBenefLabel1" runat="server" style="width: 20%;" class="lblFld">
                                                        <%=strDPBenefLabel1 %>:
                                                    </td>
                                                    <td style="width: 18%;">
                                                        <asp:DropDownList ID="ddlDPId" runat="server" TabIndex="10" CssClass="dropdownSize110">
                                                            <asp:ListItem Text="Select" Value="-1"></asp:ListItem>
                                                        </asp:DropDownList>
                                                        <asp:TextBox ID="txtDPId_R" runat="server" TabIndex="10" MaxLength="8" CssClass="txtboxSizeNormal"
                                                            Visible="false"></asp:TextBox>
                                                    </td>
                                                    <td id="tdDPBenefLabel2" runat="server" style="width: 7%;" class="lblFld">
                                                        <%=strDPBenefLabel2 %>:&nbsp;
                                                    </td>
                                                    <td style="width: 22%;">
                                                        <td:DPSearchUC ID="DPSearchUC" runat="server" tabindex="11"></td:DPSearchUC>
                                                        <asp:TextBox ID="txtBeneficiaryId_R" runat="server" TabIndex="12" MaxLength="16"
                                                            Visible="false" CssClass="txtboxSizeNormal"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td id="tdPanTD" runat="server" class="lblBld" style="padding-top: 2px;">
                                                        <asp:Label ID="FTWebLabel27" runat="server" Text="Pan No:"></asp:Label>
                                                    </td>
                                                    <td id="tdPanValueTD" runat="server">
                                                        <asp:TextBox ID="txtPAN_R" runat="server" TabIndex="13" MaxLength="10" CssClass="txtboxSizeNormal"
                                                            onkeypress="javascript:return Validate_Enter(event,'PAN');"></asp:TextBox>
                                                    </td>
                                                    <td id="tdPanLink" runat="server" align="center" class="linkFonts">
                                                        <asp:Button ID="btnPANSearch" runat="server" Text="Get Clients" TabIndex="14" CssClass="btn120"
                                                            OnClientClick="javascript:return ValidatePAN();" OnClick="btnPANSearch_Click" />
                                                    </td>
                                                    <td id="tdclient" runat="server">
                                                    </td>
                                                    <td id="tdOfferPriceLabel" runat="server" style="width: 7%; padding-top: 2px;" class="lblBld">
                                                        <asp:Label ID="FTWebLabel29" runat="server" Text="Offer Price:"></asp:Label>
                                                    </td>
                                                    <td id="tdOfferPriceValue" runat="server" align="left">
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr id="tempdiv">
                                        <td id="tdCategoryId" runat="server" align="center" colspan="4">
                                            <div style="float: left; width: 20%; padding-left: 0px;">
                                                <div align="right">
                                                    <asp:Label ID="FTWebLabel2" CssClass="lblBld" runat="server" Text="NCATEGORY: " /></div>
                                            </div>
                                            <div style="float: left; width: 15%; text-align: left">
                                                <asp:Label ID="lblCategoryClientName" runat="server" Text="Label" CssClass="lblBld"
                                                    Width="90px"></asp:Label>
                                                <asp:Label ID="lblCategoryId" runat="server" Text="Label"></asp:Label>
                                            </div>
                                            <div style="float: left; width: 10%; padding-left: 15px;">
                                                <div align="right">
                                                    <asp:Label ID="FTWebLabel5" CssClass="lblBld" runat="server" Text="CATVALODIN:" /></div>
                                            </div>
                                            <div style="float: left; width: 15%; text-align: left">
                                                <asp:Label ID="lblCAtegoryDetailsCATVALODIN" runat="server" Text="Label" CssClass="lblBld"
                                                    Width="130px"></asp:Label>
                                            </div>
                                            <div style="float: left; width: 15%; text-align: left">
                                                <asp:Label ID="lblOdinCategory" runat="server" Text="Label"></asp:Label>
                                            </div>
                                            <div style="float: left; width: 8%; padding-left: 20px;">
                                                <div align="right">
                                                    <asp:Label ID="FTWebLabel4" CssClass="lblBld" runat="server" Text="CATVALCDSL:" /></div>
                                            </div>
                                            <div style="float: left; width: 12%; text-align: left">
                                                <asp:Label ID="lblCategoryDetails" runat="server" Text="Label" Width="100px" CssClass="lblBld"></asp:Label>
                                            </div>
                                            <div style="float: left; text-align: left">
                                                <asp:Label ID="lblCategory" runat="server" Text="Label"></asp:Label>
                                            </div>
                                            <div style="float: left; width: 6%; text-align: left;padding-left: 20px;">
                                                <asp:Label ID="FTWebLabel3" CssClass="lblBld" runat="server" Text="CSTATUS:" /></div>
                                            <div style="float: left; width: 15%; ">
                                                <asp:Label ID="lblClientStatus" runat="server" CssClass="lblBld"></asp:Label>
                                            </div>
                                        </td>
                                       <td>
                                                                        <asp:Panel ID="pnlFinancialDetails" runat="server">
                                <!-- Financial details GUI start-->
                                <div id="divFinDet" style="display: none; position: absolute; top: 117px; left: 10;
                                    font-size: 10px; width: 100%; z-index: 100">
                                    <table cellpadding="2" cellspacing="2" border="0" width="100%" align="center">
                                        <tr>
                                            <td>
                                                <fieldset>
                                                    <table cellpadding="2" cellspacing="2" border="0" width="100%">
                                                        <tr>
                                                            <td class="lblFld" style="width: 13%; height: 20px; padding-left: 5px">
                                                                <asp:Label ID="FTWebLabel6" runat="server" Text="Login Id"></asp:Label>
                                                            </td>
                                                            <td class="lblFld" style="width: 13%; height: 20px">
                                                                <asp:Label ID="FTWebLabel7" runat="server" Text="Client Account"></asp:Label>
                                                            </td>
                                                            <td class="lblFld" style="text-align: left; height: 20px" align="left">
                                                                <asp:Label ID="FTWebLabel8" runat="server" Text="Segment"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td class="lblFld" style="width: 13%; height: 20px; padding-left: 5px">
                                                                <asp:Label ID="FTWebLabel9" runat="server" Text="Brokerage Rate"></asp:Label>
                                                            </td>
                                                            <td class="lblFld" style="width: 13%; height: 20px">
                                                                <asp:Label ID="FTWebLabel10" runat="server" Text="STT on Buy"></asp:Label>
                                                            </td>
                                                            <td class="lblFld" style="width: 10%; height: 20px">
                                                                <asp:Label ID="FTWebLabel11" runat="server" Text="STT on Sale"></asp:Label>
                                                            </td>
                                                            <td class="lblFld" style="width: 17%; height: 20px">
                                                                <asp:Label ID="FTWebLabel12" runat="server" Text="Flat/Percentage"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblLoginIdValue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblClientAccountValue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                            <td style="text-align: left">
                                                                <asp:Label ID="lblSegnmentvalue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <asp:Label ID="lblBrokerageRateValue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblSTTonBuyValue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblsttonSalevalue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:Label ID="lblFlatPercentageValue" runat="server" Text=""></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td colspan="4" align="right">
                                                                <asp:ImageButton runat="server" CausesValidation="false" ID="ImageButton5" ImageUrl="~/Images/close.png" OnClientClick="return CloseFinancialDetails()" />                                         
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </fieldset>
                                            </td>
                                        </tr>
                                    </table>
                                            
                                </div>
                                <!-- Financial details GUI end-->
                                                                        </asp:Panel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="lblFld" style="width: 20%;">
                                            <asp:Label ID="FTWebLabel13" runat="server" Text="Rejection Reason:"></asp:Label> 
                                        </td>
                                        <td style="text-align: left">
                                            <asp:Label ID="lblRejectReason" runat="server" CssClass="lblBld"></asp:Label>
                                        </td>
                                    </tr>

                                                                        <tr>
                                        <td colspan="3">
                                            <table cellpadding="1" cellspacing="1" border="0" width="90%">
                                                <tr>
                                                
                                                    <td style="width: 5%;">
                                                        <asp:Label ID="FTWebLabel23" runat="server" Text="BseCln:" CssClass="lblFld"></asp:Label>
                                                    </td>
                                                    <td style="width: 9%;">
                                                        <asp:TextBox ID="txtBseCln" runat="server" TabIndex="17" MaxLength="20" CssClass="txtboxSize txtuc"></asp:TextBox>
                                                    </td>
                                                    <td style="width: 6%;" class="lblFld">
                                                        <asp:Label ID="FTWebLabel16" runat="server" Text="InstType:" CssClass="lblFld"></asp:Label>
                                                    </td>
                                                    <td style="width: 11%; text-align: left">
                                                        <asp:DropDownList ID="ddlInstType" runat="server" AutoPostBack="True" OnSelectedIndexChanged="InstTypeDetails_OnSelectedIndexChange"
                                                            TabIndex="18" CssClass="dropdownSize100">
                                                            <asp:ListItem Text="EQUITY" Value="EQUITY"></asp:ListItem>
                                                            <asp:ListItem Text="DEBT" Value="DEBT"></asp:ListItem>
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td style="width: 6%;" class="lblFld">
                                                        <asp:Label ID="FTWebLabel17" runat="server" Text="IpoNo:" CssClass="lblFld"></asp:Label>
                                                    </td>
                                                    <td style="width: 14%; text-align: left">
                                                        <asp:DropDownList ID="ddlIpoNo" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlIpoNo_SelectedIndexChange"
                                                            TabIndex="19" CssClass="dropdownSize130">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td style="width: 14%;">
                                                        <asp:TextBox ID="txtIpoNo_R" runat="server" TabIndex="20" MaxLength="20" CssClass="txtboxSizeNormal txtuc"></asp:TextBox>
                                                    </td>
                                                    <td style="width: 8%;" class="lblFld">
                                                        <!-- Label like 'starts date/ workin date' -->
                                                        <asp:Label ID="FTWebLabel18" runat="server" CssClass="lblFld"></asp:Label>
                                                    </td>
                                                    <td style="width: 10%;">
                                                        <asp:TextBox ID="txtIpoFromDate" runat="server" TabIndex="21" MaxLength="16" CssClass="txtboxSize"></asp:TextBox>
                                                    </td>
                                                    <td style="width: 4%;" class="lblFld">
                                                        <asp:Label ID="FTWebLabel19" runat="server" Text="Time:" CssClass="lblFld"></asp:Label>
                                                    </td>
                                                    <td style="text-align: left;width: 8%;">
                                                        <tds:CustomCalendar ID="CalenderIpoFromDate" runat="server" HoursSelected="1" MinutesSelected="0"
                                                            AMorPMSelected="AM" TabIndex="22" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                                <table cellpadding="1" cellspacing="1" border="0" width="100%" class="tblFormat">
                                    <tr>
                                        <td style="width: 10%" class="lblBld">
                                            <u>
                                                <asp:Label ID="FTWebLabel24" runat="server" Text="Params:"></asp:Label></u>
                                        </td>
                                        <td style="text-align: left">
                                            <asp:Button ID="btnAddGenerate" runat="server" CausesValidation="false" Text="Back"
                                                visible="false"
                                                CssClass="btn120" OnClick="btnAddGenerate_Click" Width="120px" />
                                        </td>
                                    </tr>

                                                                        <tr>
                                        <td id="tdAuctionDetails" runat="server" class="lblBld" style="width: 10%;">
                                            <u>
                                                <asp:Label ID="FTWebLabel25" runat="server" Text="Auction Details:"></asp:Label></u>
                                        </td>
                                        <td>
                                            <table cellpadding="1" cellspacing="1" border="0" width="90%">
                                                <tr>
                                                    <td style="width: 15%;" class="lblFld">
                                                        <asp:Label ID="FTWebLabel26" runat="server" Text="Lowest Cut-Off Price:"></asp:Label>
                                                    </td>
                                                    <td style="width: 18%; text-align: left">
                                                        <asp:TextBox ID="txtAuctionLowCutOff" runat="server" TabIndex="37" MaxLength="16"
                                                            CssClass="txtboxSize seven-num"></asp:TextBox>
                                                    </td>
                                                    <td style="width: 15%;" class="lblFld">
                                                        <asp:Label ID="FTWebLabel28" runat="server" Text="Highest Cut-Off Price:"></asp:Label>
                                                    </td>
                                                    <td style="width: 18%; text-align: left">
                                                        <asp:TextBox ID="txtAuctionHighCutOff" runat="server" TabIndex="38" MaxLength="16"
                                                            CssClass="txtboxSize seven-num"></asp:TextBox>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>


                                </table>
                                <div id="div3">
                                    <table cellpadding="0" cellspacing="0" border="0" width="100%" class="tblFormat">
                                        <tr>
                                            <td style="text-align: left; width: 10%; padding-left: 3px;" class="lblFld">
                                                <asp:Label ID="FTWebLabel33" runat="server" Text="Enter Bid:"></asp:Label>
                                            </td>
                                            <td colspan="4">
                                                <asp:RadioButton ID="rbtSingle" TabIndex="39" runat="server" Text="Single" OnCheckedChanged="rbtSingle_CheckedChanged"
                                                    AutoPostBack="true" GroupName="rbtGrp" CssClass="lblFld"></asp:RadioButton>&nbsp;<asp:RadioButton
                                                        ID="rbtRange" TabIndex="40" runat="server" Text="Range" OnCheckedChanged="rbtRange_CheckedChanged"
                                                        AutoPostBack="true" GroupName="rbtGrp" CssClass="lblFld"></asp:RadioButton>
                                            </td>
                                        </tr>
                                    </table>
                                    <table cellpadding="0" cellspacing="0" border="0" width="100%" class="tblFormat" id="div4">
                                        <tr>
                                            <td id="tdSingleLabel1" runat="server" class="lblFld" style="width: 14%; padding-left: 3px;">
                                                <asp:Label ID="FTWebLabel34" runat="server" Text="Rate(Cutoff Price):"></asp:Label>
                                            </td>
                                            <td id="tdSingleRate" runat="server" style="width: 14%;">
                                                <asp:TextBox ID="txtBidRate" onkeyup="JavaScript:return fnTextBoxFormatRate(this.id,'a','s',13,7)"
                                                    runat="server" TabIndex="41" MaxLength="17" CssClass="txtboxSizeNormal"></asp:TextBox>
                                            </td>
                                            <td style="width: 3%;">
                                                <asp:RequiredFieldValidator ForeColor="Red" ID="reqvlFFName" runat="server" ControlToValidate="txtBidRate"
                                                    ErrorMessage="Rate is required. Please enter the rate " Display="None"></asp:RequiredFieldValidator>
                                                <asp:RegularExpressionValidator ID="regBidRate" runat="server" ForeColor="Red" Display="None"
                                                    ControlToValidate="txtBidRate" ErrorMessage="Enter a valid Rate!" ValidationExpression="^[0-9]+(\.?[0-9]*)$"></asp:RegularExpressionValidator>
                                            </td>
                                            <td id="tdSingleLabel2" runat="server" class="lblReqFld" style="width: 12%;">
                                                <asp:Label ID="FTWebLabel35" runat="server" Text="Shares:"></asp:Label>
                                            </td>
                                            <td id="tdSingleShares" runat="server" style="width: 14%;">
                                                <asp:TextBox ID="txtNoOfShares" runat="server" TabIndex="42" MaxLength="17" CssClass="txtboxSizeNormal">1</asp:TextBox>
                                            </td>
                                            <td style="width: 3%;">
                                                <asp:RequiredFieldValidator ForeColor="Red" ID="RequiredFieldValidator1" runat="server"
                                                    ControlToValidate="txtNoOfShares" ErrorMessage="No of shares is required. Please enter the rate "
                                                    Display="None"></asp:RequiredFieldValidator>
                                            </td>
                                            <td id="tdSingleLabel3" runat="server" class="lblFld" style="width: 7%;">
                                                <asp:Label ID="FTWebLabel36" runat="server" Text="EUIN:"></asp:Label>
                                            </td>
                                            <td id="tdSingleEUIN" runat="server" style="width: 8%;">
                                                <asp:TextBox ID="txtBidEUIN" runat="server" TabIndex="43" MaxLength="16" CssClass="txtboxSizeNormal txtuc"></asp:TextBox>
                                            </td>
                                        </tr>
                                    </table>
                                    <table cellpadding="0" cellspacing="0" border="0" width="100%" class="tblFormat"
                                        id="div5" style="display: none; width: 100%;">
                                        <tr>
                                            <td id="tdRangeLabel1" runat="server" class="lblFld" style="width: 14%; padding-left: 3px;">
                                                <asp:Label ID="FTWebLabel37" runat="server" Text="Rate:    From"></asp:Label>
                                            </td>
                                            <td id="tdRangeFromRate" runat="server" style="width: 14%;">
                                                <asp:TextBox ID="txtBidRangeFromRate" onkeyup="JavaScript:return fnTextBoxFormatRate(this.id,'a','s',13,7)"
                                                    runat="server" TabIndex="44" MaxLength="17" CssClass="txtboxSizeNormal"></asp:TextBox>
                                            </td>
                                            <td style="width: 3%;">
                                                <asp:RequiredFieldValidator ForeColor="Red" ID="RequiredFieldValidator2" runat="server"
                                                    ControlToValidate="txtBidRangeFromRate" ErrorMessage="Range ToRate is required. Please enter the rate "
                                                    Display="None"></asp:RequiredFieldValidator>
                                                <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ForeColor="Red"
                                                    Display="None" ControlToValidate="txtBidRangeFromRate" ErrorMessage="Enter a valid Rate!"
                                                    ValidationExpression="^[0-9]+(\.?[0-9]*)$"></asp:RegularExpressionValidator>
                                            </td>
                                            <td id="tdRangeLabel2" runat="server" class="lblReqFld" style="width: 8%;">
                                                <asp:Label ID="FTWebLabel38" runat="server" Text="To:"></asp:Label>
                                            </td>
                                            <td id="tdRangeToRate" runat="server" style="width: 14%;">
                                                <asp:TextBox ID="txtBidRangeToRate" runat="server" onkeyup="JavaScript:return fnTextBoxFormatRate(this.id,'a','s',13,7)"
                                                    TabIndex="45" MaxLength="16" CssClass="txtboxSizeNormal"></asp:TextBox>
                                            </td>
                                            <td style="width: 3%;">
                                                <asp:RequiredFieldValidator ForeColor="Red" ID="RequiredFieldValidator3" runat="server"
                                                    ControlToValidate="txtBidRangeToRate" ErrorMessage="Range ToRate is required. Please enter the rate"
                                                    Display="None"></asp:RequiredFieldValidator>
                                                <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ForeColor="Red"
                                                    Display="None" ControlToValidate="txtBidRangeToRate" ErrorMessage="Enter a valid Rate!"
                                                    ValidationExpression="^[0-9]+(\.?[0-9]*)$"></asp:RegularExpressionValidator>
                                            </td>
                                            <td id="tdRangeLabel3" runat="server" class="lblReqFld" style="width: 10%;">
                                                <asp:Label ID="FTWebLabel39" runat="server" Text="Shares:"></asp:Label>
                                            </td>
                                            <td id="tdRangeShares" runat="server" style="width: 15%;">
                                                <asp:TextBox ID="txtBidRangeNoOfShares" runat="server" TabIndex="46" MaxLength="17"
                                                    CssClass="txtboxSizeNormal">1</asp:TextBox>
                                            </td>
                                            <td style="width: 3%;">
                                                <asp:RequiredFieldValidator ForeColor="Red" ID="RequiredFieldValidator4" runat="server"
                                                    ControlToValidate="txtBidRangeNoOfShares" ErrorMessage="No of shares is required. Please enter the rate "
                                                    Display="None"></asp:RequiredFieldValidator>
                                            </td>
                                            <td id="tdRangeLabel4" runat="server" class="lblFld" style="width: 4%;">
                                                <asp:Label ID="FTWebLabel40" runat="server" Text="EUIN:"></asp:Label>
                                            </td>
                                            <td id="tdRangeEUIN" runat="server" style="width: 6%;">
                                                <asp:TextBox ID="txtBidRangeEUIN" runat="server" TabIndex="47" MaxLength="20" CssClass="txtboxSizeNormal txtuc"></asp:TextBox>
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </fieldset>
                            <fieldset>
                                <table width="100%" cellpadding="1" cellspacing="1" border="0" class="tblFormat">
                                    <tr>
                                        <td align="center">
                                            <asp:Button CssClass="btn120" ID="btnConfirm" runat="server" align="left" Text="Confirm"
                                                CausesValidation="false" OnClientClick="return ShowingFinancialDetails()"
                                                OnClick="btnSubmit_Click" />&nbsp;&nbsp;
                                            <asp:Button CssClass="btn120" ID="btnCancel" runat="server" Text="Cancel" CausesValidation="false"
                                                OnClick="btnCancel_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <fieldset>
                                <table style="width: 100%; margin: 10px;">
                                    <tr>
                                        <td align="left">
                                            <div style="float: left;">
                                                <asp:Label CssClass="lblHd" ID="FTWebLabel20" runat="server" Text="Bid Entry History" /></div>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <div id="DivGrid" style="height: 200px;">
                                                <div id="gridDiv">
                                                    <asp:GridView ID="gvBidHistory" DataKeyNames="BENEF_ACC_NO,Client_Id" runat="server"
                                                        Width="100%" CssClass="tblSmallFontCaption" AutoGenerateColumns="true" AllowSorting="false"
                                                        OnSorting="gvBidHistory_Sorting">
                                                        <AlternatingRowStyle CssClass="AlRow" />
                                                    </asp:GridView>
                                                </div>
                                                <div id="NoData" style="visibility: hidden; text-align: center; vertical-align: middle"
                                                    class="lblHd">
                                                    No Data Found!</div>
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <asp:ValidationSummary ID="valsSummary" runat="server" ShowSummary="true" ShowMessageBox="true"
                                DisplayMode="BulletList" />
                            <asp:Panel ID="PANelBackgound" runat="server" BackColor="White">
                                <asp:Button ID="btnModalpopup" runat="server" Text="Button" Style="display: none;" />
                                <asp:Panel ID="pnlPopup" runat="server" Width="30%" Style="display: none; border: solid 1px gray;"
                                    BackColor="White" Wrap="true">
                                    <div align="center" class="lblHd" style="height: 30px; background-color: #F5F5F5; padding-top: 10px;">
                                        Confirm Bid! </div>
                                    <table width="100%">
                                        <tr>
                                            <td align="center" colspan="2">
                                                <asp:Label ID="lblmessage" runat="server" Text="" CssClass="lblFld"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                    <table width="100%">
                                        <tr>
                                            <td align="center">
                                                <asp:Button ID="btnOK" runat="server" Text="Yes" OnClick="btnOK_Click" class="btn120"
                                                    CssClass="btn120" />&nbsp;&nbsp;
                                                <asp:Button ID="btncancel" runat="server" OnClick="btnCancelConfirm_Click" Text="No"
                                                    class="btn120" CssClass="btn120" />&nbsp;&nbsp;
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                                <ajaxToolkit:ModalPopupExtender ID="ModelpopupExtn" BehaviorID="actMpe" PopupControlID="pnlPopup"
                                    BackgroundCssClass="modalBackground" TargetControlID="btnModalpopup" CancelControlID="btncancel"
                                    runat="server">
                                </ajaxToolkit:ModalPopupExtender>
                                <%--Popup to verify All CLients as Valid Login Clients --%>
                                <asp:Panel ID="pnlVPPopup" runat="server" Width="500px" Style="display: none;" Wrap="true">
                                    <div align="center" class="lblHd" style="height: 30px; background-color: #F5F5F5;
                                        padding-top: 10px;">
                                        Invalid Client Details</div>
                                    <table width="100%">
                                        <tr>
                                            <td align="center">
                                                <asp:Label ID="lblMsg2" runat="server" Text="" Width="500px" CssClass="lblFld"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                    <table width="100%">
                                        <fieldset>
                                            <div style="overflow: auto; height: 200px; width: 500px">
                                                <asp:DataGrid ID="GridPopUp" runat="server" Font-Bold="true" Font-Size="12px" AutoGenerateColumns="False">
                                                    <HeaderStyle BackColor="#F0F0F0" CssClass="GridHdrBlue" />
                                                    <Columns>
                                                        <asp:BoundColumn HeaderText="Client Id" DataField="TRADING_ID" ItemStyle-HorizontalAlign="Left">
                                                        </asp:BoundColumn>
                                                    </Columns>
                                                </asp:DataGrid>
                                            </div>
                                        </fieldset>
                                    </table>
                                    <table width="100%">
                                    </table>
                                </asp:Panel>
                                <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender1" BehaviorID="actMpeverify"
                                    PopupControlID="pnlVPPopup" BackgroundCssClass="modalBackground" TargetControlID="btnModalpopup"
                                    CancelControlID="btncancel" runat="server">
                                </ajaxToolkit:ModalPopupExtender>
                            </asp:Panel>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
        </table>
        <script language="javascript" type="text/javascript">
            function ShowingFinancialDetails() {
                if (!ValidateBidDetails()) {
                    return false;
                }

                new Effect.Appear('divFinDet', { duration: 1 });
                SetModalParent('divFinDet');
                return false;
            }
        </script>
    </asp:Content>

    <asp:Content ID="Content2" ContentPlaceHolderID="cphRightPanel" runat="server">
        <table cellpadding="0" cellspacing="0" border="0">
            <tr style="height: 15.5%">
                <td valign="top">
                </td>
            </tr>
            <tr style="height: 80.5%">
                <td valign="top">
                </td>
            </tr>
        </table>
    </asp:Content>
