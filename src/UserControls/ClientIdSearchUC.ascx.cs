using System.Configuration;
using System.Web.UI.WebControls;

/// <summary>
/// Client search control of the bid entry page (~/UserControls/ClientIdSearchUC.ascx): an admin picks the
/// client's group from tblGroupMaster and types the client id. A client is identified by group id + client id.
/// </summary>
public class UserControls_ClientIdUC : System.Web.UI.UserControl
{
    protected Label lblGroupId;
    protected DropDownList ddlGroupId;
    protected Label lblClientId;
    protected TextBox txtClientId;

    public DropDownList GroupIdControl { get { return ddlGroupId; } }
    public TextBox ClientIdControl { get { return txtClientId; } }
    public Label ClientIdCaption { get { return lblClientId; } }

    public string ClientId
    {
        get { return txtClientId.Text.Trim(); }
        set { txtClientId.Text = value; }
    }

    public string GroupId
    {
        get { return ddlGroupId.SelectedValue; }
        set { ddlGroupId.SelectedValue = value; }
    }

    /// <summary>True hides the whole control (a user signed in under a group does not pick one).</summary>
    public bool Hide
    {
        get { return !Visible; }
        set { Visible = !value; }
    }

    public bool Enabled
    {
        get { return ddlGroupId.Enabled; }
        set { ddlGroupId.Enabled = value; txtClientId.Enabled = value; }
    }

    /// <summary>Lists the groups of tblGroupMaster in the group drop-down (text = name, value = id).</summary>
    public void BindGroupId()
    {
        ddlGroupId.DataSource = FT.DBHelper.GetDataTable(ConfigurationManager.ConnectionStrings["IPOWEBConString"].ConnectionString,
            "SELECT sGroupId, sGroupName FROM tblGroupMaster ORDER BY sGroupName");
        ddlGroupId.DataTextField = "sGroupName";
        ddlGroupId.DataValueField = "sGroupId";
        ddlGroupId.DataBind();
    }
}
