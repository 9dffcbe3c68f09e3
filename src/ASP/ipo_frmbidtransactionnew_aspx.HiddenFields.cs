#pragma warning disable 1591

namespace ASP {
    
    
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {
        
        /// <summary>
        /// Every hidden-field builder in this file follows the same order: obtain the control,
        /// store it in the page's field, set its type attribute, ID and starting Value, hand it to
        /// the Page Inspector hook, then return it. DebuggerNonUserCodeAttribute makes the debugger
        /// step over these methods when Just My Code is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnApplicationNo() {
            // The local stays unassigned until one of the two branches below sets it; C#
            // definite-assignment rules then show that every path gives it a value before the
            // field assignment reads it.
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            // WebObjectActivator is the application-wide IServiceProvider that ASP.NET offers for
            // creating objects; when none is registered it is null and the plain constructor below
            // runs instead. Copying it into a local once means the null test and the GetService
            // call use the same provider, even if the static property changes in between.
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            // Only the hidden-input builders test the activator; the literal builders in this file
            // always call the LiteralControl constructor directly.
            if ((@__activator != null)) {
                // The explicit cast requires the provider to return an HtmlInputHidden; any other
                // type throws InvalidCastException here. A null result passes the cast but leaves
                // the field null, and the attribute call that follows then throws
                // NullReferenceException.
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                // With no activator registered, the parameterless constructor builds an ordinary
                // hidden input, and the same setup steps follow on both paths.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            // The field is assigned before any property is set, so from here on the page field and
            // the control being set up are one instance. Code that later reads hdnApplicationNo
            // sees every setting made below. The type attribute on the next line is written
            // through the IAttributeAccessor interface, which applies it to the instance from
            // either branch.
            this.hdnApplicationNo = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // Page code that finds this input by ID depends on this text. Across this file, each
            // hidden builder's reported markup length equals its ID length plus its Value length
            // plus 53: here 16 + 0 + 53 = 69.
            @__ctrl.ID = "hdnApplicationNo";
            // An empty string is the starting value sent to the browser on a first request.
            // HtmlInputHidden loads posted data, so on a postback the value the browser sends back
            // replaces this default.
            @__ctrl.Value = "";
            // The source path is null; the offset and length of the control in the markup differ
            // for each control. The last element is false in every hidden-input builder here and
            // true in every literal builder.
            // The hook receives the control after its ID and Value are set, so whatever it records
            // sees the final starting state rather than a blank instance.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34657, 69, false });
            // The returned object is the same one held in hdnApplicationNo, so anything the caller
            // does with it affects the control the field refers to.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace between the hdnApplicationNo and hdnBidMode inputs. Unlike the
        /// hidden-input builders, it does not consult WebObjectActivator and does not set any page
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            // A carriage return and line feed followed by 28 spaces: 2 + 28 = 30 characters, which
            // matches the length given to the trace hook below. The text renders as is, so the
            // output keeps the markup's line break and indentation.
            @__ctrl.Text = "\r\n                            ";

            // Offset 34726 is 34657 + 69, the end of the hdnApplicationNo span, and this span ends
            // at 34726 + 30 = 34756, where hdnBidMode begins.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34726, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnBidMode. It is the only input here whose starting Value is "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnBidMode() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnBidMode = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnBidMode";
            // Hidden-input values are strings, so "1" reaches the browser and any server reader as
            // text. A numeric reading needs a parse such as int.Parse. Length check: hdnBidMode is
            // 10 characters, plus 1 for the value, plus 53, gives the 64 reported below.
            @__ctrl.Value = "1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34756, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same 30-character separator; its span, 34820 to 34850, sits between hdnBidMode and
        /// hdnConfirm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34820, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnConfirm, whose starting Value is the word "false" rather than a digit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnConfirm() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnConfirm = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnConfirm";
            // bool.Parse accepts "false" in any letter case, but an ordinal string comparison with
            // "False" or "0" does not match it. Length check: 10 + 5 + 53 = 68.
            @__ctrl.Value = "false";
            // Span 34850 to 34918; 34850 is where the previous literal ended (34820 + 30).
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34850, 68, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34918, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnODINUser, the one input here whose default is a single letter, "N".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnODINUser() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnODINUser = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnODINUser";
            @__ctrl.Value = "N";
            // 11 + 1 + 53 = 65 for hdnODINUser and "N"; the span ends at 34948 + 65 = 35013, the
            // next literal's offset.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34948, 65, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35013, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnRetDiscountFlag. It and the NIB, QIB, EMP and NonCust discount-flag builders
        /// below differ only in the field, the ID and the markup span they report; all five start
        /// at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnRetDiscountFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnRetDiscountFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnRetDiscountFlag";
            @__ctrl.Value = "0";
            // hdnRetDiscountFlag has 18 characters, so 18 + 1 + 53 = 72. The NIB, QIB and EMP
            // discount flags also report 72 because their IDs have the same length.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35043, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator spanning 35115 to 35145, between the first two discount-flag inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35115, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnNIBDiscountFlag, the second of the five discount-flag inputs, which all
        /// default to "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnNIBDiscountFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnNIBDiscountFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnNIBDiscountFlag";
            @__ctrl.Value = "0";
            // 35145 + 72 = 35217, which is the offset the next literal reports.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35145, 72, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35217, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQIBDiscountFlag, the third discount-flag input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnQIBDiscountFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnQIBDiscountFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnQIBDiscountFlag";
            @__ctrl.Value = "0";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35247, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator spanning 35319 to 35349, before the EMP discount flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35319, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEMPDiscountFlag, the fourth discount-flag input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnEMPDiscountFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnEMPDiscountFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnEMPDiscountFlag";
            @__ctrl.Value = "0";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35349, 72, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35421, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnNonCustDiscountFlag, the last of the five discount-flag inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnNonCustDiscountFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnNonCustDiscountFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnNonCustDiscountFlag";
            @__ctrl.Value = "0";
            // Its ID is 22 characters, four more than the other discount flags, so the length is
            // 22 + 1 + 53 = 76 instead of 72.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35451, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator spanning 35527 to 35557, after the discount flags and before hdnPrevPayMode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35527, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPrevPayMode. It and hdnPGRefNo are the only inputs here whose starting Value
        /// is "-1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPrevPayMode() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnPrevPayMode = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnPrevPayMode";
            // int.Parse turns this into -1, whereas a test for an empty string or "0" treats it as
            // filled. Length check: 14 + 2 + 53 = 69, because the minus sign makes the value two
            // characters.
            @__ctrl.Value = "-1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35557, 69, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35626, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPGRefNo, which also starts at "-1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPGRefNo() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnPGRefNo = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnPGRefNo";
            @__ctrl.Value = "-1";
            // 10 + 2 + 53 = 65; the span runs from 35656 to 35721.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35656, 65, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35721, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPrevMgnPay, starting at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPrevMgnPay() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnPrevMgnPay = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnPrevMgnPay";
            @__ctrl.Value = "0";
            // 13 + 1 + 53 = 67; the span ends at 35818, where the next literal starts.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35751, 67, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35818, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnMaxBidValue, starting at "0" rather than at a real limit. Any code that
        /// compares against it gets 0 until something writes a value or a postback brings one in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnMaxBidValue() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnMaxBidValue = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnMaxBidValue";
            @__ctrl.Value = "0";
            // 14 + 1 + 53 = 68, giving the span 35848 to 35916.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35848, 68, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35916, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnRetMarginFlag. The five margin-flag builders (Ret, NIB, QIB, EMP, NonCust)
        /// follow the five discount flags one for one and also start at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnRetMarginFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnRetMarginFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnRetMarginFlag";
            @__ctrl.Value = "0";
            // "Margin" is two letters shorter than "Discount", so these spans are 16 + 1 + 53 = 70
            // long, compared with 72 for the matching discount flags.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35946, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36016, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnNIBMarginFlag, the second margin-flag input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnNIBMarginFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnNIBMarginFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnNIBMarginFlag";
            @__ctrl.Value = "0";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36046, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36116, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQIBMarginFlag, the third margin-flag input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnQIBMarginFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnQIBMarginFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnQIBMarginFlag";
            @__ctrl.Value = "0";
            // 36146 + 70 = 36216, which is the next literal's offset.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36146, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36216, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEMPMarginFlag, the fourth margin-flag input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnEMPMarginFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnEMPMarginFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnEMPMarginFlag";
            @__ctrl.Value = "0";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36246, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36316, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnNonCustMarginFlag, the last margin-flag input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnNonCustMarginFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnNonCustMarginFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnNonCustMarginFlag";
            @__ctrl.Value = "0";
            // 20 + 1 + 53 = 74, four more than the other margin flags, the same gap as between the
            // NonCust and other discount flags.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36346, 74, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36420, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnModifyFlag. It and the Qty and Price variants that follow all start at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnModifyFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnModifyFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnModifyFlag";
            @__ctrl.Value = "0";
            // 13 + 1 + 53 = 67, giving the span 36450 to 36517.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36450, 67, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36517, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnQtyModifyFlag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnQtyModifyFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnQtyModifyFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnQtyModifyFlag";
            @__ctrl.Value = "0";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36547, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36617, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPriceModifyFlag, the last of the three modify-flag inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPriceModifyFlag() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnPriceModifyFlag = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnPriceModifyFlag";
            @__ctrl.Value = "0";
            // 18 + 1 + 53 = 72, ending at 36719, where the longer separator below begins.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36647, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the earlier separators, this text starts with a run of spaces before its line
        /// break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            // Twenty-eight spaces, a carriage return and line feed, then twenty-eight spaces: 28 +
            // 2 + 28 = 58 characters, which matches the length reported below.
            @__ctrl.Text = "                            \r\n                            ";

            // 36719 + 58 = 36777, where hdnPrevQty's span begins.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36719, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnPrevQty, starting at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnPrevQty() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            System.IServiceProvider @__activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((@__activator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(@__activator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdnPrevQty = @__ctrl;
                        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnPrevQty";
            @__ctrl.Value = "0";
            // 10 + 1 + 53 = 64, ending at 36841, the offset of the final literal.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36777, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last separator in this file, with the same 58-character text as the one
        /// before hdnPrevQty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            @__ctrl.Text = "                            \r\n                            ";

            // Its span ends at 36841 + 58 = 36899, the highest markup position reported in this
            // file.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36841, 58, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
