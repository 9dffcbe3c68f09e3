namespace ASP {

    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral109() {
            FTWebControl.FTWebLiteral @__ctrl;
            // WebObjectActivator is the runtime's optional service provider. When one is
            // registered, the control is taken from it. Otherwise the control is constructed
            // directly, so the page still builds with no provider configured.
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            // The field is assigned before any property is set, so code-behind that reads
            // FTWebLiteral109 sees this same instance.
            this.FTWebLiteral109 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FTWebLiteral109";
            @__ctrl.Text = "Floor Price:";
            // Only slots 0, 2, 3 and 4 are filled. Slot 1 keeps its default of null. The array
            // length of five is what __PageInspector_SetTraceData receives from every builder in
            // this file.
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40049;
            __pageInvokeArr[3] = 93;
            // The last slot is false for server controls like this one and true for the plain
            // LiteralControl markup fragments below.
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl is rendered verbatim. The escaped CR/LF pairs and spaces reproduce
            // the markup's own line breaks and indentation, so changing them alters only
            // whitespace in the output.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40142;
            __pageInvokeArr[3] = 39;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFloorRs() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Resolution works as in the literal builders: the provider is used when present, and
            // a new Label is created otherwise.
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblFloorRs = @__ctrl;
            // The skin is applied before ID, Text and Visible are set. Those later assignments
            // therefore override any values the skin supplies for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFloorRs";
            // The fixed currency text lives in its own label, separate from lblFloorPrice, so
            // code-behind can set the price value without rebuilding the prefix.
            @__ctrl.Text = "Rs.";
            // Visible is set explicitly to true. Code-behind can hide the prefix independently of
            // the price label.
            @__ctrl.Visible = true;
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40181;
            __pageInvokeArr[3] = 80;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFloorPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblFloorPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFloorPrice";
            // No Text is set here. The floor price value is left for code-behind to fill. Until it
            // does, the label renders with empty text.
            @__ctrl.CssClass = "lblVal";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40261;
            __pageInvokeArr[3] = 75;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            // This fragment closes the current value cell and row, then opens the next row's label
            // cell with the "txtbd lblFld" classes shared by every caption cell in this table.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40336;
            __pageInvokeArr[3] = 121;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral100() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral100 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FTWebLiteral100";
            @__ctrl.Text = "Cap Price:";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40457;
            __pageInvokeArr[3] = 91;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40548;
            __pageInvokeArr[3] = 39;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCapRs() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCapRs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCapRs";
            @__ctrl.Text = "Rs.";
            // As with the floor prefix, the cap currency label is made visible explicitly and can
            // be toggled on its own.
            @__ctrl.Visible = true;
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40587;
            __pageInvokeArr[3] = 67;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCapPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblCapPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCapPrice";
            // The value label uses the same "lblVal" class as the other detail values, and its
            // text is assigned elsewhere.
            @__ctrl.CssClass = "lblVal";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40654;
            __pageInvokeArr[3] = 73;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40727;
            __pageInvokeArr[3] = 121;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral7() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral7 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FTWebLiteral7";
            @__ctrl.Text = "Start Date:";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40848;
            __pageInvokeArr[3] = 90;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40938;
            __pageInvokeArr[3] = 39;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStartDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStartDate";
            // The start date label has no initial text. Any date shown comes from code that sets
            // lblStartDate.Text.
            @__ctrl.CssClass = "lblVal";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 40977;
            __pageInvokeArr[3] = 74;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41051;
            __pageInvokeArr[3] = 121;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral8() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral8 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FTWebLiteral8";
            @__ctrl.Text = "End Date:";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41172;
            __pageInvokeArr[3] = 88;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41260;
            __pageInvokeArr[3] = 39;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEndDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEndDate";
            @__ctrl.CssClass = "lblVal";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41299;
            __pageInvokeArr[3] = 72;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike the earlier row openers, this one ends with a newline and indentation,
            // because the partial price caption sits on its own line in the markup.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"txtbd lblFld\">\r\n                                ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41371;
            __pageInvokeArr[3] = 155;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral22() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral22 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FTWebLiteral22";
            @__ctrl.Text = "Partial Price:";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41526;
            __pageInvokeArr[3] = 94;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>\r\n                                ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41620;
            __pageInvokeArr[3] = 73;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPartial() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPartial = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPartial";
            @__ctrl.CssClass = "lblVal";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41693;
            __pageInvokeArr[3] = 72;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            // The final row spans both columns so the two link buttons can sit under the caption
            // and value columns together.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41765;
            __pageInvokeArr[3] = 146;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLinkButton __BuildControllnlViewDetails() {
            FTWebControl.FTWebLinkButton @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLinkButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLinkButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLinkButton();
            }
            this.lnlViewDetails = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "lnlViewDetails";
            @__ctrl.Text = "Click to view Issue Details";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "lnkTxt";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).TabIndex = ((short)(48));
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 41911;
            __pageInvokeArr[3] = 182;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                     ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42093;
            __pageInvokeArr[3] = 39;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLinkButton __BuildControllnkHide() {
            FTWebControl.FTWebLinkButton @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLinkButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLinkButton))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLinkButton();
            }
            // No Text is assigned to lnkHide here, so its caption comes from the skin or from
            // code-behind. If neither sets one, the link renders with no visible text.
            this.lnkHide = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "lnkHide";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "lnkTxt";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).TabIndex = ((short)(48));
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42132;
            __pageInvokeArr[3] = 140;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n                ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42272;
            __pageInvokeArr[3] = 84;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvIPO() {
            // Builds the issue-details container. Each child is added with AddParsedSubObject in
            // the order it renders, so the literal fragments that open and close the table cells
            // must stay interleaved with the labels exactly as listed. Moving one call moves that
            // control into a different cell or breaks the table markup.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The container is a plain HtmlGenericControl built with "div". It is not resolved
            // through WebObjectActivator, unlike the server controls above.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dvIPO = @__ctrl;
            @__ctrl.ID = "dvIPO";
            // The inline width is set through Attributes, so it is written as a style attribute on
            // the rendered div rather than through a CSS class.
            @__ctrl.Attributes.Add("style", "width: 100%;");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first literal opens the markup that the later fragments close. The last
            // fragment, from __BuildControl__control200, closes the table, so these two ends must
            // stay paired.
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
            __ctrl28 = this.__BuildControlFTWebLiteral109();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;
            // The currency label and the floor price label are added back to back with no literal
            // between them, so both render inside the same cell, "Rs." first and then the value.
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
            System.Web.UI.WebControls.Label __ctrl35;
            // The same pairing is used for the cap price: currency label first, then the value in
            // the same cell.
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
            // The partial price row is opened by a fragment that ends in a newline and
            // indentation, so the label and the value sit on their own source lines without
            // changing the layout.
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
            FTWebControl.FTWebLinkButton __ctrl50;
            // The two link buttons share one cell, separated only by a whitespace literal. Their
            // order here is the order in which they appear on the page.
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
            // This is the trace record for the container itself. It is built after all of its
            // children, so their records are sent before it.
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 37394;
            __pageInvokeArr[3] = 4968;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal opens the calculator header div and a span. The span stays open until
            // the fragment from __BuildControl__control202 closes it after the "Calculator"
            // caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <div class=\"grdHead pT3 pB3 pA2\">   \r\n                        <span class=\"txtbd\">");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42480;
            __pageInvokeArr[3] = 104;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLiteral __BuildControlFTWebLiteral13() {
            FTWebControl.FTWebLiteral @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral13 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FTWebLiteral13";
            @__ctrl.Text = "Calculator";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42584;
            __pageInvokeArr[3] = 90;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            // This fragment closes the header span and div, then opens the calculator table, its
            // first row and its first cell.
            @__ctrl = new System.Web.UI.LiteralControl("</span></div>\r\n                        <table cellpadding=\"2\" cellspacing=\"2\" border=\"0\" width=\"100%\" class=\"box\">\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42674;
            __pageInvokeArr[3] = 224;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblInvestmentAmt() {
            FTWebControl.FTWebLabel @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                // FTWebLabel falls back to direct construction in the same way as the other
                // controls when no activator is registered.
                @__ctrl = new FTWebControl.FTWebLabel();
            }
            this.lblInvestmentAmt = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblInvestmentAmt";
            // Text is set after ApplyStyleSheetSkin, so the caption "Investment Amt:" wins over
            // any skin value.
            @__ctrl.Text = "Investment Amt:";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "txtbd";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 42898;
            __pageInvokeArr[3] = 110;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                <td>\r\n                                    ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 43008;
            __pageInvokeArr[3] = 81;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtInvstAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((System.Web.UI.WebControls.TextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.TextBox))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.TextBox();
            }
            this.txtInvstAmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInvstAmt";
            // MaxLength is rendered as the input's maxlength attribute. It limits typing in the
            // browser only. The server still receives whatever text is posted, so
            // txtInvstAmt_Changed cannot rely on the length being at most 12.
            @__ctrl.MaxLength = 12;
            @__ctrl.CssClass = "txtboxSize_small";
            // TabIndex 49 follows the 48 used by the two detail links, so keyboard focus moves
            // from the links to the investment amount box.
            @__ctrl.TabIndex = ((short)(49));
            // TextChanged is raised on a postback only when the posted text differs from the value
            // the control held before, which is kept in view state. AutoPostBack is not set here,
            // so typing alone does not post. The handler runs on the next postback triggered by
            // some other control.
            @__ctrl.TextChanged += new System.EventHandler(this.txtInvstAmt_Changed);
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 43089;
            __pageInvokeArr[3] = 193;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            // This fragment closes the amount cell and row, then opens the row and first cell for
            // the price caption.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 43282;
            __pageInvokeArr[3] = 150;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebLabel __BuildControllblPrice() {
            FTWebControl.FTWebLabel @__ctrl;
            System.IServiceProvider @__serviceProvider = ((System.IServiceProvider)(System.Web.HttpRuntime.WebObjectActivator));
            if ((@__serviceProvider != null)) {
                @__ctrl = ((FTWebControl.FTWebLabel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }
            this.lblPrice = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblPrice";
            // The caption is fixed here. The price input that pairs with it is added after the
            // fragment from __BuildControl__control205, which opens the second cell.
            @__ctrl.Text = "Price:";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "txtbd";
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 43432;
            __pageInvokeArr[3] = 93;
            __pageInvokeArr[4] = false;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            // This fragment is the same cell separator used after the investment caption, so the
            // price input lines up under the amount input in the second column.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                <td>\r\n                                    ");
            object[] __pageInvokeArr = new object[5];
            __pageInvokeArr[0] = @__ctrl;
            __pageInvokeArr[2] = 43525;
            __pageInvokeArr[3] = 81;
            __pageInvokeArr[4] = true;
            __PageInspector_SetTraceData(__pageInvokeArr);
            return @__ctrl;
        }
    }
}
