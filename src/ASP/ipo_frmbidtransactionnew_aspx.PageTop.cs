/*
 * Builds the server-side control tree for the bid transaction page's head and for the upper part
 * of its form, and renders the head's fixed markup. Most builder methods get one control from the
 * HttpRuntime object activator when one is registered, or create it with new. They store it in the
 * page field of the same name, set its properties and event handlers, and report its markup offset
 * and length to a trace helper. Container builders call their child builders and add the results
 * in markup order through IParserAccessor, so render order follows call order. Trace calls go
 * through reflected MethodInfo statics and do nothing when those are null.
 */
namespace ASP {
    using System.Web;
    using System;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Data.Sql;
    using AjaxControlToolkit;
    using IPOBL;
    using FTWebControl;
    
    
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type in the application domain.
        /// While it is false, the constructor loads the string resource and the file dependencies
        /// into the shared statics. After that, later instances skip the work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returns. It is read once for the whole type instead of on
        /// each request, and it is typed as object, so the constructor stores it without depending
        /// on its shape.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the eight dependency paths built in the constructor. Like the
        /// other statics, it is assigned once and then shared by all instances.
        /// </summary>
        private static object @__fileDependencies;
        

        /// <summary>
        /// Runs for each page instance. Only a construction that finds the initialized flag false
        /// fills the static resource and dependency fields. The virtual path and script timeout are
        /// set on every construction because they belong to the instance and its request.
        /// DebuggerNonUserCode makes the debugger step over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public ipo_frmbidtransactionnew_aspx() {
            string[] dependencies;
            // Set outside the once-only block because it is per-instance state. It is the same
            // path that appears first in the dependency list below.
            this.AppRelativeVirtualPath = "~/IPO/frmBidTransactionNew.aspx";
            // Once the flag is set at the end of this block, later constructions go straight to
            // the script timeout and reuse the statics as they are.
            if ((global::ASP.ipo_frmbidtransactionnew_aspx.@__initialized == false)) {
                // The resource is read through this instance but stored in a static, so every
                // later instance of the type gets the same object.
                global::ASP.ipo_frmbidtransactionnew_aspx.@__stringResource = this.ReadStringResource();
                // The eight slots hold four pairs: the page and three user controls, each listed
                // as markup plus code-behind. Adding another user control to the page means
                // growing the array and adding both of its paths.
                dependencies = new string[8];
                dependencies[0] = "~/IPO/frmBidTransactionNew.aspx";
                dependencies[1] = "~/IPO/frmBidTransactionNew.aspx.cs";
                dependencies[2] = "~/UserControls/DateTimePickerUC.ascx";
                dependencies[3] = "~/UserControls/DateTimePickerUC.ascx.cs";
                dependencies[4] = "~/UserControls/ClientIdSearchUC.ascx";
                dependencies[5] = "~/UserControls/ClientIdSearchUC.ascx.cs";
                dependencies[6] = "~/UserControls/DPSearchUC.ascx";
                dependencies[7] = "~/UserControls/DPSearchUC.ascx.cs";
                // The page's file dependencies, handed to AddWrappedFileDependencies in
                // FrameworkInitialize. The user controls are listed because the page embeds them.
                global::ASP.ipo_frmbidtransactionnew_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics have been assigned, so a construction that reads
                // true finds them already populated.
                global::ASP.ipo_frmbidtransactionnew_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2). It is applied to every request, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Builds the plain-text child of the title element. It is created with new rather than
        /// through the activator. The trace length of 15 matches the 15 characters of "Bid
        /// Transaction", and the literal flag is true because the content is fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // The array is positional: control, source path, offset and length in the markup, and
            // whether the content is literal text. The helper reads the arguments by index, so their order must not
            // change.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 812, 15, true });
            @__ctrl.Text = "Bid Transaction";
            return @__ctrl;
        }

        /// <summary>
        /// Resolves the trace helper type by its assembly-qualified name and returns its public
        /// method with the given name. Type.GetType is called with throwOnError false and
        /// ignoreCase false, so a missing assembly or type gives null instead of an exception, and
        /// the name must match exactly. Type.GetMethod also returns null when no public method has
        /// that name, so callers get null in both failure cases.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type;
            // The concatenated pieces form one exact identity string. Changing any character makes
            // the lookup return null instead of failing loudly.
            type = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.Web" +
                    "Tools.BrowserLink.Tracing, Version=16.0.0.0, Culture=neutral, PublicKeyToken=b03" +
                    "f5f7f11d50a3a", false, false);
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the method held in the SetTraceData field only when that field is non-null. A
        /// null target is passed, which works only for a static method. The array's elements become
        /// the call's arguments one by one, so its length must equal the method's parameter count
        /// or Invoke throws TargetParameterCountException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.ipo_frmbidtransactionnew_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.ipo_frmbidtransactionnew_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens a trace span for the writer and source position in the array. When the
        /// BeginRenderTracing field is null the call is a no-op, so rendering output is the same
        /// with or without the helper.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.ipo_frmbidtransactionnew_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.ipo_frmbidtransactionnew_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the current span. Its array carries only the writer. Like the other wrappers, a
        /// null field turns the call into a no-op.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.ipo_frmbidtransactionnew_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.ipo_frmbidtransactionnew_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the title element with its single literal child. The trace span runs from 805 for
        /// 30 characters. The child's text starts 7 characters in (812 − 805, the length of the
        /// opening title tag) and ends at 827, which leaves 8 characters for the closing tag: 805 +
        /// 30 = 835.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // When a WebObjectActivator is registered, a dependency-injection container supplies
            // the control; otherwise it is created with new. The cast requires the service to
            // return an HtmlTitle, or InvalidCastException is thrown.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTitle)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTitle))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            }
            System.Web.UI.LiteralControl @__ctrl1;
            // The child is fully built before being handed over. It is added through
            // IParserAccessor, so the title receives it as parsed content, the same way markup
            // children arrive.
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 805, 30, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element, named by the "head" tag passed to its constructor, with the
        /// title as its only parsed child. The trace span at 778 with length 21 covers only the
        /// opening head tag. The title's own span starts later, at 805.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(@__ctrl1);
            // The delegate replaces default child rendering. The head writes its tag and then
            // calls the delegate, which must render Controls[0] itself. A second parsed child
            // added here would not appear unless the delegate also rendered it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 778, 21, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the head's content. It first renders the title through its own RenderControl. It
        /// then writes one stylesheet link whose URL is the CSS folder value followed by
        /// "styles.css", and nine script tags whose src is the JS folder value followed by a fixed
        /// file name. Every written chunk is preceded by a Begin call that carries its source
        /// offset and length and followed by an End call that carries only the writer.
        /// parameterContainer is the head, because the delegate was set on it.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Begin Render Tracing
            object[] pageInspectorParameters = new object[] {
                        __w};
            // This End comes before any Begin in the method, so it closes a span that was opened
            // before the head's content started rendering. The strict End-then-Begin alternation
            // through the rest of the method keeps the spans paired.
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            parameterContainer.Controls[0].RenderControl(__w);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                835,    // FileSourceColumn
                                17,     // FileSourceRow
                                true};  // IsLiteralContent
            // The last two numbers act as offset and length: 835 + 17 = 852, which is where the
            // next span starts. 17 is exactly the line break, four spaces and "<link href="
            // written next.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("\r\n    <link href=");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            // Closes the span of the literal just written, before the span for the CSS folder
            // value is opened.
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                852,    // FileSourceColumn
                                26,     // FileSourceRow
                                false}; // IsLiteralContent
            // 852 + 26 = 878, so this span covers the CSS folder expression, and the next literal
            // starts right at its end. The literal flag is false because the text comes from code,
            // not from fixed markup.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.CSSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                878,    // FileSourceColumn
                                112,    // FileSourceRow
                                true};  // IsLiteralContent
            // A 112-character fixed span, from 878 to 990. It closes the link tag and opens the
            // first script tag up to its src quote, so the JS folder value written next lands
            // inside the attribute.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("styles.css rel=\"stylesheet\" type=\"text/css\" />\r\n\r\n    <script language=\"javascript" +
                    "\" type=\"text/javascript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                990,    // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // All nine JS folder spans are 13 characters long, one per script tag; here 990 + 13 =
            // 1003. Nothing is written between the folder and the file name, so the folder value
            // must end with a separator. For example, "/js/" gives src="/js/jquery-1.5.1.js".
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1003,   // FileSourceColumn
                                90,     // FileSourceRow
                                true};  // IsLiteralContent
            // The fixed text supplies the file name, closes this script tag and opens the next
            // one. Its length of 90 takes the offset from 1003 to 1093, the start of the next
            // folder span.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("jquery-1.5.1.js\"></script>\r\n    <script language=\"javascript\" type=\"text/jav" +
                    "ascript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1093,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // The second script tag repeats the same pattern: the folder value, then a literal
            // that starts with the file name.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1106,   // FileSourceColumn
                                96,     // FileSourceRow
                                true};  // IsLiteralContent
            // Scripts are emitted, and so loaded by the browser, in the order written. Moving a
            // tag changes which definitions exist when the following script runs.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("jquery.simplemodal.js\"></script>\r\n    <script language=\"javascript\" typ" +
                    "e=\"text/javascript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1202,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Third folder write, spanning 1202 to 1215.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1215,   // FileSourceColumn
                                84,     // FileSourceRow
                                true};  // IsLiteralContent
            // The literal spans 84 characters, from 1215 to 1299. It names the global script and
            // opens the fourth tag.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("Global.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javasc" +
                    "ript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1299,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Fourth folder write, at 1299.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1312,   // FileSourceColumn
                                87,     // FileSourceRow
                                true};  // IsLiteralContent
            // The constants script follows the global one; the 87-character span ends at 1399.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("Constants.js\"></script>\r\n    <script language=\"javascript\" type=\"text/java" +
                    "script\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1399,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Fifth folder write, at 1399.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1412,   // FileSourceColumn
                                86,     // FileSourceRow
                                true};  // IsLiteralContent
            // The function script's literal spans 86 characters, from 1412 to 1498.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("Function.js\"></script>\r\n    <script language=\"javascript\" type=\"text/java" +
                    "script\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1498,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Sixth folder write, at 1498.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1511,   // FileSourceColumn
                                93,     // FileSourceRow
                                true};  // IsLiteralContent
            // At 93 characters this literal is longer than its neighbours because trailing spaces
            // after the closing script tag are written as part of the output.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("IPOConstants.js\"></script>   \r\n    <script language=\"javascript\" type=\"te" +
                    "xt/javascript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1604,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Seventh folder write, at 1604.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1617,   // FileSourceColumn
                                82,     // FileSourceRow
                                true};  // IsLiteralContent
            // The date script's literal spans 82 characters, from 1617 to 1699.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("Date.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javasc" +
                    "ript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1699,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Eighth folder write, at 1699.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1712,   // FileSourceColumn
                                96,     // FileSourceRow
                                true};  // IsLiteralContent
            // The transaction script's literal spans 96 characters and also carries trailing
            // spaces.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("IPOTransaction.js\"></script>    \r\n    <script language=\"javascript\" ty" +
                    "pe=\"text/javascript\" src=\"");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1808,   // FileSourceColumn
                                13,     // FileSourceRow
                                false}; // IsLiteralContent
            // Ninth and last folder write, at 1808.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write(global::FT.BasePage.JSFolder);
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1821,   // FileSourceColumn
                                33,     // FileSourceRow
                                true};  // IsLiteralContent
            // The final literal is 33 characters long. It closes the last script tag and the line
            // without opening another tag: 1821 + 33 = 1854, where the closing span begins.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
            __w.Write("DPAutoSuggest.js\"></script>    \r\n");
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w};
            // Closes the last literal span before the final Begin.
            this.__PageInspector_EndRenderTracing(pageInspectorParameters);
            // End Render Tracing
            // Begin Render Tracing
            pageInspectorParameters = new object[] {
                        __w,                // HtmlTextWriter
                                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",  // SourcePath
                                1854,   // FileSourceColumn
                                7,      // FileSourceRow
                                false}; // IsLiteralContent
            // This span, at 1854 with length 7, gets no matching End inside this method. It is
            // still open when the delegate returns, so its End has to come from tracing outside
            // this method.
            this.__PageInspector_BeginRenderTracing(pageInspectorParameters);
            // End Render Tracing
        }
        
        /// <summary>
        /// Builds the hidden input hdSearch. The page field is assigned before the ID, so code that
        /// reads hdSearch gets this instance. The type attribute goes through IAttributeAccessor,
        /// which stores it as a plain HTML attribute. As a hidden input, any value set on it
        /// client-side comes back in Value on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdSearch() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdSearch = @__ctrl;
            @__ctrl.ID = "hdSearch";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3571, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdOfferType with the same steps as the other hidden inputs. Its trace span runs
        /// from 3630 to 3685.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdOfferType() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdOfferType = @__ctrl;
            @__ctrl.ID = "hdOfferType";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3630, 55, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdRevision, spanning 3692 plus 54 characters. Its ID is also the name its value
        /// posts back under.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdRevision() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdRevision = @__ctrl;
            @__ctrl.ID = "hdRevision";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3692, 54, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds hdValidPan. Its span starts at 3753, seven characters after the previous one ends
        /// (3692 + 54 = 3746), the gap being whitespace between tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdValidPan() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdValidPan = @__ctrl;
            @__ctrl.ID = "hdValidPan";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3753, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdBack. Like the other hidden inputs, it has no initial value at build time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdBack() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdBack = @__ctrl;
            @__ctrl.ID = "hdBack";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3814, 50, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdPage, spanning 3871 to 3921.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdPage() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdPage = @__ctrl;
            @__ctrl.ID = "hdPage";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3871, 50, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdSelectedCatgry. The field name and ID match exactly, which the page code needs
        /// in order to address it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdSelectedCatgry() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdSelectedCatgry = @__ctrl;
            @__ctrl.ID = "hdSelectedCatgry";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3928, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdChangedCatgry, the last hidden input, spanning 4000 to 4059.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdChangedCatgry() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlInputHidden))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            }
            this.hdChangedCatgry = @__ctrl;
            @__ctrl.ID = "hdChangedCatgry";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4000, 59, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's ScriptManager. ASP.NET allows only one ScriptManager per page and
        /// throws if a second is added. No skin is applied to it, unlike the web controls below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlsmBidTransaction() {
            System.Web.UI.ScriptManager @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.ScriptManager)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.ScriptManager))));
            }
            else {
                @__ctrl = new global::System.Web.UI.ScriptManager();
            }
            this.smBidTransaction = @__ctrl;
            @__ctrl.ID = "smBidTransaction";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4071, 86, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validation summary with CSS class tcR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControlvsTransaction() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.ValidationSummary)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.ValidationSummary))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.ValidationSummary();
            }
            this.vsTransaction = @__ctrl;
            // The stylesheet skin is applied before any property is set, so the values assigned
            // afterwards override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "vsTransaction";
            @__ctrl.CssClass = "tcR";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4254, 74, false });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the error label, which shares the tcR class with the validation summary. It
        /// starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsg";
            @__ctrl.CssClass = "tcR";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4346, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the walk-in client checkbox. AutoPostBack submits the form as soon as the box is
        /// toggled, and on that postback CheckedChanged fires if the checked state differs from the
        /// previous one. TabIndex 1 makes it the first stop in keyboard order, ahead of the
        /// external application checkbox (2) and the application number box (3).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkWalkinClient() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CheckBox))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            }
            this.chkWalkinClient = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkWalkinClient";
            @__ctrl.Text = "Walkin Client";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TabIndex = 1;
            // With validation off, page validators do not run for this postback, so toggling the
            // box is not blocked by invalid fields elsewhere on the form.
            @__ctrl.CausesValidation = false;
            @__ctrl.CheckedChanged += new System.EventHandler(this.WalkinClient_CheckChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4649, 201, false });
            return @__ctrl;
        }

        /// <summary>
        /// A whitespace literal of 22 characters, a line break plus 20 spaces. 4931 + 22 = 4953,
        /// where the external application checkbox starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4931, 22, true });
            @__ctrl.Text = "\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the external application checkbox. It has no Text of its own; its visible label
        /// comes from the FTWebLiteral1 control added after it in the cell. It also posts back on
        /// toggle without running validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkExternalApp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CheckBox))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            }
            this.chkExternalApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkExternalApp";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CausesValidation = false;
            @__ctrl.TabIndex = 2;
            @__ctrl.CheckedChanged += new System.EventHandler(this.ExternalApplication_CheckChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4953, 162, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The 43 characters are a line break, 20 spaces and the 21-character opening span tag with
        /// class lblFld. The span is closed by the next literal, so both must stay around the label
        /// in the add order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5115, 43, true });
            @__ctrl.Text = "\r\n                    <span class=\"lblFld\">";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label text for the application number. Its span runs from 5158 to 5261 (5158
        /// + 103).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private FTWebControl.FTWebLiteral @__BuildControlFTWebLiteral1() {
            FTWebControl.FTWebLiteral @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((FTWebControl.FTWebLiteral)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLiteral))));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLiteral();
            }
            this.FTWebLiteral1 = @__ctrl;
            @__ctrl.ID = "FTWebLiteral1";
            @__ctrl.Text = "External Application No:";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5158, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the span opened two children earlier. 5261 + 7 = 5268, which is exactly where the
        /// text box's span starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5261, 7, true });
            @__ctrl.Text = "</span>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the application number text box. It is disabled at build time, so anything that
        /// lets the user type into it must enable it later. Browsers do not submit disabled inputs,
        /// so while it stays disabled its value is not posted back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtApplicationNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.TextBox))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            }
            this.txtApplicationNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtApplicationNo";
            @__ctrl.Enabled = false;
            // Rendered as the maxlength attribute, so the browser stops typing after 10
            // characters. The server does not check the length of posted text here.
            @__ctrl.MaxLength = 10;
            @__ctrl.CssClass = "txtboxSizeNormal";
            @__ctrl.TabIndex = 3;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5268, 157, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side table cell, right-aligned, that holds the external application
        /// checkbox, its span-wrapped label and the application number box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControldvApplicationNo() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The cell is created with new, not through the activator. It is stored in
            // dvApplicationNo before its children are built.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.dvApplicationNo = @__ctrl;
            @__ctrl.ID = "dvApplicationNo";
            @__ctrl.Align = "right";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkExternalApp();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            FTWebControl.FTWebLiteral @__ctrl4;
            @__ctrl4 = this.@__BuildControlFTWebLiteral1();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtApplicationNo();
            // Children are added in markup order and render in that order: whitespace, checkbox,
            // span open, label, span close, text box. Reordering these calls reorders the output.
            System.Web.UI.IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            // The cell's span runs from 4877 to 5430 and encloses all its children's spans, from
            // 4931 up to 5425 (5268 + 157).
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4877, 553, false });
            return @__ctrl;
        }
    }
}
