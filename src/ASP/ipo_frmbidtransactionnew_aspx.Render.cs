/*
 * Renders an order-form page: static markup and server values are written into an inline script,
 * with two child controls rendered between them. Each write sits inside a begin/end tracing pair.
 * FrameworkInitialize sets the page's string resource and builds the control tree before any
 * rendering, and the render method needs both. A separate factory creates page instances, through
 * the runtime's object activator when one is set.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// ipo_frmbidtransactionnew_aspx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class ipo_frmbidtransactionnew_aspx : global::IPO_frmBidTransactionNew, System.Web.IHttpHandler {
        
        /// <summary>
        /// Each of the three fields holds a method found by name through __PageInspector_LoadHelper
        /// once, when the type initializes, so rendering repeats no lookup.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = @__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = @__PageInspector_LoadHelper("EndRenderTracing");
        
        // Render Method for /OdinWebCommon/IPO/frmBidTransactionNew.aspx
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Every write is wrapped by a begin call with the writer, page path, two numbers and a
            // flag, and an end call with the writer. The flag is true around literal markup and
            // false around server expressions.
            __PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                608,
                170,
                true
            });
__w.Write(@"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
// The control at index 0 is rendered between the doctype and the body. The indexes follow the
// order __BuildControlTree adds children, so adding or removing a child shifts which control
// appears here.
parameterContainer.Controls[0].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                1861,
                142,
                true
            });
__w.Write(@"
<body class=""boxNB"">

    <script type=""text/javascript"" language=""javascript"">
        try {
            var bAdminUser = IsAdminUser('");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2003,
                50,
                false
            });
// The admin value is written inside a single-quoted script literal, so the browser's IsAdminUser
// call receives it as a string.
__w.Write(FT.GenericBL.GenericConfigManager.IsAdminUser);
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2053,
                52,
                true
            });
__w.Write(@"');
            var C_S_IPO_TERMS_CONDITION_URL = '");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2105,
                14,
                false
            });
// strTNCUrl comes from the base page and must be set before rendering. Otherwise the script
// variable gets whatever the member holds then.
__w.Write(this.strTNCUrl);
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2119,
                82,
                true
            });
__w.Write(@"';
            $(document).ready(function () {
                HidePopUpHeader('");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2201,
                79,
                false
            });
// The title is passed through a culture-specific lookup, and the result becomes the string
// argument to HidePopUpHeader in the ready handler.
__w.Write(FT.GenericBL.ResourceManager.GetCultureSpecificNames(this.TITLE_BIDTRANSACTION));
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2280,
                390,
                true
            });
// Writes a slice of the string resource registered in FrameworkInitialize, so it relies on
// SetStringResourcePointer having run first.
WriteUTF8ResourceString(__w, 2277, 390, true);
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2670,
                55,
                false
            });
// The logged-in user's flag lands inside the quoted literal that the preceding resource text
// opened.
__w.Write(FT.SessionManager.GetLoggedinUser.LoginThroughOdin);
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2725,
                197,
                true
            });
// SCREEN_HEIGHT is computed in the browser from a script variable defined outside this output. For
// example, a frame height of 600 gives 595.
__w.Write(@"');
                var SCREEN_HEIGHT = C_V_ALLIED_REPORT_FRAME_HEIGHT - 5;
                //Check if not Admin User 
                if (!bAdminUser) {
                    var strMenuType = '");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2922,
                41,
                false
            });
// MENU_TYPE is always written on the server, though the surrounding non-admin branch only runs in
// the browser.
__w.Write(FT.GenericBL.ConfigManager.MENU_TYPE);
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                2963,
                507,
                true
            });
WriteUTF8ResourceString(__w, 2667, 507, true);
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
// The control at index 1 holds the main page body. It is rendered after the inline script and
// before the optional auto-suggest block.
parameterContainer.Controls[1].RenderControl(__w);
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                63009,
                8,
                true
            });
__w.Write("\r\n\r\n    ");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                63017,
                40,
                false
            });
// The checkbox state at render time decides this, so changes made by postback event handlers take
// effect. The begin at 181 is closed either inside the branch or by the end after the closing
// brace, so tracing stays paired both ways.
if (chkWalkinClient.Checked) {
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                63057,
                131,
                true
            });
// Runs the auto-suggest setup for elements with the given id prefix, using the two widths shown.
__w.Write("\r\n        <script type=\"text/javascript\">\r\n            new AutoSuggestDP(\'DPSearchUC_\', \'140px\', \'143px\');\r\n        " +
"</script>\r\n    ");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                63188,
                6,
                false
            });
}
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
__PageInspector_BeginRenderTracing(new object [] {
                __w,
                "/OdinWebCommon/IPO/frmBidTransactionNew.aspx",
                63194,
                20,
                true
            });
// Closes the body and html elements opened earlier in this method.
__w.Write("\r\n</body>\r\n</html>\r\n");
__PageInspector_EndRenderTracing(new object [] {
                __w
            });
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. The string resource is then registered before the control
            // tree is built, and the render method uses both.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ipo_frmbidtransactionnew_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ipo_frmbidtransactionnew_aspx.@__fileDependencies);
            // Marks the request's input to be validated when the page later reads it.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page reports the same value.
            return -1940205286;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page, which runs the lifecycle, including
            // FrameworkInitialize and rendering.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_frmbidtransactionnew_aspx_994104c6 class.
    ///Used by System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath(String, Type) to
    ///efficiently create an instance of ASP.ipo_frmbidtransactionnew_aspx.
    ///</summary>
    internal class FastObjectFactory_app_web_frmbidtransactionnew_aspx_994104c6 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_frmbidtransactionnew_aspx_994104c6() {
        }
        
        ///<summary>
        ///Method to create an instance of ASP.ipo_frmbidtransactionnew_aspx.
        ///</summary>
        private static object Create_ASP_ipo_frmbidtransactionnew_aspx() {
            // When an activator is registered, its result is returned as-is, with no fallback to
            // direct construction. Without one, the page is created with new.
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.ipo_frmbidtransactionnew_aspx));
            }
            return new ASP.ipo_frmbidtransactionnew_aspx();
        }
    }
}
#pragma warning restore 1591
