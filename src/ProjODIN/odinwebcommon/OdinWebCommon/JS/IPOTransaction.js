// Client script of the bid entry page (IPO/frmBidTransactionNew.aspx): the functions that the page's
// server code attaches to its controls. The server recomputes and checks everything on postback.

// The head script's flag: the server writes its IsAdminUser setting ("True" or "False").
function IsAdminUser(strIsAdmin) {
    return String(strIsAdmin).toLowerCase() == 'true';
}

// The category list posts back after this; the new category is recorded for the server.
function IPOCategoryChanged() {
    document.getElementById('hdChangedCatgry').value = document.getElementById('ddlIPOCategory').value;
}

// The walk-in box posts back after this; the hidden flag follows the box.
function ToggleWalkinClient() {
    document.getElementById('hdnWalkinClient').value = document.getElementById('chkWalkinClient').checked ? 'Y' : 'N';
}

// The client id box is open once a group is chosen.
function EnableClientTextBx() {
    var txtClientId = document.getElementById('ClientIdSearchUC_txtClientId');
    txtClientId.disabled = document.getElementById('ClientIdSearchUC_ddlGroupId').value == '';
    if (!txtClientId.disabled) {
        txtClientId.focus();
    }
}

function ValidateClientId() {
    if (document.getElementById('ClientIdSearchUC_txtClientId').value.replace(/\s/g, '') == '') {
        alert('Please enter Client Id');
        return false;
    }
    return true;
}

function ValidateSearchDetails() {
    if (document.getElementById('ddlSearch').value == 'S') {
        alert('Please select the search type');
        return false;
    }
    if (document.getElementById('txtSearchText').value.replace(/\s/g, '') == '') {
        alert('Please enter the search text');
        return false;
    }
    return true;
}

function OpenPanURL(strURL) {
    window.open(strURL);
}

// The key of a key press, or '' for a control key (backspace, arrows, tab), which always passes.
function KeyOf(e) {
    var iCode = e.which == undefined ? e.keyCode : e.which;
    if (iCode == 0 || iCode == 8 || e.ctrlKey) {
        return '';
    }
    return String.fromCharCode(iCode);
}

// Digits only.
function Text_NumKeyPressIPO(e) {
    var strKey = KeyOf(e);
    return strKey == '' || /[0-9]/.test(strKey);
}

// Letters and digits; with bSpace (the client name) spaces too.
function Text_NumAlphaKeyPress(e, bSpace) {
    var strKey = KeyOf(e);
    return strKey == '' || /[0-9A-Za-z]/.test(strKey) || (bSpace == 1 && strKey == ' ');
}

// Digits and one decimal point, with at most iDecimals digits after it.
function NumDeciKeyPressIPO(e, iDecimals) {
    var strKey = KeyOf(e);
    if (strKey == '') {
        return true;
    }
    var txt = e.target || e.srcElement;
    var strText = txt.value.substring(0, txt.selectionStart) + strKey + txt.value.substring(txt.selectionEnd);
    return new RegExp('^[0-9]*(\\.[0-9]{0,' + iDecimals + '})?$').test(strText);
}

// The same filter, with the decimals first; the amount field calls it with the event first.
function NumDeciKeyPress(iDecimals, e) {
    if (typeof iDecimals == 'object') {
        return NumDeciKeyPressIPO(iDecimals, e);
    }
    return NumDeciKeyPressIPO(e, iDecimals);
}

function TextOf(strId) {
    var ctl = document.getElementById(strId);
    return ctl == null ? '' : (ctl.value == undefined ? ctl.innerHTML : ctl.value);
}

// A row's shares: lots times the market lot (NaN when either is not a number).
function SharesOf(strQtyId) {
    return parseInt(TextOf(strQtyId), 10) * parseInt(TextOf('lblMktLot'), 10);
}

function CalculateOrderQuantity(strQtyId, strQuantityId) {
    var iShares = SharesOf(strQtyId);
    document.getElementById(strQuantityId).innerHTML = isNaN(iShares) ? '' : String(iShares);
}

// A row's amount (shares times price) and the amount payable after the category's discount: a
// percentage of the price where the category's discount flag is 1, else an amount per share.
function CalculateBidValue(strQtyId, strPriceId, strAmtId, strPayableId) {
    var arrDiscountIds = { '1': ['lblDiscountRetail', 'hdnRetDiscountFlag'], '2': ['lblDiscountNIB', 'hdnNIBDiscountFlag'],
        '3': ['lblDiscountQIB', 'hdnQIBDiscountFlag'], '4': ['lblDiscountEMP', 'hdnEMPDiscountFlag'],
        '99': ['lblDiscountNonCust', 'hdnNonCustDiscountFlag'] }[TextOf('ddlIPOCategory')];
    var iShares = SharesOf(strQtyId);
    var dPrice = parseFloat(TextOf(strPriceId));
    var dDiscount = arrDiscountIds == null ? 0 : parseFloat(TextOf(arrDiscountIds[0]).replace('%', ''));
    if (isNaN(dDiscount)) {
        dDiscount = 0;
    }
    else if (TextOf(arrDiscountIds[1]) == '1') {
        dDiscount = dPrice * dDiscount / 100;
    }
    var bValid = !isNaN(iShares) && !isNaN(dPrice);
    document.getElementById(strAmtId).innerHTML = bValid ? (iShares * dPrice).toFixed(2) : '';
    document.getElementById(strPayableId).innerHTML = bValid ? (iShares * (dPrice - dDiscount)).toFixed(2) : '';
}

// Row 1's price for the bid type, as the server sets it: the cap price for cut-off (2), the
// partial price for partial (3), the floor price for a fixed-price issue. Only a plain bid (1)
// takes typed prices, and only a plain bid on a book-built issue that is not an offer for sale
// opens rows 2 and 3.
function BidTypeChanged(strBidType) {
    var bFixed = TextOf('lblIPOType') == 'Fixed';
    var bManual = strBidType == '1' && !bFixed;
    var bRows = bManual && TextOf('lblIPOType') == 'BookBuilding' && TextOf('hdOfferType') != '3';
    var txtPrice1 = document.getElementById('txtPrice1');
    if (bFixed) {
        txtPrice1.value = TextOf('lblFloorPrice');
    }
    else if (strBidType == '2') {
        txtPrice1.value = TextOf('lblCapPrice');
    }
    else if (strBidType == '3') {
        txtPrice1.value = TextOf('lblPartial');
    }
    txtPrice1.disabled = false;
    txtPrice1.readOnly = !bManual;
    var arrRowIds = ['txtQty2', 'txtPrice2', 'txtQty3', 'txtPrice3'];
    for (var i = 0; i < arrRowIds.length; i++) {
        var txt = document.getElementById(arrRowIds[i]);
        txt.disabled = !bRows;
        if (!bRows) {
            txt.value = '';
        }
    }
    CalculateBidValue('txtQty1', 'txtPrice1', 'txtAmt1', 'txtPayableAmt1');
    return true;
}

// Shows the fields of the chosen payment mode: the cheque's for cheque (2), the ASBA account's
// for ASBA (3), none for the payment gateway (1).
function PaymentModeChanged() {
    var strMode = '';
    var arrModes = document.getElementsByName('rblPaymentMode');
    for (var i = 0; i < arrModes.length; i++) {
        if (arrModes[i].checked) {
            strMode = arrModes[i].value;
        }
    }
    TableOf('txtChequeNo').style.display = strMode == '2' ? '' : 'none';
    TableOf('ddlASBABank').style.display = strMode == '3' ? '' : 'none';
}

function TableOf(strId) {
    var ctl = document.getElementById(strId);
    while (ctl.tagName != 'TABLE') {
        ctl = ctl.parentNode;
    }
    return ctl;
}
