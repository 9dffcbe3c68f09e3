using System;
using System.Configuration;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// DP picker of the bid entry page (~/UserControls/DPSearchUC.ascx): a drop-down of the DPs of tblDPMaster
/// as "DPID-DPNAME", the form in which the page reads and sets DP. The list is loaded once and then kept in
/// view state.
/// </summary>
public class UserControls_DPSearchUC : System.Web.UI.UserControl
{
    protected DropDownList ddlDP;

    /// <summary>The chosen DP as "DPID-DPNAME"; empty when none is chosen. A DP set that is not listed is added.</summary>
    public string DP
    {
        get { BindDP(); return ddlDP.SelectedValue; }
        set
        {
            BindDP();
            if (ddlDP.Items.FindByValue(value ?? string.Empty) == null)
                ddlDP.Items.Add(value);
            ddlDP.SelectedValue = value ?? string.Empty;
        }
    }

    public bool Enabled
    {
        get { return ddlDP.Enabled; }
        set { ddlDP.Enabled = value; }
    }

    public string tabindex
    {
        get { return ddlDP.TabIndex.ToString(); }
        set { ddlDP.TabIndex = Convert.ToInt16(value); }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        BindDP();
    }

    private void BindDP()
    {
        if (ddlDP.Items.Count > 0)
            return;
        ddlDP.Items.Add(string.Empty);
        foreach (DataRow row in FT.DBHelper.GetDataTable(ConfigurationManager.ConnectionStrings["IPOWEBConString"].ConnectionString,
            "SELECT sDPId || '-' || sDPName FROM tblDPMaster ORDER BY sDPId").Rows)
            ddlDP.Items.Add(row[0].ToString());
    }
}
