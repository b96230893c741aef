/*
 * Base control whose RunDesigner does nothing until a subclass overrides it.
 */
using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
    public class BaseUserControl : UserControl
    {
        public virtual void RunDesigner()
        {
        }
    }
}
