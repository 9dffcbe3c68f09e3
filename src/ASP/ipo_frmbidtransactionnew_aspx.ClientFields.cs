/*
 * Builds part of the bid transaction form's control tree: the beneficiary and DP entry fields, the
 * client type, name and broker fields, the PAN and sub broker table row, and the address and
 * custodian fields. Each builder method creates one control, stores it in the page field of the
 * same name, sets its ID and display properties, and returns it so its caller can place it in the
 * tree. Standard and FTWebControl controls come from HttpRuntime.WebObjectActivator when one is
 * registered and from their constructors otherwise. Container builders call their child builders
 * in markup order, and the order of their Add and AddParsedSubObject calls fixes the order of the
 * rendered HTML.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, global::System.Web.IHttpHandler
    {
        /// <summary>
        /// Fills the beneficiary dropdown's item list with one entry built by
        /// __BuildControl__control35. It is called from __BuildControlddlBeneficiaryId with
        /// ddlBeneficiaryId.Items, so on a first request that list holds just this entry until page
        /// code appends more.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control35());
        }

        /// <summary>
        /// Creates the beneficiary dropdown, stores it in the page field and wires its change
        /// event. Because AutoPostBack is true, choosing a different item submits the form at once,
        /// and on that postback ASP.NET raises ddlBeneficiaryId_OnSelectedIndexChanged, a handler
        /// defined on the base page class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlBeneficiaryId()
        {
            global::System.Web.UI.WebControls.DropDownList ddlBeneficiaryId;
            // WebObjectActivator is the runtime's optional service provider for web objects. When
            // the application registers one, the control is resolved through GetService; when none
            // is registered the plain constructor is used. The same two-way choice repeats in most
            // builders below.
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                ddlBeneficiaryId = ((global::System.Web.UI.WebControls.DropDownList)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else
            {
                ddlBeneficiaryId = new global::System.Web.UI.WebControls.DropDownList();
            }
            // The page field is assigned before any property is set, so page code that reads
            // ddlBeneficiaryId later sees this same configured instance; every builder in this
            // file follows that order.
            this.ddlBeneficiaryId = ddlBeneficiaryId;
            // Applying the style sheet skin first means the ID, TabIndex, AutoPostBack and
            // CssClass assigned below take precedence over any skin values for the same
            // properties.
            ddlBeneficiaryId.ApplyStyleSheetSkin(this);
            ddlBeneficiaryId.ID = "ddlBeneficiaryId";
            // Items are filled while the tree is built, so the initial entry is always present
            // before the page's own load code runs and can add data behind it.
            this.__BuildControl__control34(ddlBeneficiaryId.Items);
            ddlBeneficiaryId.SelectedIndexChanged += new global::System.EventHandler(this.ddlBeneficiaryId_OnSelectedIndexChanged);
            // Tab order across this file runs 13 to 24: beneficiary dropdown 13, search box 14,
            // beneficiary box 15, DP search control 16, DP box 17, client type 18, name 19, broker
            // 20, PAN 21, sub broker 22, address 23, custodian 24. A new field must take a free
            // number or shift the rest.
            ddlBeneficiaryId.TabIndex = 13;
            // Without AutoPostBack the selection change would only be noticed when some other
            // control posted the form.
            ddlBeneficiaryId.AutoPostBack = true;
            ddlBeneficiaryId.CssClass = "dropdownSize150";
            // Hands the finished control to the page inspector trace hook; builders in this file
            // make this call just before returning.
            __PageInspector_SetTraceData(new object[] {
                    ddlBeneficiaryId,
                    null,
                    10390,
                    377,
                    false});
            return ddlBeneficiaryId;
        }

        /// <summary>
        /// Creates the beneficiary search box. With Visible set to false it is left out of the
        /// rendered HTML entirely, not merely hidden by CSS, until page code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearchBeneficiaryId()
        {
            global::System.Web.UI.WebControls.TextBox txtSearchBeneficiaryId;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtSearchBeneficiaryId = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtSearchBeneficiaryId = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtSearchBeneficiaryId = txtSearchBeneficiaryId;
            txtSearchBeneficiaryId.ApplyStyleSheetSkin(this);
            txtSearchBeneficiaryId.ID = "txtSearchBeneficiaryId";
            txtSearchBeneficiaryId.Visible = false;
            txtSearchBeneficiaryId.TabIndex = 14;
            // MaxLength 16 makes the browser stop input at 16 characters, the same limit as
            // txtBeneficiaryId.
            txtSearchBeneficiaryId.MaxLength = 16;
            txtSearchBeneficiaryId.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtSearchBeneficiaryId,
                    null,
                    10805,
                    143,
                    false});
            return txtSearchBeneficiaryId;
        }

        /// <summary>
        /// Builds the label cell for the beneficiary row. Unlike tdPanNo it gets no child controls;
        /// SetRenderMethodDelegate makes ASP.NET call __RendertdlblBeneficiaryId to write the
        /// cell's inner content, so the label text is read from strDPBenefLabel2 at render time
        /// rather than when the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblBeneficiaryId()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell tdlblBeneficiaryId;
            // Table cells in this file are constructed directly with the tag name "td" instead of
            // through the activator.
            tdlblBeneficiaryId = new global::System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            this.tdlblBeneficiaryId = tdlblBeneficiaryId;
            tdlblBeneficiaryId.ID = "tdlblBeneficiaryId";
            ((global::System.Web.UI.IAttributeAccessor)(tdlblBeneficiaryId)).SetAttribute("style", @"width:20%;");
            ((global::System.Web.UI.IAttributeAccessor)(tdlblBeneficiaryId)).SetAttribute("class", @"lblFld");
            // Because a render delegate is set, anything later added to this cell's Controls would
            // not be rendered by default, so new content belongs in __RendertdlblBeneficiaryId.
            tdlblBeneficiaryId.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RendertdlblBeneficiaryId));
            __PageInspector_SetTraceData(new object[] {
                    tdlblBeneficiaryId,
                    null,
                    11021,
                    77,
                    false});
            return tdlblBeneficiaryId;
        }

        /// <summary>
        /// Writes the label text for the beneficiary cell: whitespace, the page's strDPBenefLabel2
        /// text, then a colon.
        /// </summary>
        private void __RendertdlblBeneficiaryId(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            // Render-tracing End and Begin calls alternate around each write: the method opens by
            // ending a span and closes by beginning one. When adding output here, keep each Write
            // between a Begin and the End that follows it.
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
            "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
            11098,
            38,
            true});
            // The literal line break and indentation reproduce the page layout; browsers collapse
            // them to at most one space before the label text.
            __w.Write("\r\n                                    ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
            "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
            11136,
            21,
            false});
            // strDPBenefLabel2 is a member of the base class, set for this request.
            __w.Write(this.strDPBenefLabel2);
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
            "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
            11157,
            73,
            true});
            // The colon follows a line break and spaces, so with strDPBenefLabel2 set to
            // "Beneficiary Id" the browser shows "Beneficiary Id :", with a space before the
            // colon.
            __w.Write("\r\n                                    :\r\n                                ");
            __PageInspector_EndRenderTracing(new object[] {
                    __w});
            __PageInspector_BeginRenderTracing(new object[] {
                    __w,
            "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
            11230,
            5,
            false});
        }

        /// <summary>
        /// Beneficiary id text box, visible by default unlike txtSearchBeneficiaryId, with the same
        /// 16-character browser limit and tab index 15 directly after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBeneficiaryId()
        {
            global::System.Web.UI.WebControls.TextBox txtBeneficiaryId;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtBeneficiaryId = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtBeneficiaryId = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtBeneficiaryId = txtBeneficiaryId;
            txtBeneficiaryId.ApplyStyleSheetSkin(this);
            txtBeneficiaryId.ID = "txtBeneficiaryId";
            txtBeneficiaryId.TabIndex = 15;
            txtBeneficiaryId.MaxLength = 16;
            txtBeneficiaryId.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtBeneficiaryId,
                    null,
                    11468,
                    121,
                    false});
            return txtBeneficiaryId;
        }

        /// <summary>
        /// Builds the DP search user control. It is constructed directly, with no activator lookup,
        /// and InitializeAsUserControl(this.Page) ties it to this page before its properties are
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrols_dpsearchuc_ascx __BuildControlDPSearchUC1()
        {
            global::ASP.usercontrols_dpsearchuc_ascx DPSearchUC1;
            DPSearchUC1 = new global::ASP.usercontrols_dpsearchuc_ascx();
            this.DPSearchUC1 = DPSearchUC1;
            DPSearchUC1.InitializeAsUserControl(this.Page);
            DPSearchUC1.ID = "DPSearchUC1";
            // tabindex here is a string property of the user control, not the short TabIndex of
            // standard controls; "16" keeps it between txtBeneficiaryId at 15 and txtDPId at 17.
            DPSearchUC1.tabindex = "16";
            // Starts hidden, so neither it nor anything inside it renders until page code sets
            // Visible to true.
            DPSearchUC1.Visible = false;
            return DPSearchUC1;
        }

        /// <summary>
        /// DP id text box. It sets no MaxLength, so unlike its neighbours the browser imposes no
        /// length limit on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDPId()
        {
            global::System.Web.UI.WebControls.TextBox txtDPId;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtDPId = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtDPId = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtDPId = txtDPId;
            txtDPId.ApplyStyleSheetSkin(this);
            txtDPId.ID = "txtDPId";
            txtDPId.TabIndex = 17;
            txtDPId.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtDPId,
                    null,
                    11789,
                    97,
                    false});
            return txtDPId;
        }

        /// <summary>
        /// Caption label "Client Type:" for the client type dropdown; the FTWebControl label is
        /// resolved through the activator in the same way as the standard controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel2()
        {
            global::FTWebControl.FTWebLabel FTWebLabel2;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel2 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel2 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel2 = FTWebLabel2;
            FTWebLabel2.ApplyStyleSheetSkin(this);
            FTWebLabel2.ID = "FTWebLabel2";
            FTWebLabel2.Text = "Client Type:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel2,
                    null,
                    12097,
                    85,
                    false});
            return FTWebLabel2;
        }

        /// <summary>
        /// Client type dropdown. No items, AutoPostBack or handler are set here, so its list is
        /// empty until page code fills it, and its selection is only read on a postback started by
        /// another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlClientType()
        {
            global::System.Web.UI.WebControls.DropDownList ddlClientType;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                ddlClientType = ((global::System.Web.UI.WebControls.DropDownList)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.DropDownList))));
            }
            else
            {
                ddlClientType = new global::System.Web.UI.WebControls.DropDownList();
            }
            this.ddlClientType = ddlClientType;
            ddlClientType.ApplyStyleSheetSkin(this);
            ddlClientType.ID = "ddlClientType";
            ddlClientType.TabIndex = 18;
            ddlClientType.CssClass = "dropdownSize400";
            __PageInspector_SetTraceData(new object[] {
                    ddlClientType,
                    null,
                    12295,
                    150,
                    false});
            return ddlClientType;
        }

        /// <summary>
        /// Hidden field for a client type value that travels with the form but is never displayed.
        /// Its Value starts as an empty string on a first request; on a postback the submitted
        /// value replaces it. Unlike the visible controls it gets no style sheet skin call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhidClientType()
        {
            global::System.Web.UI.WebControls.HiddenField hidClientType;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                hidClientType = ((global::System.Web.UI.WebControls.HiddenField)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else
            {
                hidClientType = new global::System.Web.UI.WebControls.HiddenField();
            }
            this.hidClientType = hidClientType;
            hidClientType.ID = "hidClientType";
            hidClientType.Value = "";
            __PageInspector_SetTraceData(new object[] {
                    hidClientType,
                    null,
                    12483,
                    62,
                    false});
            return hidClientType;
        }

        /// <summary>
        /// Caption label "Name:" for txtClientName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel3()
        {
            global::FTWebControl.FTWebLabel FTWebLabel3;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel3 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel3 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel3 = FTWebLabel3;
            FTWebLabel3.ApplyStyleSheetSkin(this);
            FTWebLabel3.ID = "FTWebLabel3";
            FTWebLabel3.Text = "Name:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel3,
                    null,
                    12966,
                    78,
                    false});
            return FTWebLabel3;
        }

        /// <summary>
        /// Client name box; MaxLength 50 stops browser input at 50 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtClientName()
        {
            global::System.Web.UI.WebControls.TextBox txtClientName;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtClientName = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtClientName = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtClientName = txtClientName;
            txtClientName.ApplyStyleSheetSkin(this);
            txtClientName.ID = "txtClientName";
            txtClientName.TabIndex = 19;
            txtClientName.MaxLength = 50;
            txtClientName.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtClientName,
                    null,
                    13144,
                    118,
                    false});
            return txtClientName;
        }

        /// <summary>
        /// Caption label "Broker:" for txtBroker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel4()
        {
            global::FTWebControl.FTWebLabel FTWebLabel4;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel4 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel4 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel4 = FTWebLabel4;
            FTWebLabel4.ApplyStyleSheetSkin(this);
            FTWebLabel4.ID = "FTWebLabel4";
            FTWebLabel4.Text = "Broker:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel4,
                    null,
                    13373,
                    80,
                    false});
            return FTWebLabel4;
        }

        /// <summary>
        /// Broker box limited to 25 characters in the browser, tab index 20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBroker()
        {
            global::System.Web.UI.WebControls.TextBox txtBroker;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtBroker = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtBroker = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtBroker = txtBroker;
            txtBroker.ApplyStyleSheetSkin(this);
            txtBroker.ID = "txtBroker";
            txtBroker.TabIndex = 20;
            txtBroker.MaxLength = 25;
            txtBroker.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtBroker,
                    null,
                    13553,
                    114,
                    false});
            return txtBroker;
        }

        /// <summary>
        /// Caption label "Pan No:". It is not returned to the page directly but placed inside
        /// tdPanNo by __BuildControltdPanNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel5()
        {
            global::FTWebControl.FTWebLabel FTWebLabel5;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel5 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel5 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel5 = FTWebLabel5;
            FTWebLabel5.ApplyStyleSheetSkin(this);
            FTWebLabel5.ID = "FTWebLabel5";
            FTWebLabel5.Text = "Pan No:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel5,
                    null,
                    13869,
                    80,
                    false});
            return FTWebLabel5;
        }

        /// <summary>
        /// First cell of the PAN row: 20% wide with the lblFld class, holding FTWebLabel5 as its
        /// only child. It keeps an ID and a page field, so page code can reach this cell by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdPanNo()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell tdPanNo;
            tdPanNo = new global::System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            this.tdPanNo = tdPanNo;
            tdPanNo.ID = "tdPanNo";
            ((global::System.Web.UI.IAttributeAccessor)(tdPanNo)).SetAttribute("style", @"width:20%;");
            ((global::System.Web.UI.IAttributeAccessor)(tdPanNo)).SetAttribute("class", @"lblFld");
            global::FTWebControl.FTWebLabel @__ctrl;
            @__ctrl = this.__BuildControlFTWebLabel5();
            global::System.Web.UI.IParserAccessor parserAccessor;
            parserAccessor = ((global::System.Web.UI.IParserAccessor)(tdPanNo));
            // AddParsedSubObject on an HTML container adds the label to the cell's Controls, so it
            // renders inside the td element.
            parserAccessor.AddParsedSubObject(@__ctrl);
            __PageInspector_SetTraceData(new object[] {
                    tdPanNo,
                    null,
                    13803,
                    151,
                    false});
            return tdPanNo;
        }

        /// <summary>
        /// Whitespace literal placed before txtPanNo in the second PAN cell; it only keeps the HTML
        /// laid out like the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14011,
                    38,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// PAN text box limited to 10 characters. CssClass holds two classes separated by a space,
        /// txtboxSizeNormal and txtuc, and both are written to the rendered class attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPanNo()
        {
            global::System.Web.UI.WebControls.TextBox txtPanNo;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtPanNo = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtPanNo = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtPanNo = txtPanNo;
            txtPanNo.ApplyStyleSheetSkin(this);
            txtPanNo.ID = "txtPanNo";
            txtPanNo.TabIndex = 21;
            txtPanNo.MaxLength = 10;
            txtPanNo.CssClass = "txtboxSizeNormal txtuc";
            __PageInspector_SetTraceData(new object[] {
                    txtPanNo,
                    null,
                    14049,
                    119,
                    false});
            return txtPanNo;
        }

        /// <summary>
        /// Whitespace literal placed between txtPanNo and the PAN help link, which shows as a
        /// collapsed space separating the box from the icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14168,
                    38,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Help icon inside lnkPANCardSite. The "~/" prefix resolves the image path from the
        /// application root, so it loads correctly from this page's IPO subfolder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgPan()
        {
            global::System.Web.UI.WebControls.Image imgPan;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                imgPan = ((global::System.Web.UI.WebControls.Image)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
                imgPan = new global::System.Web.UI.WebControls.Image();
            }
            this.imgPan = imgPan;
            imgPan.ApplyStyleSheetSkin(this);
            imgPan.ID = "imgPan";
            imgPan.ImageUrl = "~/images/help.gif";
            __PageInspector_SetTraceData(new object[] {
                    imgPan,
                    null,
                    14388,
                    68,
                    false});
            return imgPan;
        }

        /// <summary>
        /// Link button wrapping the help icon, with a tooltip. CausesValidation false lets a click
        /// post back without running the page's validators, so an incomplete form does not block
        /// it. No click handler or target URL is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkPANCardSite()
        {
            global::System.Web.UI.WebControls.LinkButton lnkPANCardSite;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                lnkPANCardSite = ((global::System.Web.UI.WebControls.LinkButton)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else
            {
                lnkPANCardSite = new global::System.Web.UI.WebControls.LinkButton();
            }
            this.lnkPANCardSite = lnkPANCardSite;
            lnkPANCardSite.ApplyStyleSheetSkin(this);
            lnkPANCardSite.ID = "lnkPANCardSite";
            lnkPANCardSite.CssClass = "lnkTxt";
            lnkPANCardSite.CausesValidation = false;
            lnkPANCardSite.ToolTip = "Check your PAN card details";
            // The image is added as the link's parsed child, so the link renders the icon in place
            // of text.
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = this.__BuildControlimgPan();
            global::System.Web.UI.IParserAccessor parserAccessor;
            parserAccessor = ((global::System.Web.UI.IParserAccessor)(lnkPANCardSite));
            parserAccessor.AddParsedSubObject(@__ctrl);
            __PageInspector_SetTraceData(new object[] {
                    lnkPANCardSite,
                    null,
                    14206,
                    315,
                    false});
            return lnkPANCardSite;
        }

        /// <summary>
        /// Second cell of the PAN row, 30% wide: whitespace, the PAN box, whitespace, then the help
        /// link. The AddParsedSubObject calls run in render order, so moving one call moves that
        /// element on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width:30%;");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            global::System.Web.UI.IParserAccessor parserAccessor;
            parserAccessor = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            parserAccessor.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtPanNo();
            parserAccessor.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control39();
            parserAccessor.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllnkPANCardSite();
            parserAccessor.AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13988,
                    538,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Sub Broker:", placed in the third PAN row cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel6()
        {
            global::FTWebControl.FTWebLabel FTWebLabel6;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel6 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel6 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel6 = FTWebLabel6;
            FTWebLabel6.ApplyStyleSheetSkin(this);
            FTWebLabel6.ID = "FTWebLabel6";
            FTWebLabel6.Text = "Sub Broker:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel6,
                    null,
                    14598,
                    84,
                    false});
            return FTWebLabel6;
        }

        /// <summary>
        /// Third cell of the PAN row, styled like tdPanNo at 20% with lblFld, but it has no ID and
        /// no page field, so page code cannot find it by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width:20%;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", @"lblFld");
            global::FTWebControl.FTWebLabel __ctrl1;
            __ctrl1 = this.__BuildControlFTWebLabel6();
            global::System.Web.UI.IParserAccessor parserAccessor;
            parserAccessor = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            parserAccessor.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14560,
                    127,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that precedes txtSubBroker in the fourth cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14744,
                    38,
                    true});
            return @__ctrl;
        }

        /// <summary>
        /// Sub broker box limited to 20 characters, tab index 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSubBroker()
        {
            global::System.Web.UI.WebControls.TextBox txtSubBroker;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtSubBroker = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtSubBroker = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtSubBroker = txtSubBroker;
            txtSubBroker.ApplyStyleSheetSkin(this);
            txtSubBroker.ID = "txtSubBroker";
            txtSubBroker.TabIndex = 22;
            txtSubBroker.MaxLength = 20;
            txtSubBroker.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtSubBroker,
                    null,
                    14782,
                    117,
                    false});
            return txtSubBroker;
        }

        /// <summary>
        /// Fourth cell, 30% wide, holding whitespace and then txtSubBroker. The four cell widths
        /// add up to the full row: 20 + 30 + 20 + 30 = 100%.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width:30%;");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            global::System.Web.UI.IParserAccessor parserAccessor;
            parserAccessor = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            parserAccessor.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtSubBroker();
            parserAccessor.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14721,
                    183,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the PAN row's cell collection in fixed order: PAN label cell, PAN input cell, sub
        /// broker label cell, sub broker input cell. Changing the Add order swaps the columns in
        /// the rendered table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdPanNo();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl7);
        }

        /// <summary>
        /// Builds the PAN and sub broker row. Unlike its cells, the row is resolved through the
        /// activator and stored in trPanNo, so page code can show or hide the whole row with one
        /// Visible setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPanNo()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow trPanNo;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                trPanNo = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(serviceProvider.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                trPanNo = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPanNo = trPanNo;
            trPanNo.ID = "trPanNo";
            // Building the cells here also runs the builders that refresh the page fields tdPanNo,
            // txtPanNo, lnkPANCardSite, imgPan and txtSubBroker, so those fields point at the
            // controls inside this row.
            this.__BuildControl__control36(trPanNo.Cells);
            __PageInspector_SetTraceData(new object[] {
                    trPanNo,
                    null,
                    13737,
                    1202,
                    false});
            return trPanNo;
        }

        /// <summary>
        /// Caption label "Address:" for txtAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel7()
        {
            global::FTWebControl.FTWebLabel FTWebLabel7;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel7 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel7 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel7 = FTWebLabel7;
            FTWebLabel7.ApplyStyleSheetSkin(this);
            FTWebLabel7.ID = "FTWebLabel7";
            FTWebLabel7.Text = "Address:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel7,
                    null,
                    15045,
                    81,
                    false});
            return FTWebLabel7;
        }

        /// <summary>
        /// Address box in multi-line mode, which renders as a textarea two rows high, with tab
        /// index 23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAddress()
        {
            global::System.Web.UI.WebControls.TextBox txtAddress;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtAddress = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtAddress = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtAddress = txtAddress;
            txtAddress.ApplyStyleSheetSkin(this);
            txtAddress.ID = "txtAddress";
            txtAddress.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            txtAddress.Rows = 2;
            txtAddress.TabIndex = 23;
            txtAddress.MaxLength = 100;
            txtAddress.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtAddress,
                    null,
                    15226,
                    187,
                    false});
            return txtAddress;
        }

        /// <summary>
        /// Caption label "Custodian:". Nothing here sets its Visible property, so it renders even
        /// while txtIPOCustodianCode starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel __BuildControlFTWebLabel8()
        {
            global::FTWebControl.FTWebLabel FTWebLabel8;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                FTWebLabel8 = ((global::FTWebControl.FTWebLabel)(serviceProvider.GetService(typeof(global::FTWebControl.FTWebLabel))));
            }
            else
            {
                FTWebLabel8 = new global::FTWebControl.FTWebLabel();
            }
            this.FTWebLabel8 = FTWebLabel8;
            FTWebLabel8.ApplyStyleSheetSkin(this);
            FTWebLabel8.ID = "FTWebLabel8";
            FTWebLabel8.Text = "Custodian:";
            __PageInspector_SetTraceData(new object[] {
                    FTWebLabel8,
                    null,
                    15490,
                    83,
                    false});
            return FTWebLabel8;
        }

        /// <summary>
        /// Custodian code box with tab index 24 and a 20-character limit. It starts with Visible
        /// false, so it is left out of the HTML until page code shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtIPOCustodianCode()
        {
            global::System.Web.UI.WebControls.TextBox txtIPOCustodianCode;
            global::System.IServiceProvider serviceProvider = global::System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null))
            {
                txtIPOCustodianCode = ((global::System.Web.UI.WebControls.TextBox)(serviceProvider.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else
            {
                txtIPOCustodianCode = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtIPOCustodianCode = txtIPOCustodianCode;
            txtIPOCustodianCode.ApplyStyleSheetSkin(this);
            txtIPOCustodianCode.ID = "txtIPOCustodianCode";
            txtIPOCustodianCode.TabIndex = 24;
            txtIPOCustodianCode.Visible = false;
            txtIPOCustodianCode.MaxLength = 20;
            txtIPOCustodianCode.CssClass = "txtboxSizeNormal";
            __PageInspector_SetTraceData(new object[] {
                    txtIPOCustodianCode,
                    null,
                    15671,
                    141,
                    false});
            return txtIPOCustodianCode;
        }

        /// <summary>
        /// Placeholder list entry with text "--SELECT--" and value "0", so page code can detect
        /// that no real choice was made by comparing SelectedValue with "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control44()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = @"--SELECT--";
            @__ctrl.Value = @"0";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the placeholder entry to whichever item list is passed in. A list filled this way
        /// has value "0" at index 0, so any data bound later must be appended after it to keep the
        /// placeholder first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            __ctrl.Add(this.__BuildControl__control44());
        }
    }
}
