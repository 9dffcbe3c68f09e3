using System.Web.UI.WebControls;

/// <summary>Date field of the bid entry page (~/UserControls/DateTimePickerUC.ascx): the date as text, dd-MM-yyyy.</summary>
public class DateTimePickerUC : System.Web.UI.UserControl
{
    protected TextBox txtDate;

    public string Text
    {
        get { return txtDate.Text.Trim(); }
        set { txtDate.Text = value; }
    }
}
