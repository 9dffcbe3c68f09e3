using System.Web.UI.WebControls;

namespace FTWebControl
{
    /// <summary>The project's web controls: the standard controls under the names the markup registers.</summary>
    public class FTWebLabel : Label { }

    public class FTWebLiteral : Literal { }

    public class FTWebButton : Button { }

    public class FTWebLinkButton : LinkButton { }

    public class FTWebCheckBox : CheckBox { }
}
