/*
 * Builds one stretch of the bid transaction page's control tree: the disclaimer row with its
 * agreement controls, buttons and hidden state fields, followed by an "Information" table of label
 * and value rows. Each builder for a server control stores the new instance in the page field of
 * the same name, sets its ID and starting properties, and returns it. Each LiteralControl builder
 * returns a fresh fixed HTML fragment. The dvDisclaimer builder calls the other builders in a
 * fixed sequence and appends each result as a child, so the call order is the render order. The
 * fragments open and close tags around their neighbours, so moving or dropping one breaks the
 * nesting.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Builds hdnPrevPrice and returns it to the dvDisclaimer builder, which appends it as the
        /// 60th child. The "0" is only the value for the first render. On a postback, ASP.NET's
        /// post data loading replaces it with whatever the browser sent back in the form field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPrevPrice() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            // When the application has registered a WebObjectActivator, the control comes from it
            // so that a container can supply the instance. If the service returns an object of
            // another type, the cast throws InvalidCastException.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                // Without an activator the control is constructed directly. Either branch yields
                // an HtmlInputHidden, which renders as an input of type hidden.
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            // The page field is assigned before any property is set, so code-behind reading
            // hdnPrevPrice gets the same instance that ends up in the tree and on the form.
            this.hdnPrevPrice = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // Client script and code-behind find this field by this ID. The rendered id and name
            // are derived from it within the page's naming container, so renaming it means
            // renaming every lookup too.
            @__ctrl.ID = "hdnPrevPrice";
            // Setting Value here only seeds the form field. Anything that reads it before post
            // data is loaded on a postback still sees "0".
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            // A new LiteralControl is created on each call because a control can belong to only
            // one parent, so the instance cannot be shared between positions in the tree.
            @__ctrl = new global::System.Web.UI.LiteralControl("                            \r\n                            ");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds hdnRevNo with the same steps as hdnPrevPrice: it is obtained through the
        /// activator when one exists, stored in the field, given the ID, and seeded with "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnRevNo() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            // Code-behind reads and writes the form value through this field once the tree is
            // built.
            this.hdnRevNo = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnRevNo";
            // As with the other hidden fields, a postback overwrites this "0" with the submitted
            // value.
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("   \r\n                            ");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the hidden field hdBidStatus, which starts at "0". Its ID has no "n", unlike the
        /// hdn fields beside it, and client script or code-behind that looks it up must use it
        /// exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdBidStatus() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            // Like the other hidden fields, this one is stored in its page field before its ID and
            // value are set.
            this.hdBidStatus = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdBidStatus";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            // The concatenation with an empty string adds nothing, so the rendered text ends with
            // the indentation after the second closing div.
            @__ctrl = new global::System.Web.UI.LiteralControl("                                 \r\n                        </div>\r\n                    </div>\r\n                " +
                    "");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Assembles the disclaimer row as a div with 65 children. Literal fragments alternate with
        /// 32 controls: the chkAgree checkbox, the tnc literal, the btnBid, btnBack and btnClear
        /// buttons, and 27 hidden input fields. The div is returned for the caller to attach.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvDisclaimer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Unlike the other server controls in this class, the div is constructed directly, so
            // a registered WebObjectActivator is not consulted for it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field is assigned before the children are built, so dvDisclaimer already refers
            // to this div while its children are being added.
            this.dvDisclaimer = @__ctrl;
            @__ctrl.ID = "dvDisclaimer";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "row");
            System.Web.UI.LiteralControl __ctrl1;
            // AddParsedSubObject on a control appends the child to its Controls collection. Each
            // call below therefore fixes the child's position, and the position decides the render
            // order.
            System.Web.UI.IParserAccessor __parser = @__ctrl;
            __ctrl1 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl1);
            FTWebControl.FTWebCheckBox __ctrl2;
            // The checkbox comes straight after the first fragment, followed by another fragment
            // and the tnc literal. The agreement box therefore renders ahead of the terms text.
            __ctrl2 = this.__BuildControlchkAgree();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl3);
            FTWebControl.FTWebLiteral __ctrl4;
            __ctrl4 = this.__BuildControltnc();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl5);
            FTWebControl.FTWebButton __ctrl6;
            // The three buttons are added in the order btnBid, btnBack, btnClear, separated by
            // literal fragments. Reordering these calls reorders the buttons on screen.
            __ctrl6 = this.__BuildControlbtnBid();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl7);
            FTWebControl.FTWebButton __ctrl8;
            __ctrl8 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl9);
            FTWebControl.FTWebButton __ctrl10;
            __ctrl10 = this.__BuildControlbtnClear();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl12;
            // From here to the end of the div, the children alternate between whitespace fragments
            // and hidden inputs. That gives 27 hidden fields in all, holding the page's round-trip
            // state.
            __ctrl12 = this.__BuildControlhdnWalkinClient();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl14;
            __ctrl14 = this.__BuildControlhdnIPOCode();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl16;
            __ctrl16 = this.__BuildControlhdnApplicationNo();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl18;
            __ctrl18 = this.__BuildControlhdnBidMode();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl20;
            __ctrl20 = this.__BuildControlhdnConfirm();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl22;
            __ctrl22 = this.__BuildControlhdnODINUser();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl24;
            // The five discount flag fields follow one after another here, in the order Ret, NIB,
            // QIB, EMP and NonCust.
            __ctrl24 = this.__BuildControlhdnRetDiscountFlag();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl26;
            __ctrl26 = this.__BuildControlhdnNIBDiscountFlag();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl28;
            __ctrl28 = this.__BuildControlhdnQIBDiscountFlag();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl30;
            __ctrl30 = this.__BuildControlhdnEMPDiscountFlag();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl32;
            __ctrl32 = this.__BuildControlhdnNonCustDiscountFlag();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl34;
            __ctrl34 = this.__BuildControlhdnPrevPayMode();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl36;
            __ctrl36 = this.__BuildControlhdnPGRefNo();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control160();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl38;
            __ctrl38 = this.__BuildControlhdnPrevMgnPay();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl40;
            __ctrl40 = this.__BuildControlhdnMaxBidValue();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl42;
            // The five margin flag fields repeat the same category order as the discount flags:
            // Ret, NIB, QIB, EMP and NonCust.
            __ctrl42 = this.__BuildControlhdnRetMarginFlag();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl44;
            __ctrl44 = this.__BuildControlhdnNIBMarginFlag();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl46;
            __ctrl46 = this.__BuildControlhdnQIBMarginFlag();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl48;
            __ctrl48 = this.__BuildControlhdnEMPMarginFlag();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl50;
            __ctrl50 = this.__BuildControlhdnNonCustMarginFlag();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl52;
            // Three modify flags come next, then the previous quantity and price fields, then
            // hdnRevNo and hdBidStatus.
            __ctrl52 = this.__BuildControlhdnModifyFlag();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl54;
            __ctrl54 = this.__BuildControlhdnQtyModifyFlag();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl56;
            __ctrl56 = this.__BuildControlhdnPriceModifyFlag();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            __ctrl57 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl58;
            __ctrl58 = this.__BuildControlhdnPrevQty();
            __parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.LiteralControl __ctrl59;
            __ctrl59 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl60;
            __ctrl60 = this.__BuildControlhdnPrevPrice();
            __parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.LiteralControl __ctrl61;
            __ctrl61 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl62;
            __ctrl62 = this.__BuildControlhdnRevNo();
            __parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.LiteralControl __ctrl63;
            __ctrl63 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl63);
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl64;
            __ctrl64 = this.__BuildControlhdBidStatus();
            __parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.LiteralControl __ctrl65;
            // This literal closes the two divs that the section's first child opens, so it must stay the last
            // child or the layout around the disclaimer falls apart.
            __ctrl65 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(__ctrl65);
            // The div is returned with all 65 children already attached. The caller adds it to its
            // own parent, which places the whole disclaimer row in the page.
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"grdHead pT3 pB3 pA2\">   \r\n                        <span class=\"txtbd\">");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the heading text control. Unlike the Label builders below, it applies no
        /// stylesheet skin before setting its properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral5() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral5 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral5";
            // "Information" is only the text the control starts with. Code-behind can replace it
            // through the FTWebLiteral5 field before rendering.
            @__ctrl.Text = "Information";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</span></div>\r\n                    <table cellpadding=\"2\" cellspacing=\"2\" border=\"0\" width=\"100%\" class=\"box\">\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld w50\">");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the caption for the first row, with the text "Offer Type:". Its ID must stay
        /// unique among the page's controls, like every other ID assigned in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral101() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral101 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral101";
            @__ctrl.Text = "Offer Type:";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"w50\">");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the value label for the offer type row. Its Text is never set here, so it renders
        /// empty until code-behind fills it through lblOfferType1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblOfferType1() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblOfferType1 = @__ctrl;
            // The stylesheet theme skin is applied before ID and CssClass are set. Because
            // CssClass is assigned afterwards, "lblVal" wins over any CssClass the default Label
            // skin provides.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOfferType1";
            @__ctrl.CssClass = "lblVal";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld w50\">");
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral6() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral6 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral6";
            // The caption for the second row is set to "Issue Name:".
            @__ctrl.Text = "Issue Name:";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"w50\">");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the value label for the issue name row. It follows the same skin, ID and lblVal
        /// order as lblOfferType1 and is empty until code-behind sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIPOName1() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblIPOName1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblIPOName1";
            @__ctrl.CssClass = "lblVal";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n\t\t\t\t\t\t    <tr>\r\n                            <td class=\"txtbd lblFld\">\r\n                                ");
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral23() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral23 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral23";
            @__ctrl.Text = "Face Value:";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td class=\"w25\">\r\n                                Rs.");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the face value label that follows the "Rs." prefix. It starts empty, so without
        /// code-behind text the cell shows "Rs." alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFaceValue() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblFaceValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFaceValue";
            @__ctrl.CssClass = "lblVal";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n\t\t\t\t\t\t <tr>\r\n                            <td class=\"txtbd lblFld\">\r\n                                ");
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral24() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral24 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral24";
            // The caption for this row is "Minimum Lots:". Its value comes from lblMinLot, which
            // has no currency prefix.
            @__ctrl.Text = "Minimum Lots:";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the minimum lots label. Code-behind must set its Text, or the cell renders empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMinLot() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMinLot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMinLot";
            @__ctrl.CssClass = "lblVal";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">\r\n                                ");
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral11() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral11 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral11";
            // The caption for the tick size row is "Tick Size:".
            @__ctrl.Text = "Tick Size:";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>\r\n                                Rs.");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the tick size label. The same skin-then-CssClass order applies, so lblVal is its
        /// final class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTickSize() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTickSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTickSize";
            @__ctrl.CssClass = "lblVal";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">\r\n                                ");
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral12() {
            FTWebControl.FTWebLiteral @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new global::FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral12 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral12";
            // The caption for this row reads "Lot Qty:", while its value label is named lblMktLot.
            // Lookups must use that ID as written.
            @__ctrl.Text = "Lot Qty:";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>\r\n                                ");
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lblMktLot, which shows the lot quantity value in a cell with no prefix. It stays
        /// empty until code-behind assigns Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMktLot() {
            System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMktLot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMktLot";
            @__ctrl.CssClass = "lblVal";
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n\t\t\t\t\t\t<tr>\r\n                            <td class=\"txtbd lblFld\">");
            return @__ctrl;
        }
    }
}
