/*
 * Builds the server controls for the bid rows of an HTML table on an ASP.NET page class: the last
 * cell and the cell list of row trBid1, all of row trBid2, and the six cells of the row labelled
 * "Bid 3:". Each row is built from the top down. A row builder creates the HtmlTableRow, stores it
 * in a page field and passes its Cells collection to a cell-list builder. That builder calls six
 * cell builders in column order, and each cell builder creates a td, sets its class attribute and
 * attaches child controls from leaf builders. The leaf builders create the bid label literals, the
 * quantity and price TextBoxes whose TextChanged events run handlers on the page, and the value
 * Labels; each of these is stored in its own field so page code can read or set it later. Controls
 * with an ID come from HttpRuntime.WebObjectActivator when one is registered and are constructed
 * directly otherwise. Each builder that returns a control passes it to
 * __PageInspector_SetTraceData first.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the right-aligned last cell of trBid1: a td with class "txtRt bdrB bdrR" holding
        /// the control from __BuildControl__control85 followed by the Label from
        /// __BuildControltxtPayableAmt1. __BuildControl__control75 adds it as the sixth column. The
        /// DebuggerNonUserCode attribute, used on every method here, makes the debugger step over
        /// these methods when Just My Code is enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control84() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // The cell is constructed directly, not through WebObjectActivator. It has no ID and
            // no page field, so page code can reach it only through the row's Cells collection.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtRt bdrB bdrR");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            // AddParsedSubObject appends each child to the cell's Controls, so the call order is
            // the render order. The literal goes first so that it renders before the Label, as it
            // appears in the markup; swapping the two calls would reorder the output.
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtPayableAmt1();
            __parser.AddParsedSubObject(__ctrl2);
                          // The finished cell is passed to __PageInspector_SetTraceData with fixed
                          // values before it is returned.
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                21776,
                133,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of trBid1 with six columns. Each Add appends, so the call
        /// order is the column order: tdBid1, then the cells from 76, 78, 80 and 82, and last the
        /// cell from 84 that holds the payable amount Label. The method returns nothing and works
        /// on the collection its caller passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdBid1();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control78();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control84();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the first bid row, stores it in this.trBid1 and fills its cells. Its class
        /// "grdRows" differs from the "grdAltRows" of trBid2, which gives the rows alternating
        /// styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow __BuildControltrBid1() {
              System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            // When an object activator is registered with HttpRuntime, the row comes from its
            // GetService. The direct cast throws InvalidCastException if the service returns
            // another type, and a null return would throw at the ID assignment below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // The field is assigned before the ID and cells are set, so trBid1 already refers to
            // this row while __BuildControl__control75 adds its cells.
            this.trBid1 = __ctrl;
            __ctrl.ID = "trBid1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "grdRows");
            // __BuildControl__control75 gets the row's live Cells collection and adds to it in
            // place, which is why it returns nothing.
            this.__BuildControl__control75(__ctrl.Cells);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                20648,
                1292,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the literal that shows "Bid 2:" in the first column of trBid2 and stores it in
        /// FTWebLiteral42. Only ID and Text are set here; any further behaviour belongs to
        /// FTWebControl.FTWebLiteral.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral42() {
              FTWebControl.FTWebLiteral __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                __ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral42 = __ctrl;
            __ctrl.ID = "FTWebLiteral42";
            // The text is fixed when the tree is built, but page code can still change it through
            // FTWebLiteral42 before the page renders.
            __ctrl.Text = "Bid 2:";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22074,
                86,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trBid2: a td with class "bdrR bdrB txtbd" that holds only the
        /// "Bid 2:" literal. Unlike the data cells after it, it has no leading whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control87() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "bdrR bdrB txtbd");
            FTWebControl.FTWebLiteral __ctrl1;
            __ctrl1 = this.__BuildControlFTWebLiteral42();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22046,
                119,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Returns a LiteralControl holding a line break and indentation copied from the markup; it
        /// renders as whitespace ahead of txtQty2 in its cell. Whitespace literals like this one
        /// pass true as the last trace value, while the other controls here pass false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22223,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the quantity TextBox for bid 2 and stores it in txtQty2. On postback, ASP.NET
        /// compares the posted text with the previous value and raises TextChanged, which runs
        /// txtQuantity2_Changed on this page. The control named txtQuantity2 is a separate Label
        /// built below, not this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtQty2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.TextBox))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.TextBox();
            }
            this.txtQty2 = __ctrl;
            // ApplyStyleSheetSkin runs before the other property settings, so any MaxLength,
            // CssClass, TabIndex or Height that a style sheet theme skin supplies is overwritten
            // by the assignments below. Moving this call after them would let the skin values win
            // instead.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtQty2";
            // MaxLength 7 renders a maxlength attribute, so the browser stops input at seven
            // characters, for example "1234567".
            __ctrl.MaxLength = 7;
            __ctrl.CssClass = "txtboxSize75";
            // TabIndex 29 puts this box before txtPrice2 (30), txtQty3 (31) and txtPrice3 (32), so
            // Tab moves across a bid row before it drops to the next row.
            __ctrl.TabIndex = 29;
            // The 11-pixel Unit renders as a height style on the input element.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel);
            // The handler is attached while the tree is being built, before postback data is
            // processed, so a change posted in the same request raises the event.
            __ctrl.TextChanged += new System.EventHandler(this.txtQuantity2_Changed);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22257,
                183,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trBid2, centred by class "txtCt bdrR bdrB", holding the
        /// whitespace literal and then txtQty2. __BuildControl__control86 adds it as column two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control88() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtCt bdrR bdrB");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control89();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtQty2();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22195,
                250,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before the txtQuantity2 Label. Each cell gets its own
        /// LiteralControl instance because a control can belong to only one Controls collection;
        /// adding it to a second one would move it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22503,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Label txtQuantity2 with class "lblVal". It has no handler and no input
        /// limits, and it displays whatever Text page code gives it through the txtQuantity2 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtQuantity2() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.txtQuantity2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtQuantity2";
            __ctrl.CssClass = "lblVal";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22537,
                74,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of trBid2, right-aligned by "bdrR bdrB txtRt", holding whitespace and then
        /// txtQuantity2. The class tokens are in a different order from the other right-aligned
        /// cells, which does not affect CSS class matching.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control90() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "bdrR bdrB txtRt");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtQuantity2();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22475,
                141,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before txtPrice2 in the fourth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22674,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the price TextBox for bid 2 in txtPrice2. It follows the pattern of txtQty2, but
        /// MaxLength 9 allows two more characters, for example "123456.75", and TabIndex 30 places
        /// it right after txtQty2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPrice2() {
            System.Web.UI.WebControls.TextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.TextBox))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.TextBox();
            }
            this.txtPrice2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPrice2";
            __ctrl.MaxLength = 9;
            __ctrl.CssClass = "txtboxSize75";
            __ctrl.TabIndex = 30;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel);
            // A change posted for this box runs txtPrice2_Changed on the page.
            __ctrl.TextChanged += new System.EventHandler(this.txtPrice2_Changed);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22708,
                182,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth cell of trBid2, centred by "txtCt bdrR bdrB", holding whitespace and then
        /// txtPrice2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control92() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtCt bdrR bdrB");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control93();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtPrice2();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22646,
                249,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before the txtAmt2 Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22953,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Label txtAmt2 with class "lblVal". It takes no input, so any amount it shows
        /// comes from page code setting its Text through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtAmt2() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.txtAmt2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtAmt2";
            __ctrl.CssClass = "lblVal";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22987,
                59,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth cell of trBid2, class "txtRt bdrB bdrR", holding whitespace and then txtAmt2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control94() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtRt bdrB bdrR");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control95();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt2();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                22925,
                126,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before txtPayableAmt2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23115,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Label txtPayableAmt2, the last value Label of bid 2, stored in its field for
        /// page code to fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtPayableAmt2() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.txtPayableAmt2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPayableAmt2";
            __ctrl.CssClass = "lblVal";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23149,
                66,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth and last cell of trBid2, right-aligned, holding whitespace and then
        /// txtPayableAmt2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control96() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtRt bdrB bdrR");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control97();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtPayableAmt2();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23087,
                133,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fills trBid2's Cells with six cells in column order: the "Bid 2:" label cell (87),
        /// quantity input (88), quantity Label (90), price input (92), amount Label (94) and
        /// payable amount Label (96). __BuildControl__control75 also adds six cells, to trBid1, so
        /// the two rows have the same column count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the bid 2 row, stores it in trBid2 and fills its cells through
        /// __BuildControl__control86.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow __BuildControltrBid2() {
              System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            // The same activator rule as for trBid1 applies: a registered
            // HttpRuntime.WebObjectActivator supplies the row, and otherwise it is constructed
            // with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // The field is assigned before the cells are built, so during
            // __BuildControl__control86 trBid2 already refers to this row even though the row has
            // no cells yet.
            this.trBid2 = __ctrl;
            __ctrl.ID = "trBid2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "grdAltRows");
            this.__BuildControl__control86(__ctrl.Cells);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                21966,
                1285,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the first column of the third row and stores it in
        /// FTWebLiteral43.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral43() {
              FTWebControl.FTWebLiteral __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                __ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral43 = __ctrl;
            __ctrl.ID = "FTWebLiteral43";
            // The row label text is fixed here and can be changed later through FTWebLiteral43.
            __ctrl.Text = "Bid 3:";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23382,
                86,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the third row, class "bdrR txtbd bdrB", holding only the "Bid 3:" literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control99() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "bdrR txtbd bdrB");
            FTWebControl.FTWebLiteral __ctrl1;
            __ctrl1 = this.__BuildControlFTWebLiteral43();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23354,
                119,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before txtQty3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23531,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the quantity TextBox for bid 3 in txtQty3. It has the same limits as txtQty2
        /// (MaxLength 7, 11-pixel height) and TabIndex 31, so Tab reaches it after txtPrice2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtQty3() {
            System.Web.UI.WebControls.TextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.TextBox))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.TextBox();
            }
            this.txtQty3 = __ctrl;
            // As with the other inputs, the skin is applied first so that the explicit settings
            // below take precedence over it.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtQty3";
            __ctrl.MaxLength = 7;
            __ctrl.CssClass = "txtboxSize75";
            __ctrl.TabIndex = 31;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel);
            // A change posted for this box runs txtQuantity3_Changed; the Label named txtQuantity3
            // is a different control.
            __ctrl.TextChanged += new System.EventHandler(this.txtQuantity3_Changed);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23565,
                183,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the third row, centred, holding whitespace and then txtQty3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control100() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtCt bdrR bdrB");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control101();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtQty3();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23503,
                250,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before the txtQuantity3 Label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23811,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the display Label txtQuantity3 with class "lblVal", reachable through its field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtQuantity3() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.txtQuantity3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtQuantity3";
            __ctrl.CssClass = "lblVal";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23845,
                74,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Third cell of the third row, class "bdrR txtRt bdrB", holding whitespace and then
        /// txtQuantity3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control102() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "bdrR txtRt bdrB");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control103();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtQuantity3();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23783,
                141,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before txtPrice3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23982,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the price TextBox for bid 3 in txtPrice3, with MaxLength 9 like txtPrice2. Its
        /// TabIndex 32 is the highest of the four inputs built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPrice3() {
            System.Web.UI.WebControls.TextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.TextBox))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.TextBox();
            }
            this.txtPrice3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPrice3";
            __ctrl.MaxLength = 9;
            __ctrl.CssClass = "txtboxSize75";
            __ctrl.TabIndex = 32;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel);
            // A change posted for this box runs txtPrice3_Changed.
            __ctrl.TextChanged += new System.EventHandler(this.txtPrice3_Changed);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24016,
                182,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth cell of the third row, centred, holding whitespace and then txtPrice3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control104() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtCt bdrR bdrB");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control105();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtPrice3();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                23954,
                249,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before txtAmt3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24261,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the display Label txtAmt3 with class "lblVal"; any amount it shows comes from
        /// page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtAmt3() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.txtAmt3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtAmt3";
            __ctrl.CssClass = "lblVal";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24295,
                59,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth cell of the third row, class "txtRt bdrR bdrB", holding whitespace and then
        /// txtAmt3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control106() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtRt bdrR bdrB");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt3();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24233,
                126,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that goes before txtPayableAmt3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
              System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24423,
                34,
                true
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the display Label txtPayableAmt3, the last value Label of bid 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltxtPayableAmt3() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.txtPayableAmt3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPayableAmt3";
            __ctrl.CssClass = "lblVal";
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24457,
                66,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth cell of the third row, right-aligned, holding whitespace and then txtPayableAmt3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control108() {
              System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "txtRt bdrB bdrR");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control109();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControltxtPayableAmt3();
            __parser.AddParsedSubObject(__ctrl2);
                          __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                24395,
                133,
                false
            }
                        );
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a cell collection with the six cells of the third bid row in column order: 99,
        /// 100, 102, 104, 106, 108. This mirrors __BuildControl__control86 for bid 2. It returns
        /// nothing and changes only the collection it is given, so the caller must pass the Cells
        /// of the row being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control104();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control108();
            __ctrl.Add(__ctrl6);
        }
    }
}
