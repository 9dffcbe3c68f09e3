/*
 * Builds the server controls of the client-details block on the bid transaction page and attaches
 * them to the page. Each control builder gets its instance from HttpRuntime.WebObjectActivator
 * when one is registered, or creates it directly otherwise. It then stores the instance in the
 * page field, applies the theme skin, sets the properties from the markup, records inspector trace
 * data and returns the control. __BuildControldvClientDetails calls the builders in a fixed order
 * and adds each result as a child of the div. It then hands rendering to __RenderdvClientDetails.
 * The exchange drop-down posts back on each change, which routes to
 * ddlExchange_OnSelectedIndexChanged.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using FTWebControl;
    
    
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds ddlIPOCustodianCode. The debugger attribute makes the debugger step over this
        /// body as non-user code, so breakpoints belong in the page's own handlers rather than
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlIPOCustodianCode() {
                global::System.Web.UI.WebControls.DropDownList @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // When a service provider is registered, it must hand back a DropDownList for this
                // type, because the cast would throw on any other type. Without a provider, the
                // control is created with its parameterless constructor.
                if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                    @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
                }
                
                #line default
                #line hidden
                // The page field is set before any property is applied, so page code that reads
                // ddlIPOCustodianCode sees this same instance from here on.
                this.ddlIPOCustodianCode = @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // The skin from the page's style sheet theme is applied first. Properties set
                // explicitly below, such as CssClass, then overwrite any value the skin gave.
                @__ctrl.ApplyStyleSheetSkin(this);

                #line default
                #line hidden
                #line 1443 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // The ID becomes part of the control's UniqueID. Posted form values and view state
                // are keyed on it, so renaming it here breaks reading the posted selection.
                @__ctrl.ID = "ddlIPOCustodianCode";

                #line default
                #line hidden
                #line 1443 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // This TabIndex of 25 is also given to ddlExchange. Browsers order elements with
                // equal tab indexes by their position in the page.
                @__ctrl.TabIndex = 25;

                #line default
                #line hidden
                #line 1443 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.CssClass = "dropdownSize";

                #line default
                #line hidden
                #line 1443 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // With AppendDataBoundItems set, items added at build time are kept when a later
                // DataBind adds rows. Without it, binding would first clear the Items collection.
                @__ctrl.AppendDataBoundItems = true;
                // The Items collection is filled only after AppendDataBoundItems is true, so
                // whatever __BuildControl__control43 adds survives later data binding.
                this.__BuildControl__control43(@__ctrl.Items);
                // Trace data lets Page Inspector tie this control instance back to its markup in
                // frmBidTransactionNew.aspx. It has no effect on rendering or postback.
                // Registered only after all properties are set, so the inspector sees the final
                // state of the control.
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, "c:\\LiveRepoTrading\\IPO\\frmBidTransactionNew.aspx", 15850, 321, false });
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label FTWebLabel19. It is created hidden, so page code must set
        /// Visible to true for it to appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel19() {
                global::FTWebControl.FTWebLabel @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                    @__ctrl = ((global::FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebLabel))));
                }
                else {
                    @__ctrl = new global::FTWebControl.FTWebLabel();
                }
                
                #line default
                #line hidden
                this.FTWebLabel19 = @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ID = "FTWebLabel19";

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.Text = "UCC:";

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // A control with Visible false writes no HTML at all, not even a hidden element,
                // so client script cannot find it. Its server-side properties and view state
                // remain available.
                @__ctrl.Visible = false;

                #line default
                #line hidden
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, "c:\\LiveRepoTrading\\IPO\\frmBidTransactionNew.aspx", 16532, 95, false });
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblUCC, a plain Label that starts hidden. Its text is not set here, so it stays
        /// empty until page code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUCC() {
                global::System.Web.UI.WebControls.Label @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.Label();
                }
                
                #line default
                #line hidden
                this.lblUCC = @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ID = "lblUCC";

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // A Label renders as a span that carries this tabindex of 23, so it joins the
                // keyboard tab order once it is made visible.
                @__ctrl.TabIndex = 23;

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.CssClass = "lblFld";

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.Visible = false;

                #line default
                #line hidden
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, "c:\\LiveRepoTrading\\IPO\\frmBidTransactionNew.aspx", 16727, 99, false });
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblExchange, the hidden caption for the exchange drop-down. It is shown or hidden
        /// apart from that drop-down, since each has its own Visible setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControllblExchange() {
                global::FTWebControl.FTWebLabel @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                    @__ctrl = ((global::FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebLabel))));
                }
                else {
                    @__ctrl = new global::FTWebControl.FTWebLabel();
                }
                
                #line default
                #line hidden
                this.lblExchange = @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ID = "lblExchange";

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.Text = "Exchange:";

                #line default
                #line hidden
                #line 1446 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.Visible = false;

                #line default
                #line hidden
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, "c:\\LiveRepoTrading\\IPO\\frmBidTransactionNew.aspx", 16903, 99, false });
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the placeholder entry for the exchange list. ListItem is not a Control, so it is
        /// always created with new and never goes through the object activator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control46() {
                global::System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.ListItem();
                #line 1450 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.Text = "--Select--";

                #line default
                #line hidden
                #line 1450 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // The placeholder posts back a value of "0". Code that reads
                // ddlExchange.SelectedValue receives "0" when the user has not picked an exchange.
                @__ctrl.Value = "0";

                #line default
                #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single placeholder item to the Items collection passed in from
        /// __BuildControlddlExchange. After this call the list holds exactly one entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
                System.Web.UI.WebControls.ListItem __ctrl1;
                __ctrl1 = this.__BuildControl__control46();
                @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds ddlExchange, which starts hidden, posts back on change and starts with the
        /// "--Select--" item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlExchange() {
                global::System.Web.UI.WebControls.DropDownList @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                    @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
                }
                else {
                    @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
                }
                
                #line default
                #line hidden
                this.ddlExchange = @__ctrl;
                #line 1 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ApplyStyleSheetSkin(this);

                #line default
                #line hidden
                #line 1448 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ID = "ddlExchange";

                #line default
                #line hidden
                #line 1448 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.TabIndex = 25;

                #line default
                #line hidden
                #line 1448 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.CssClass = "dropdownSize";

                #line default
                #line hidden
                #line 1448 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // AppendDataBoundItems is left false on this list. A later DataBind therefore
                // clears the "--Select--" item before adding the bound rows. For example, binding
                // three exchanges leaves three items, not four.
                @__ctrl.Visible = false;

                #line default
                #line hidden
                #line 1448 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // AutoPostBack makes the browser submit the form as soon as the selection changes.
                // Without it, the change would only reach the server with the next submit from
                // another control.
                @__ctrl.AutoPostBack = true;
                this.__BuildControl__control45(@__ctrl.Items);
                
                #line default
                #line hidden
                
                #line 1448 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                // ASP.NET raises SelectedIndexChanged on postback when the posted value differs
                // from the value saved in view state. Selecting the same item again raises no
                // event.
                @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlExchange_OnSelectedIndexChanged);

                #line default
                #line hidden
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, "c:\\LiveRepoTrading\\IPO\\frmBidTransactionNew.aspx", 17136, 494, false });
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the dvClientDetails div and fills it with every client field in markup order.
        /// Each child builder runs before its control is added, so each child is fully configured
        /// by the time it joins the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvClientDetails() {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                // HtmlGenericControl is created with its tag name directly, without the activator.
                // The "div" argument fixes the element that __RenderdvClientDetails will write
                // around the children.
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
                // The div is stored in the page field before its children are built. This lets
                // page code reach the container and toggle it as a whole.
                this.dvClientDetails = @__ctrl;
                #line 1452 "c:\LiveRepoTrading\IPO\frmBidTransactionNew.aspx"
                @__ctrl.ID = "dvClientDetails";

                #line default
                #line hidden
                global::FTWebControl.FTWebLiteral __ctrl1;
                __ctrl1 = this.__BuildControlFTWebLiteral2();
                // Child order here is the order in the Controls collection. View state is
                // matched to child controls by that position, so inserting or
                // reordering children changes which saved state each one receives.
                System.Web.UI.IParserAccessor @__parser = @__ctrl;
                @__parser.AddParsedSubObject(__ctrl1);
                System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
                // trWalkInDetails and tbClientId are table parts placed directly in the div. Their
                // position in Controls is fixed by the order of these calls.
                __ctrl2 = this.__BuildControltrWalkInDetails();
                @__parser.AddParsedSubObject(__ctrl2);
                System.Web.UI.HtmlControls.HtmlTable __ctrl3;
                __ctrl3 = this.__BuildControltbClientId();
                @__parser.AddParsedSubObject(__ctrl3);
                global::FTWebControl.FTWebLabel __ctrl4;
                __ctrl4 = this.__BuildControlFTWebLabel1();
                @__parser.AddParsedSubObject(__ctrl4);
                System.Web.UI.WebControls.DropDownList __ctrl7;
                __ctrl7 = this.__BuildControlddlIPOCategory();
                @__parser.AddParsedSubObject(__ctrl7);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
                __ctrl8 = this.__BuildControltdDPBenefLabel1();
                @__parser.AddParsedSubObject(__ctrl8);
                System.Web.UI.WebControls.DropDownList __ctrl9;
                __ctrl9 = this.__BuildControlddlDPId();
                @__parser.AddParsedSubObject(__ctrl9);
                global::ASP.usercontrols_dpsearchuc_ascx __ctrl10;
                __ctrl10 = this.__BuildControlDPSearchUC();
                // DPSearchUC and DPSearchUC1 are two separate instances of the same user control
                // type, each at its own position, so each keeps its own view state and IDs.
                @__parser.AddParsedSubObject(__ctrl10);
                System.Web.UI.WebControls.TextBox __ctrl11;
                __ctrl11 = this.__BuildControltxtBeneficiaryId_R();
                @__parser.AddParsedSubObject(__ctrl11);
                System.Web.UI.WebControls.DropDownList __ctrl12;
                __ctrl12 = this.__BuildControlddlBeneficiaryId();
                @__parser.AddParsedSubObject(__ctrl12);
                System.Web.UI.WebControls.TextBox __ctrl13;
                __ctrl13 = this.__BuildControltxtSearchBeneficiaryId();
                @__parser.AddParsedSubObject(__ctrl13);
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl14;
                __ctrl14 = this.__BuildControltdlblBeneficiaryId();
                @__parser.AddParsedSubObject(__ctrl14);
                System.Web.UI.WebControls.TextBox __ctrl15;
                __ctrl15 = this.__BuildControltxtBeneficiaryId();
                @__parser.AddParsedSubObject(__ctrl15);
                global::ASP.usercontrols_dpsearchuc_ascx __ctrl16;
                __ctrl16 = this.__BuildControlDPSearchUC1();
                @__parser.AddParsedSubObject(__ctrl16);
                System.Web.UI.WebControls.TextBox __ctrl17;
                __ctrl17 = this.__BuildControltxtDPId();
                @__parser.AddParsedSubObject(__ctrl17);
                global::FTWebControl.FTWebLabel __ctrl18;
                __ctrl18 = this.__BuildControlFTWebLabel2();
                @__parser.AddParsedSubObject(__ctrl18);
                System.Web.UI.WebControls.DropDownList __ctrl19;
                __ctrl19 = this.__BuildControlddlClientType();
                @__parser.AddParsedSubObject(__ctrl19);
                System.Web.UI.WebControls.HiddenField __ctrl20;
                __ctrl20 = this.__BuildControlhidClientType();
                @__parser.AddParsedSubObject(__ctrl20);
                global::FTWebControl.FTWebLabel __ctrl21;
                __ctrl21 = this.__BuildControlFTWebLabel3();
                @__parser.AddParsedSubObject(__ctrl21);
                System.Web.UI.WebControls.TextBox __ctrl22;
                __ctrl22 = this.__BuildControltxtClientName();
                @__parser.AddParsedSubObject(__ctrl22);
                global::FTWebControl.FTWebLabel __ctrl23;
                __ctrl23 = this.__BuildControlFTWebLabel4();
                @__parser.AddParsedSubObject(__ctrl23);
                System.Web.UI.WebControls.TextBox __ctrl24;
                __ctrl24 = this.__BuildControltxtBroker();
                @__parser.AddParsedSubObject(__ctrl24);
                System.Web.UI.HtmlControls.HtmlTableRow __ctrl26;
                __ctrl26 = this.__BuildControltrPanNo();
                // trPanNo is added before FTWebLabel7 even though its local variable has the
                // higher number. Only the order of the AddParsedSubObject calls decides the child
                // positions.
                @__parser.AddParsedSubObject(__ctrl26);
                global::FTWebControl.FTWebLabel __ctrl25;
                __ctrl25 = this.__BuildControlFTWebLabel7();
                @__parser.AddParsedSubObject(__ctrl25);
                System.Web.UI.WebControls.TextBox __ctrl27;
                __ctrl27 = this.__BuildControltxtAddress();
                @__parser.AddParsedSubObject(__ctrl27);
                global::FTWebControl.FTWebLabel __ctrl28;
                __ctrl28 = this.__BuildControlFTWebLabel8();
                @__parser.AddParsedSubObject(__ctrl28);
                System.Web.UI.WebControls.TextBox __ctrl29;
                __ctrl29 = this.__BuildControltxtIPOCustodianCode();
                @__parser.AddParsedSubObject(__ctrl29);
                System.Web.UI.WebControls.DropDownList __ctrl30;
                __ctrl30 = this.__BuildControlddlIPOCustodianCode();
                // The custodian drop-down follows the custodian text box, and the UCC and exchange
                // controls follow after it. This makes them the last children of the div.
                @__parser.AddParsedSubObject(__ctrl30);
                global::FTWebControl.FTWebLabel __ctrl31;
                __ctrl31 = this.__BuildControlFTWebLabel19();
                @__parser.AddParsedSubObject(__ctrl31);
                System.Web.UI.WebControls.Label __ctrl32;
                __ctrl32 = this.__BuildControllblUCC();
                @__parser.AddParsedSubObject(__ctrl32);
                global::FTWebControl.FTWebLabel __ctrl33;
                __ctrl33 = this.__BuildControllblExchange();
                @__parser.AddParsedSubObject(__ctrl33);
                System.Web.UI.WebControls.DropDownList __ctrl34;
                __ctrl34 = this.__BuildControlddlExchange();
                // ddlExchange is added last. Its postback event can only be raised once it is in
                // the page's control tree, and adding it here puts it there.
                @__parser.AddParsedSubObject(__ctrl34);
                // Setting a render delegate stops the div from rendering its children directly.
                // __RenderdvClientDetails writes the output instead, so a child added here without
                // matching code in that method would not appear in the HTML.
                @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderdvClientDetails));
                // The trace data for the container is recorded only after all children and the
                // render delegate are in place.
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, "c:\\LiveRepoTrading\\IPO\\frmBidTransactionNew.aspx", 5614, 41, false });
                return @__ctrl;
        }
    }
}
