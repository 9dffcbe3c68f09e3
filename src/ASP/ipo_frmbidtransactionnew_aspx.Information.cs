/*
 * Builds part of the bid transaction page's control tree. It makes a full-width div holding a
 * two-column table of captions and value labels for floor price, cap price, start date, end date
 * and partial price, followed by two link buttons. It then opens a calculator table with an
 * investment amount box and a price caption. Each builder creates one control, sets its ID, text
 * and style, stores server controls in page fields, passes the control to
 * __PageInspector_SetTraceData and returns it. __BuildControldvIPO calls the builders in a fixed
 * sequence and appends each result, so that call order is the render order.
 */
namespace ASP {

    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {

        /// <summary>
        /// DebuggerNonUserCode, carried by every builder here, lets the debugger step over the
        /// method when Just My Code is on. This builder makes the caption for the label column of
        /// the floor price row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral109() {
            FTWebControl.FTWebLiteral @__ctrl;
            // WebObjectActivator is null unless the application registers a service provider. When
            // one is set, the control is requested from it so a container can construct it.
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                // The provider's result is cast directly, so anything other than an FTWebLiteral
                // or null raises InvalidCastException here.
                @__ctrl = ((FTWebControl.FTWebLiteral)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            // The field is assigned before any property is set, so page code reaches this exact
            // instance through FTWebLiteral109 once the tree is built. Calling the builder a
            // second time would point the field at a new control.
            this.FTWebLiteral109 = @__ctrl;
            // Server-side lookups and postback data matching go by ID, so it has to stay unique
            // within the page's naming container.
            @__ctrl.ID = "FTWebLiteral109";
            // The caption text is fixed here. None of the FTWebLiteral builders in this class call
            // ApplyStyleSheetSkin, unlike the Label builders, so no theme skin is applied to these
            // captions at this point.
            @__ctrl.Text = "Floor Price:";
            // The last element is false for server controls like this one and true for the plain
            // LiteralControl markup fragments below.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40049, 93, false });
            // The same instance is both stored in the field and returned to __BuildControldvIPO,
            // which appends it to the div.
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the floor price caption cell and opens its value cell. The line break and
            // indentation inside the string are written to the response exactly as they appear.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40142, 39, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the currency prefix for the floor price cell. __BuildControldvIPO appends it and
        /// lblFloorPrice back to back with no literal between them, so both render inside the same
        /// table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFloorRs() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            // Same activator lookup as the caption builders; the cast requires the provider to
            // return a Label or null.
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblFloorRs = @__ctrl;
            // The page's stylesheet theme skin for Label is applied first, so the ID, Text and
            // Visible assignments that follow override any matching skin values. Moving this call
            // below them would let the skin values win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFloorRs";
            @__ctrl.Text = "Rs.";
            // True is the Label default. Restating it leaves the prefix shown until page code
            // hides it.
            @__ctrl.Visible = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40181, 80, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the value label for the floor price. No Text is set, so it renders empty until
        /// page code fills lblFloorPrice. The "lblVal" class matches the other value labels in this
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFloorPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblFloorPrice = @__ctrl;
            // As in lblFloorRs, the skin is applied before ID and CssClass so those two
            // assignments take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFloorPrice";
            @__ctrl.CssClass = "lblVal";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40261, 75, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends the floor price row and starts the cap price row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            // Every row in this table opens with a caption cell of class "txtbd lblFld". The same
            // string is repeated in __BuildControl__control192 and __BuildControl__control194, so
            // a style change must reach all of them.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40336, 121, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the cap price caption. Its row uses the same layout as the floor price row:
        /// caption, separator, prefix label, value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral100() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral100 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral100";
            @__ctrl.Text = "Cap Price:";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40457, 91, false });
            return @__ctrl;
        }

        /// <summary>
        /// Same markup as __BuildControl__control189 but built as a separate instance. A control
        /// can have only one parent, so one shared instance added twice would render only in its
        /// last position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40548, 39, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the currency prefix for the cap price cell, mirroring lblFloorRs. It is appended
        /// directly before lblCapPrice in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCapRs() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCapRs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCapRs";
            // With this fixed prefix, the cell shows "Rs." followed by whatever text lblCapPrice
            // is given. For example, an amount of "250" makes the cell show "Rs." then "250".
            @__ctrl.Text = "Rs.";
            @__ctrl.Visible = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40587, 67, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the value label for the cap price. It stays empty until page code sets
        /// lblCapPrice.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCapPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCapPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCapPrice";
            @__ctrl.CssClass = "lblVal";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40654, 73, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cap price row and opens the start date row with the same caption cell
            // class.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40727, 121, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the start date caption. Unlike the two price rows, the date rows have no prefix
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral7() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral7 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral7";
            @__ctrl.Text = "Start Date:";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40848, 90, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator between the start date caption cell and its value cell.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40938, 39, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the value label for the start date. It has no Text here, so the date appears only
        /// once page code fills lblStartDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStartDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStartDate";
            @__ctrl.CssClass = "lblVal";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40977, 74, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the start date row and opens the end date row.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41051, 121, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the end date caption for the row opened by __BuildControl__control194.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral8() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral8 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral8";
            @__ctrl.Text = "End Date:";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41172, 88, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            // Separator between the end date caption cell and its value cell.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41260, 39, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the value label for the end date. Like lblStartDate, it is styled with "lblVal"
        /// and has no initial text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEndDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEndDate";
            @__ctrl.CssClass = "lblVal";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41299, 72, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike the earlier row separators, this one ends with a line break and indentation.
            // The partial price caption's output is therefore preceded by whitespace inside its
            // cell; the cell class itself is unchanged.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41371, 155, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the partial price caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral22() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral22 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral22";
            @__ctrl.Text = "Partial Price:";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41526, 94, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            // This value cell also opens with a line break and indentation before lblPartial,
            // matching the caption cell opened by __BuildControl__control196.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41620, 73, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the value label for partial price. This row has no "Rs." prefix label, unlike the
        /// floor and cap rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPartial() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPartial = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPartial";
            @__ctrl.CssClass = "lblVal";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41693, 72, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the partial price row and opens a last row with a single cell spanning two
            // columns. The two link buttons therefore stretch across both the caption and value
            // columns.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41765, 146, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link that offers the issue details. It is appended first into the colspan
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLinkButton __BuildControllnlViewDetails() {
            FTWebControl.FTWebLinkButton @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLinkButton)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLinkButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLinkButton();
            }
            this.lnlViewDetails = @__ctrl;
            // The skin is applied before Text, CssClass and TabIndex so those three assignments
            // override it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnlViewDetails";
            @__ctrl.Text = "Click to view Issue Details";
            @__ctrl.CssClass = "lnkTxt";
            // TabIndex 48 is shared with lnkHide. When tabindex values are equal, browsers move
            // focus in document order, so this link is reached before lnkHide; txtInvstAmt at 49
            // comes next.
            @__ctrl.TabIndex = 48;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41911, 182, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            // Only whitespace: it separates the two link buttons inside the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                     ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42093, 39, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second link in the colspan cell, appended right after the whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLinkButton __BuildControllnkHide() {
            FTWebControl.FTWebLinkButton @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLinkButton)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLinkButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLinkButton();
            }
            this.lnkHide = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkHide";
            // No Text is assigned here, unlike lnlViewDetails. Its caption is therefore whatever
            // the skin applied above provides or what page code sets later, and is empty
            // otherwise.
            @__ctrl.CssClass = "lnkTxt";
            @__ctrl.TabIndex = 48;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42132, 140, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the table. The div's own end tag is not part of any literal:
            // HtmlGenericControl writes it when the div renders.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42272, 84, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the container div and fills it with every row of this table. That includes the
        /// rows whose builders come first in the sequence (lblOfferType1, lblIPOName1,
        /// lblFaceValue, lblMinLot, lblTickSize, lblMktLot and their captions and separators).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvIPO() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Constructed directly rather than through WebObjectActivator, unlike the Label and
            // FTWebLiteral builders. The tag name given here is the element that renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dvIPO = @__ctrl;
            @__ctrl.ID = "dvIPO";
            // Rendered as an inline style attribute on the div tag.
            @__ctrl.Attributes.Add("style", "width: 100%;");
            System.Web.UI.LiteralControl __ctrl1;
            // AddParsedSubObject through IParserAccessor appends each child to the div's Controls
            // collection in call order. That order is exactly the order the HTML is written.
            System.Web.UI.IParserAccessor __parser = @__ctrl;
            // Each step builds one control and appends it at once. Most rows follow the pattern
            // literal, caption, literal, value label, so a row is a caption cell followed by a
            // value cell.
            __ctrl1 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(__ctrl1);
            FTWebControl.FTWebLiteral __ctrl2;
            __ctrl2 = this.__BuildControlFTWebLiteral5();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl3);
            FTWebControl.FTWebLiteral __ctrl4;
            __ctrl4 = this.__BuildControlFTWebLiteral101();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblOfferType1();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl7);
            FTWebControl.FTWebLiteral __ctrl8;
            __ctrl8 = this.__BuildControlFTWebLiteral6();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblIPOName1();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(__ctrl11);
            FTWebControl.FTWebLiteral __ctrl12;
            __ctrl12 = this.__BuildControlFTWebLiteral23();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control181();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblFaceValue();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control182();
            __parser.AddParsedSubObject(__ctrl15);
            FTWebControl.FTWebLiteral __ctrl16;
            __ctrl16 = this.__BuildControlFTWebLiteral24();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblMinLot();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(__ctrl19);
            FTWebControl.FTWebLiteral __ctrl20;
            __ctrl20 = this.__BuildControlFTWebLiteral11();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblTickSize();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(__ctrl23);
            FTWebControl.FTWebLiteral __ctrl24;
            __ctrl24 = this.__BuildControlFTWebLiteral12();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblMktLot();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl27);
            FTWebControl.FTWebLiteral __ctrl28;
            // Floor price row: caption __ctrl28, separator __ctrl29, then labels __ctrl30 and
            // __ctrl31 with no literal between them, so the prefix and the amount share one cell.
            __ctrl28 = this.__BuildControlFTWebLiteral109();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblFloorRs();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.Label __ctrl31;
            __ctrl31 = this.__BuildControllblFloorPrice();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control190();
            __parser.AddParsedSubObject(__ctrl32);
            FTWebControl.FTWebLiteral __ctrl33;
            __ctrl33 = this.__BuildControlFTWebLiteral100();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(__ctrl34);
            // Cap price row repeats the floor price pattern: prefix label __ctrl35 directly
            // followed by value label __ctrl36.
            System.Web.UI.WebControls.Label __ctrl35;
            __ctrl35 = this.__BuildControllblCapRs();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblCapPrice();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control192();
            __parser.AddParsedSubObject(__ctrl37);
            FTWebControl.FTWebLiteral __ctrl38;
            __ctrl38 = this.__BuildControlFTWebLiteral7();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.Label __ctrl40;
            __ctrl40 = this.__BuildControllblStartDate();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl41);
            FTWebControl.FTWebLiteral __ctrl42;
            __ctrl42 = this.__BuildControlFTWebLiteral8();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.Label __ctrl44;
            __ctrl44 = this.__BuildControllblEndDate();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control196();
            __parser.AddParsedSubObject(__ctrl45);
            FTWebControl.FTWebLiteral __ctrl46;
            __ctrl46 = this.__BuildControlFTWebLiteral22();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.Label __ctrl48;
            __ctrl48 = this.__BuildControllblPartial();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl49);
            // The two link buttons go into the single colspan cell opened by __ctrl49, separated
            // by the whitespace literal __ctrl51.
            FTWebControl.FTWebLinkButton __ctrl50;
            __ctrl50 = this.__BuildControllnlViewDetails();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl51);
            FTWebControl.FTWebLinkButton __ctrl52;
            __ctrl52 = this.__BuildControllnkHide();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl53);
            // The div's trace data is recorded only after all 53 children have been appended.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37394, 4968, false });
            // The caller still has to add the returned div to a parent; until then, neither it nor
            // its children are part of the page tree.
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            // Starts the calculator header: a div with classes grdHead, pT3, pB3 and pA2, and an
            // open span with class txtbd. __BuildControl__control202 closes both after the
            // caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <div class=\"grdHead pT3 pB3 pA2\">   \r\n                        <span class=\"txtbd\">");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42480, 104, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the calculator caption, which sits inside the header span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral13() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral13 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral13";
            @__ctrl.Text = "Calculator";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42584, 90, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the header, then opens the calculator table with cellpadding and cellspacing
            // of 2 and class "box", followed by its first row and cell.
            @__ctrl = new System.Web.UI.LiteralControl("</span></div>\r\n                        <table cellpadding=\"2\" cellspacing=\"2\" border=\"0\" width=\"100%\" class=\"box\">\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42674, 224, true });
            return @__ctrl;
        }

        /// <summary>
        /// lblInvestmentAmt is an FTWebLabel. Unlike the FTWebLiteral captions, it gets
        /// ApplyStyleSheetSkin and a "txtbd" class set on the control itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblInvestmentAmt() {
            FTWebControl.FTWebLabel @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }
            this.lblInvestmentAmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInvestmentAmt";
            @__ctrl.Text = "Investment Amt:";
            @__ctrl.CssClass = "txtbd";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42898, 110, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                <td>\r\n                                    ");
            // Closes the investment caption cell and opens the cell for the input box.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43008, 81, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the investment amount input, the only control in this class with an event handler
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtInvstAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__serviceProvider.GetService(typeof(System.Web.UI.WebControls.TextBox))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.TextBox();
            }
            this.txtInvstAmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInvstAmt";
            // MaxLength 12 renders as the input's maxlength attribute, so the browser stops input
            // at 12 characters. For example, "123456789.50" is exactly 12. TextBox does not check
            // this limit against posted values on the server.
            @__ctrl.MaxLength = 12;
            @__ctrl.CssClass = "txtboxSize_small";
            // TabIndex 49 places this box directly after the two links that share 48.
            @__ctrl.TabIndex = 49;
            // txtInvstAmt_Changed runs during postback event handling when the posted text differs
            // from the value kept from the previous request. AutoPostBack is not set here, so
            // unless the skin applied above sets it, typing alone does not post the page and the
            // handler runs on the next postback caused by another control.
            @__ctrl.TextChanged += new System.EventHandler(this.txtInvstAmt_Changed);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43089, 193, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the investment amount row and opens the price row's caption cell.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43282, 150, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the price caption, styled the same way as lblInvestmentAmt with a skin and the
        /// "txtbd" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblPrice() {
            FTWebControl.FTWebLabel @__ctrl;
            System.IServiceProvider @__serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(@__serviceProvider.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }
            this.lblPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPrice";
            @__ctrl.Text = "Price:";
            @__ctrl.CssClass = "txtbd";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43432, 93, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the price caption cell and opens its value cell, using the same fragment as
            // __BuildControl__control203 so both calculator rows line up in two columns.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                <td>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43525, 81, true });
            return @__ctrl;
        }
    }
}
