/*
 * Builds part of the offering-details popup on the bid transaction page: value labels for the QIB
 * and EMP partial prices, and the panel that holds the offering's details. Each builder follows
 * the same steps. It gets a control from HttpRuntime.WebObjectActivator when one is registered, or
 * creates it directly. It then stores the control in a page field, applies the page's stylesheet
 * skin, sets its ID and CSS classes, passes the control to __PageInspector_SetTraceData and
 * returns it. The panel builder calls its child builders in a fixed order, adds each result as a
 * parsed child, and gives its rendering to a delegate.
 */
namespace ASP {
public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, global::System.Web.IHttpHandler {
    
    /// <summary>
    /// Builds the right-aligned value label for the QIB partial price in the offering
    /// details panel.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::FTWebControl.FTWebLabel __BuildControllblPartialQIB() {
        global::FTWebControl.FTWebLabel @__ctrl;
        // When an IServiceProvider is registered as the activator, the label comes from it so
        // registered construction logic can run. The cast then needs the service to return an
        // FTWebLabel for the requested type.
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebLabel))));
        }
        else {
            // With no activator registered, the parameterless constructor is used, so both
            // branches leave an FTWebLabel in the local before it is stored.
            @__ctrl = new global::FTWebControl.FTWebLabel();
        }
        // The page field is assigned before any property is set, so it refers to the same instance
        // that is configured below and returned to the panel builder.
        this.lblPartialQIB = @__ctrl;
        // The stylesheet skin is applied before ID and CssClass are set, so these explicit values
        // replace anything the skin assigns to the same properties.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblPartialQIB";
        // The two space-separated classes are both written to the rendered element's class
        // attribute. The same pair is set on the EMP label, so the two partial-price values share
        // styling.
        @__ctrl.CssClass = "lblVal txtRt";
        // The control and these fixed values go to the trace hook right before the control is
        // returned. A null second element means no further object is recorded for this label.
        __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 55427, 91, false});
        return @__ctrl;
    }

    /// <summary>
    /// Builds the EMP partial price label. It follows the same steps and order as the QIB label
    /// above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::FTWebControl.FTWebLabel __BuildControllblPartialEMP() {
        global::FTWebControl.FTWebLabel @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::FTWebControl.FTWebLabel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::FTWebControl.FTWebLabel))));
        }
        else {
            @__ctrl = new global::FTWebControl.FTWebLabel();
        }
        this.lblPartialEMP = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        // This ID must differ from lblPartialQIB's because both labels sit in the same naming
        // container, the page.
        @__ctrl.ID = "lblPartialEMP";
        @__ctrl.CssClass = "lblVal txtRt";
        __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 55607, 91, false});
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the offering-details panel, pnlIPODetails, and fills it with its literals, labels and
    /// one table row. This method calls every builder in its body, including lblPartialQIB and
    /// lblPartialEMP above, so the page fields for these children are set as a side effect of
    /// building the panel.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Panel __BuildControlpnlIPODetails() {
        global::System.Web.UI.WebControls.Panel @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
        }
        else {
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
        }
        this.pnlIPODetails = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlIPODetails";
        // Unlike the value labels, the panel uses a single CSS class, the one the popup's styling
        // keys on.
        @__ctrl.CssClass = "modalPopupOEMSG";
        global::FTWebControl.FTWebLiteral @__ctrl1;
        @__ctrl1 = this.__BuildControlipodetails();
        // Children are added through the IParserAccessor view of the panel. AddParsedSubObject
        // appends each control to the panel's Controls collection, so call order decides child
        // position.
        global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
        @__parser.AddParsedSubObject(@__ctrl1);
        global::FTWebControl.FTWebLiteral @__ctrl2;
        // Literals and labels alternate in this first stretch. A literal is added ahead of each
        // name, type or code label.
        @__ctrl2 = this.__BuildControlFTWebLiteral36();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::FTWebControl.FTWebLiteral @__ctrl3;
        @__ctrl3 = this.__BuildControlFTWebLiteral14();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.WebControls.Label @__ctrl4;
        @__ctrl4 = this.__BuildControllblIPOName();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::FTWebControl.FTWebLiteral @__ctrl5;
        @__ctrl5 = this.__BuildControlFTWebLitera102();
        @__parser.AddParsedSubObject(@__ctrl5);
        global::System.Web.UI.WebControls.Label @__ctrl6;
        @__ctrl6 = this.__BuildControllblOfferType2();
        @__parser.AddParsedSubObject(@__ctrl6);
        global::FTWebControl.FTWebLiteral @__ctrl7;
        @__ctrl7 = this.__BuildControlFTWebLiteral15();
        @__parser.AddParsedSubObject(@__ctrl7);
        global::System.Web.UI.WebControls.Label @__ctrl8;
        @__ctrl8 = this.__BuildControllblIPOCode();
        @__parser.AddParsedSubObject(@__ctrl8);
        global::FTWebControl.FTWebLiteral @__ctrl9;
        @__ctrl9 = this.__BuildControlFTWebLiteral16();
        @__parser.AddParsedSubObject(@__ctrl9);
        global::System.Web.UI.WebControls.Label @__ctrl10;
        @__ctrl10 = this.__BuildControllblNSECode();
        @__parser.AddParsedSubObject(@__ctrl10);
        global::FTWebControl.FTWebLiteral @__ctrl11;
        @__ctrl11 = this.__BuildControlFTWebLiteral17();
        @__parser.AddParsedSubObject(@__ctrl11);
        global::System.Web.UI.WebControls.Label @__ctrl12;
        @__ctrl12 = this.__BuildControllblBSECode();
        @__parser.AddParsedSubObject(@__ctrl12);
        // This child is a table row whose cells draw the next two children (FTWebLiteral20 and
        // lblRegistrar), so hiding the row hides the registrar's caption and value together.
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13;
        // The row is added as a direct child of the panel, next to the literal and label that
        // follow it, not as their parent.
        @__ctrl13 = this.__BuildControltrClientRegistrar();
        @__parser.AddParsedSubObject(@__ctrl13);
        global::FTWebControl.FTWebLiteral @__ctrl14;
        @__ctrl14 = this.__BuildControlFTWebLiteral20();
        @__parser.AddParsedSubObject(@__ctrl14);
        global::System.Web.UI.WebControls.Label @__ctrl15;
        @__ctrl15 = this.__BuildControllblRegistrar();
        @__parser.AddParsedSubObject(@__ctrl15);
        global::FTWebControl.FTWebLiteral @__ctrl16;
        @__ctrl16 = this.__BuildControlFTWebLiteral21();
        @__parser.AddParsedSubObject(@__ctrl16);
        global::System.Web.UI.WebControls.Label @__ctrl17;
        @__ctrl17 = this.__BuildControllblIPOType();
        @__parser.AddParsedSubObject(@__ctrl17);
        global::FTWebControl.FTWebLiteral @__ctrl18;
        @__ctrl18 = this.__BuildControlFTWebLiteral31();
        @__parser.AddParsedSubObject(@__ctrl18);
        global::FTWebControl.FTWebLiteral @__ctrl19;
        @__ctrl19 = this.__BuildControlFTWebLiteral32();
        @__parser.AddParsedSubObject(@__ctrl19);
        global::FTWebControl.FTWebLiteral @__ctrl20;
        @__ctrl20 = this.__BuildControlFTWebLiteral33();
        @__parser.AddParsedSubObject(@__ctrl20);
        global::FTWebControl.FTWebLiteral @__ctrl21;
        @__ctrl21 = this.__BuildControlFTWebLiteral34();
        @__parser.AddParsedSubObject(@__ctrl21);
        global::FTWebControl.FTWebLiteral @__ctrl22;
        @__ctrl22 = this.__BuildControlFTWebLiteral9();
        @__parser.AddParsedSubObject(@__ctrl22);
        // From here on come the per-category value labels: margin, discount, maximum bid amount
        // and quantity, minimum amount, then partial price. Each group starts with its caption
        // control and is followed by one label per investor category.
        global::FTWebControl.FTWebLabel @__ctrl23;
        // Groups here do not cover the same categories. Margin has five category labels, while
        // discount and partial price have four and maximum amount and minimum amount have three,
        // so a category missing from a group has no label to fill.
        @__ctrl23 = this.__BuildControllblMarginApplicable();
        @__parser.AddParsedSubObject(@__ctrl23);
        global::FTWebControl.FTWebLabel @__ctrl24;
        @__ctrl24 = this.__BuildControllblMarginRetail();
        @__parser.AddParsedSubObject(@__ctrl24);
        global::FTWebControl.FTWebLabel @__ctrl25;
        @__ctrl25 = this.__BuildControllblMarginNIB();
        @__parser.AddParsedSubObject(@__ctrl25);
        global::FTWebControl.FTWebLabel @__ctrl26;
        @__ctrl26 = this.__BuildControllblMarginQIB();
        @__parser.AddParsedSubObject(@__ctrl26);
        global::FTWebControl.FTWebLabel @__ctrl27;
        @__ctrl27 = this.__BuildControllblMarginEMP();
        @__parser.AddParsedSubObject(@__ctrl27);
        global::FTWebControl.FTWebLabel @__ctrl28;
        @__ctrl28 = this.__BuildControllblMarginNonCust();
        @__parser.AddParsedSubObject(@__ctrl28);
        global::FTWebControl.FTWebLabel @__ctrl29;
        @__ctrl29 = this.__BuildControllblDiscount();
        @__parser.AddParsedSubObject(@__ctrl29);
        global::FTWebControl.FTWebLabel @__ctrl30;
        @__ctrl30 = this.__BuildControllblDiscountRetail();
        @__parser.AddParsedSubObject(@__ctrl30);
        global::FTWebControl.FTWebLabel @__ctrl31;
        @__ctrl31 = this.__BuildControllblDiscountNIB();
        @__parser.AddParsedSubObject(@__ctrl31);
        global::FTWebControl.FTWebLabel @__ctrl32;
        @__ctrl32 = this.__BuildControllblDiscountQIB();
        @__parser.AddParsedSubObject(@__ctrl32);
        global::FTWebControl.FTWebLabel @__ctrl33;
        @__ctrl33 = this.__BuildControllblDiscountEMP();
        @__parser.AddParsedSubObject(@__ctrl33);
        global::FTWebControl.FTWebLabel @__ctrl34;
        // FTWebLabel16 takes the caption position of the maximum bid amount group, ahead of its
        // Retail, EMP and NonCust labels.
        @__ctrl34 = this.__BuildControlFTWebLabel16();
        @__parser.AddParsedSubObject(@__ctrl34);
        global::FTWebControl.FTWebLabel @__ctrl35;
        @__ctrl35 = this.__BuildControllblMaxBidAmtRetail();
        @__parser.AddParsedSubObject(@__ctrl35);
        global::FTWebControl.FTWebLabel @__ctrl36;
        @__ctrl36 = this.__BuildControllblMaxBidAmtEMP();
        @__parser.AddParsedSubObject(@__ctrl36);
        global::FTWebControl.FTWebLabel @__ctrl37;
        @__ctrl37 = this.__BuildControllblMaxBidAmtNonCust();
        @__parser.AddParsedSubObject(@__ctrl37);
        global::FTWebControl.FTWebLabel @__ctrl38;
        // FTWebLabel17 takes the caption position of the maximum bid quantity group, which has all
        // five category labels.
        @__ctrl38 = this.__BuildControlFTWebLabel17();
        @__parser.AddParsedSubObject(@__ctrl38);
        global::FTWebControl.FTWebLabel @__ctrl39;
        @__ctrl39 = this.__BuildControllblMaxBidQtyRetail();
        @__parser.AddParsedSubObject(@__ctrl39);
        global::FTWebControl.FTWebLabel @__ctrl40;
        @__ctrl40 = this.__BuildControllblMaxBidQtyNIB();
        @__parser.AddParsedSubObject(@__ctrl40);
        global::FTWebControl.FTWebLabel @__ctrl41;
        @__ctrl41 = this.__BuildControllblMaxBidQtyQIB();
        @__parser.AddParsedSubObject(@__ctrl41);
        global::FTWebControl.FTWebLabel @__ctrl42;
        @__ctrl42 = this.__BuildControllblMaxBidQtyEMP();
        @__parser.AddParsedSubObject(@__ctrl42);
        global::FTWebControl.FTWebLabel @__ctrl43;
        @__ctrl43 = this.__BuildControllblMaxBidQtyNonCust();
        @__parser.AddParsedSubObject(@__ctrl43);
        global::FTWebControl.FTWebLiteral @__ctrl44;
        // An FTWebLiteral, not a label, takes the caption position ahead of the minimum amount
        // labels.
        @__ctrl44 = this.__BuildControlFTWebLiteral();
        @__parser.AddParsedSubObject(@__ctrl44);
        global::FTWebControl.FTWebLabel @__ctrl45;
        @__ctrl45 = this.__BuildControllblMinAmtNIB();
        @__parser.AddParsedSubObject(@__ctrl45);
        global::FTWebControl.FTWebLabel @__ctrl46;
        @__ctrl46 = this.__BuildControllblMinAmtQIB();
        @__parser.AddParsedSubObject(@__ctrl46);
        global::FTWebControl.FTWebLabel @__ctrl47;
        @__ctrl47 = this.__BuildControllblMinAmtNonCust();
        @__parser.AddParsedSubObject(@__ctrl47);
        global::FTWebControl.FTWebLiteral @__ctrl48;
        // Despite its lbl prefix, lblPartialPrice is built as an FTWebLiteral. It takes the
        // caption position of the partial price group, and the four FTWebLabel values follow it.
        @__ctrl48 = this.__BuildControllblPartialPrice();
        @__parser.AddParsedSubObject(@__ctrl48);
        global::FTWebControl.FTWebLabel @__ctrl49;
        @__ctrl49 = this.__BuildControllblPartialRetail();
        @__parser.AddParsedSubObject(@__ctrl49);
        global::FTWebControl.FTWebLabel @__ctrl50;
        @__ctrl50 = this.__BuildControllblPartialNIB();
        @__parser.AddParsedSubObject(@__ctrl50);
        global::FTWebControl.FTWebLabel @__ctrl51;
        @__ctrl51 = this.__BuildControllblPartialQIB();
        @__parser.AddParsedSubObject(@__ctrl51);
        global::FTWebControl.FTWebLabel @__ctrl52;
        @__ctrl52 = this.__BuildControllblPartialEMP();
        @__parser.AddParsedSubObject(@__ctrl52);
        // Once a render method delegate is set, the panel's child rendering goes through
        // __RenderpnlIPODetails, which receives the writer and the panel, instead of rendering the
        // Controls collection one by one. The delegate is set after all children are added, so the
        // full set of children is in place when it is assigned.
        @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderpnlIPODetails));
        // The panel's trace call comes after all children are built and added, so the children's
        // trace calls all run before the panel's.
        __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 44852, 11085, false});
        // The panel is returned with every child attached. Each child builder returns its control
        // to this method, so the page fields for the children are set before the caller gets the
        // panel.
        return @__ctrl;
    }
}
}
