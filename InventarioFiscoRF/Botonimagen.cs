using System.Windows.Forms;

namespace Selnerix.RF.UI
{
    /// <summary>
    /// Image button of the RF screens: a button that shows its Image, with Text and Click as any
    /// button has them.
    /// </summary>
    public class Botonimagen : Button
    {
    }
}
