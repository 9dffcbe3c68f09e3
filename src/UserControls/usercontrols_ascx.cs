/*
 * Creates the child controls that the three user-control classes read through their protected
 * fields. Each subclass sets those fields to new controls with fixed IDs and adds them to its own
 * control tree.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;

    // The generated classes of the three user controls: each builds its children in FrameworkInitialize,
    // which InitializeAsUserControl calls, so they exist before the page's Page_Load.

    public class usercontrols_clientidsearchuc_ascx : global::UserControls_ClientIdUC
    {
        /// <summary>
        /// Setting AppRelativeVirtualPath ties each instance to its .ascx path, so relative URLs
        /// inside the control resolve from ~/UserControls.
        /// </summary>
        public usercontrols_clientidsearchuc_ascx() { AppRelativeVirtualPath = "~/UserControls/ClientIdSearchUC.ascx"; }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            IParserAccessor parser = this;
            lblGroupId = new Label { ID = "lblGroupId", Text = "Group Id " };
            ddlGroupId = new DropDownList { ID = "ddlGroupId" };
            lblClientId = new Label { ID = "lblClientId", Text = " Client Id " };
            txtClientId = new TextBox { ID = "txtClientId" };
            // Controls render in the order they are added: group label, group list, client label,
            // then client box.
            parser.AddParsedSubObject(lblGroupId);
            parser.AddParsedSubObject(ddlGroupId);
            parser.AddParsedSubObject(lblClientId);
            parser.AddParsedSubObject(txtClientId);
        }
    }

    public class usercontrols_dpsearchuc_ascx : global::UserControls_DPSearchUC
    {
        public usercontrols_dpsearchuc_ascx() { AppRelativeVirtualPath = "~/UserControls/DPSearchUC.ascx"; }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The list starts with no items, so the Items.Count check in BindDP lets the first
            // OnLoad or DP access fill it.
            ddlDP = new DropDownList { ID = "ddlDP" };
            ((IParserAccessor)this).AddParsedSubObject(ddlDP);
        }
    }

    public class usercontrols_datetimepickeruc_ascx : global::DateTimePickerUC
    {
        public usercontrols_datetimepickeruc_ascx() { AppRelativeVirtualPath = "~/UserControls/DateTimePickerUC.ascx"; }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // MaxLength 10 fits a dd-MM-yyyy date exactly: 2 + 1 + 2 + 1 + 4 = 10 characters.
            txtDate = new TextBox { ID = "txtDate", MaxLength = 10 };
            ((IParserAccessor)this).AddParsedSubObject(txtDate);
        }
    }
}
