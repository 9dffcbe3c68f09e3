// Stand-in for the AjaxControlToolkit library, which no package registry here serves.
// Only the members that the pages call: a modal popup that the server can open, and tab panels.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Keeps the popup panel hidden until the server calls Show(); then the panel is rendered
    /// visible for that response, with a screen behind it in BackgroundCssClass, until its
    /// OkControlID button is clicked.
    /// </summary>
    public class ModalPopupExtender : Control
    {
        public string TargetControlID { get; set; }
        public string PopupControlID { get; set; }
        public string BackgroundCssClass { get; set; }
        public string OkControlID { get; set; }
        public string CancelControlID { get; set; }
        public string BehaviorID { get; set; }

        public bool Shown { get; private set; }

        public void Show() { Shown = true; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebControl popup = string.IsNullOrEmpty(PopupControlID) ? null : NamingContainer.FindControl(PopupControlID) as WebControl;
            if (popup != null)
                popup.Style["display"] = Shown ? "block" : "none";
        }

        /// <summary>The screen, and a script by which the OkControlID button hides it and the popup again.</summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (Shown && !string.IsNullOrEmpty(BackgroundCssClass))
                writer.Write("<div id=\"" + ClientID + "_background\" class=\"" + BackgroundCssClass + "\"></div>");
            Control popup = string.IsNullOrEmpty(PopupControlID) ? null : NamingContainer.FindControl(PopupControlID);
            Control ok = string.IsNullOrEmpty(OkControlID) ? null : NamingContainer.FindControl(OkControlID);
            if (Shown && popup != null && ok != null)
                writer.Write("<script type=\"text/javascript\">document.getElementById('" + ok.ClientID + "').onclick = function () { "
                    + "document.getElementById('" + popup.ClientID + "').style.display = 'none'; var b = document.getElementById('"
                    + ClientID + "_background'); if (b) b.style.display = 'none'; return false; };</script>");
        }
    }

    /// <summary>A tab: a panel with a heading.</summary>
    public class TabPanel : Panel
    {
        public string HeaderText { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<h4>" + System.Web.HttpUtility.HtmlEncode(HeaderText) + "</h4>");
            base.RenderContents(writer);
        }
    }

    /// <summary>Holds the tab panels and shows them one under another.</summary>
    [ParseChildren(false)]
    public class TabContainer : Panel
    {
    }
}
